/*
 * Keeps a single object alive across scene loads that draws a mute button over the game and
 * toggles the music source on and off. Awake keeps the first instance and destroys any later copy.
 */
using UnityEngine;

public class MyUnitySingleton : MonoBehaviour
{
	
	private static MyUnitySingleton _instance;
	private float nativeWidth = 1280f;
	private float nativeHeight = 800f;
	public GUIStyle volumeControlS;
	public Rect volumeControlR;
	public AudioSource source;
	public Texture2D offTexture;
	public Texture2D onTexture;
	public float currentMusicTime;
	
	void Start ()
	{
		DontDestroyOnLoad (source);
	}
	
	void Update ()
	{
	}
	
	void OnLevelWasLoaded (int lvl)
	{
		
	}
	
	void Awake ()
	{
		if (!_instance) {
			_instance = this;
		} else {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (gameObject);
	}
	
	
	void OnGUI ()
	{
		/* Set up the scaling */
		float rx = Screen.width / nativeWidth;
		float ry = Screen.height / nativeHeight;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, 
		   new Vector3 (rx, ry, 1));
		// Negative depth draws this button above GUI drawn at the default depth, such as the
		// loading box.
		GUI.depth = -1;
		if (GUI.Button (this.volumeControlR, "", this.volumeControlS)) {
			// Toggling the source starts or stops its playback, and the button background changes
			// to match.
			if (this.source.enabled) {
				this.source.enabled = false;
				this.volumeControlS.normal.background = this.offTexture;
			} else {
				this.source.enabled = true;
				this.volumeControlS.normal.background = this.onTexture;
			}
		}
	}
}
