/*
 * Xunit checks drive Loading and MyUnitySingleton by calling their lifecycle methods through
 * SendMessage and reading the static state of the stub engine.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void LoadingScalesShowsAdOnceAndLoadsNextLevelWhenClosed ()
	{
		Screen.width = 640;
		Screen.height = 1200;
		Time.deltaTime = 1;
		Loading loading = new Loading ();
		loading.SendMessage ("OnGUI");
		// On a 640 by 1200 screen, the expected scale of (0.5, 1.5, 1) means each axis is divided
		// by a 1280 by 800 layout.
		Assert.Equal (new Vector3 (0.5f, 1.5f, 1), GUI.matrix.scale);
		loading.SendMessage ("Start");
		loading.SendMessage ("Update");
		loading.SendMessage ("Update");
		Assert.Equal (1, InterstitialAd.shown.shows);
		// The level is read first because Application.loadedLevel is static, so other tests may
		// already have raised it.
		int level = Application.loadedLevel;
		InterstitialAd.shown.Close ();
		loading.SendMessage ("Update");
		Assert.Equal (level + 1, Application.loadedLevel);
	}

	[Fact]
	public void LoadingLoadsNextLevelAfterSixSeconds ()
	{
		// At 5 seconds a frame, the first Update reaches 5 seconds and the second reaches 10, so
		// the six-second limit falls between them.
		Time.deltaTime = 5;
		Loading loading = new Loading ();
		loading.SendMessage ("Start");
		int level = Application.loadedLevel;
		loading.SendMessage ("Update");
		Assert.Equal (level, Application.loadedLevel);
		loading.SendMessage ("Update");
		Assert.Equal (level + 1, Application.loadedLevel);
	}

	[Fact]
	public void MusicKeepsFirstCopyAndButtonTurnsItOffAndOn ()
	{
		MyUnitySingleton first = new MyUnitySingleton { source = new AudioSource (), volumeControlS = new GUIStyle (), offTexture = new Texture2D () };
		MyUnitySingleton copy = new MyUnitySingleton ();
		first.SendMessage ("Awake");
		first.SendMessage ("Start");
		copy.SendMessage ("Awake");
		Assert.True (first && first.kept && first.source.kept && copy.destroyed);
		GUI.click = true;
		first.SendMessage ("OnGUI");
		Assert.False (first.source.enabled);
		Assert.Same (first.offTexture, first.volumeControlS.normal.background);
		first.SendMessage ("OnGUI");
		Assert.True (first.source.enabled);
	}
}
