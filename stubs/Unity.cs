// Stand-in for Unity and its Android plugin.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;
namespace UnityEngine.UI {
	public class Text { public string text { set { Console.WriteLine(value); } } }
}
namespace UnityEngine {
	enum KeyCode { Escape }
	public class MonoBehaviour {}
	public class GameObject {
		public static Dictionary<string, object> scene = new();
		public object component;
		/// <summary>
		/// An unknown name throws here, unlike Unity, which returns null.
		/// </summary>
		public static GameObject Find(string name){return new(){ component = scene[name] };}
		public T GetComponent<T>(){return (T)component;}
	}
	static class Input {
		public static string frame;
		public static bool GetKeyDown(KeyCode key){return frame == key.ToString();}
	}
	class AndroidJavaObject {
		public AndroidJavaObject(string className){}
		/// <summary>
		/// Prints the method name and arguments rather than calling the Java method, as Unity does.
		/// </summary>
		public void Call(string methodName, params object[] args){Console.WriteLine(string.Join(" ", [methodName, ..args]));}
	}
	static class Player {
		public static void Main(){
			PribevoEngine engine = new();
			GameObject.scene["PribevoEngine"] = engine;
			PribevoEngineExample example = new(){ videoRewardText = new() };
			Call(example, ["Awake"]);
			while ((Input.frame = Console.ReadLine()) != null){
				string[] words = Input.frame.Split(' ');
				Call(typeof(PribevoEngineExample).GetMethod(words[0]) != null ? example : engine, words);
				Call(example, ["Update"]);
			}
		}
		static void Call(object target, string[] words){
			var method = target.GetType().GetMethod(words[0], Instance | Public | NonPublic);
			method?.Invoke(target, words.Length > 1 ? [Convert.ChangeType(words[1], method.GetParameters()[0].ParameterType)] : null);
		}
	}
}
