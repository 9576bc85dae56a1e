/*
 * Passes UI calls on to a PribevoEngine component that is looked up once in Awake. ShowVideoReward
 * sets a flag, and Update then polls the engine each frame until the video finishes and writes the
 * outcome into a Text. Escape calls QuitApp.
 */
using UnityEngine;
using UnityEngine.UI;

public class PribevoEngineExample : MonoBehaviour {	
    public Text videoRewardText;
	
	/// <summary>
	/// Set by ShowVideoReward and cleared in Update once the video finishes, so the result text is
	/// written once per request.
	/// </summary>
	private bool waitingVideoReward;
	
	private PribevoEngine pribevoEngine;

	private void Awake(){
		// Needs a scene object named exactly "PribevoEngine", or Find returns null and this
		// throws.
		pribevoEngine = GameObject.Find("PribevoEngine").GetComponent<PribevoEngine>();
	}

	// Update is called once per frame
	private void Update () {
		if (waitingVideoReward){
			if (pribevoEngine.VideoRewardFinished()){
				waitingVideoReward = false;
				if (pribevoEngine.VideoRewardCompleted()){
					videoRewardText.text = "VIDEO COMPLETED";
				}else{
					videoRewardText.text = "VIDEO NOT COMPLETED";
				}
			}
		}
		
		if (Input.GetKeyDown(KeyCode.Escape)){
			pribevoEngine.QuitApp();
		}
	}

	public void OfferWall(){
		pribevoEngine.OfferWall();
	}
	
	public void MoreGames(){
		pribevoEngine.MoreGames();
	}
	
	public void FacebookLogin(){
		pribevoEngine.FacebookLogin();
	}
	
	public void FacebookInviteFriends(){
		pribevoEngine.FacebookInviteFriends();
	}
	
	public void ShareAllMedia(){
		pribevoEngine.ShareAllMedia();
	}
	
	public void RateWindow(){
		pribevoEngine.RateWindow();
	}
	
	public void RateApp(){
		pribevoEngine.RateApp();
	}

	/// <summary>
	/// The integer goes to the engine unchanged, with no range check here.
	/// </summary>
	public void ShowBanner(int _bannerPosition){
		pribevoEngine.ShowBanner(_bannerPosition);
	}
	
	public void CancelBanner(){
		pribevoEngine.CancelBanner();
	}
	
	public void ShowInterstitial(){
		// Each interstitial from this method is tagged with the Win position.
		pribevoEngine.ShowInterstitial(AnalyticsAdPosition.Win);
	}
	
	public void ShowVideoReward(){
		waitingVideoReward = true;
        pribevoEngine.ShowVideoReward();
	}
}
