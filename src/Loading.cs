/*
 * Shows a background box scaled from a 1280x800 layout while an interstitial ad loads, then moves
 * to the next scene in build order. Start requests the ad and subscribes AdClosed, Update counts
 * the six-second timer down and shows the ad once it is ready, and OnDestroy unsubscribes and
 * releases the ad.
 */
using UnityEngine;

public class Loading : MonoBehaviour
{
	public Rect imageBack;
	public GUIStyle imageBackS;
	public float native_width = 1280f;
	public float native_height = 800f;
	public bool bol;
	
	//AD STUFF
	private string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	private GoogleMobileAds.Api.InterstitialAd interstitial;
	public float timer;
	void Start () {
		this.timer = 6f;
		// Cleared after the first Show so the ad is not shown again on later frames.
		this.bol = true;
		this.interstitial = new GoogleMobileAds.Api.InterstitialAd (this.adUnitId);
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder ().Build ();
		this.interstitial.LoadAd (request);
		this.interstitial.OnAdClosed += this.AdClosed;
	}
	
	void OnGUI()
	{
		
		/* Set up the scaling */
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// Stretches the 1280x800 layout to the screen; on 1920x1200 both factors are 1.5.
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, 
		   new Vector3 (rx, ry, 1));
		
		GUI.Box (this.imageBack, string.Empty, this.imageBackS);
	}
	
	// Update is called once per frame
	void Update ()
	{
		this.timer -= Time.deltaTime;
		if (this.bol && this.interstitial.IsLoaded ()) {
			this.interstitial.Show ();
			this.bol = false;
		}
		if (this.timer <= 0) {
			Application.LoadLevel (Application.loadedLevel + 1);
		}
	}
	
	void AdClosed (object sender, System.EventArgs args)
	{
		// A negative timer makes the next Update load the next scene without waiting out the
		// countdown.
		this.timer = -1f;
	}
	
	void OnDestroy ()
	{
		this.interstitial.OnAdClosed -= this.AdClosed;
		this.interstitial.Destroy ();
	}
}
