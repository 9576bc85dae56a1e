/*
 * Forwards each request as a same-named lower-camel call on a Java com.pribevo.Engine object, and
 * tracks one rewarded video: ShowVideoReward clears the stored result, VideoRewardResult stores
 * the reply, and the two queries poll it.
 */
using UnityEngine;

public enum AnalyticsAdPosition { Win }

public class PribevoEngine : MonoBehaviour {
	private AndroidJavaObject plugin = new("com.pribevo.Engine");
	private string videoRewardResult;

	public void OfferWall(){plugin.Call("offerWall");}
	public void MoreGames(){plugin.Call("moreGames");}
	public void FacebookLogin(){plugin.Call("facebookLogin");}
	public void FacebookInviteFriends(){plugin.Call("facebookInviteFriends");}
	public void ShareAllMedia(){plugin.Call("shareAllMedia");}
	public void RateWindow(){plugin.Call("rateWindow");}
	public void RateApp(){plugin.Call("rateApp");}
	public void ShowBanner(int _bannerPosition){plugin.Call("showBanner", _bannerPosition);}
	public void CancelBanner(){plugin.Call("cancelBanner");}
	/// <summary>
	/// Sends the enum's name, such as "Win", not its number.
	/// </summary>
	public void ShowInterstitial(AnalyticsAdPosition _adPosition){plugin.Call("showInterstitial", _adPosition.ToString());}
	public void ShowVideoReward(){videoRewardResult = null; plugin.Call("showVideoReward");}
	public void QuitApp(){plugin.Call("quitApp");}

	public void VideoRewardResult(string _result){videoRewardResult = _result;}
	public bool VideoRewardFinished(){return videoRewardResult != null;}
	/// <summary>
	/// Only "1" counts as completed; any other non-null reply is finished but not completed.
	/// </summary>
	public bool VideoRewardCompleted(){return videoRewardResult == "1";}
}
