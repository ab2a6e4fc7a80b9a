// Plays the engine and the user, frame by frame.
using UnityEngine;

class Program
{
	static void Main ()
	{
		Screen.width = 1920;
		Screen.height = 1200;
		Time.deltaTime = 1 / 30f;
		MyUnitySingleton music = new MyUnitySingleton { source = new AudioSource (), volumeControlS = new GUIStyle () };
		Loading loading = new Loading ();
		music.SendMessage ("Awake");
		music.SendMessage ("Start");
		loading.SendMessage ("Start");
		// Runs until Application.loadedLevel leaves its starting value of 0, which only a nonzero
		// LoadLevel call changes.
		for (int frame = 1; Application.loadedLevel == 0; frame++) {
			// The stub's GUI.Button returns this flag, so every button counts as pressed on frame
			// 10 only.
			GUI.click = frame == 10;
			music.SendMessage ("OnGUI");
			loading.SendMessage ("OnGUI");
			loading.SendMessage ("Update");
			System.Console.WriteLine ("frame " + frame + ", music on " + music.source.enabled + ", level " + Application.loadedLevel);
			if (frame == 60) {
				// This plays the user closing the interstitial that was shown last.
				GoogleMobileAds.Api.InterstitialAd.shown.Close ();
			}
		}
	}
}
