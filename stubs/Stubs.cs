// Plain stand-ins for the Unity engine and the Google Mobile Ads plug-in.
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed, kept;
		public static void Destroy (Object o)
		{
			// The flag is set at once here, while Unity destroys the object only after the current
			// frame's updates.
			o.destroyed = true;
		}
		public static void DontDestroyOnLoad (Object o)
		{
			o.kept = true;
		}
		public static implicit operator bool (Object o)
		{
			return o != null && !o.destroyed;
		}
	}

	public class MonoBehaviour : Object
	{
		public MonoBehaviour gameObject { get { return this; } }
		public void SendMessage (string name)
		{
			// This stub finds only non-public instance methods and throws when none matches, while
			// Unity's SendMessage also reaches public ones and only logs an error.
			GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class AudioSource : Object
	{
		public bool enabled = true;
	}

	public class Texture2D : Object
	{
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState ();
	}

	public struct Rect
	{
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public struct Matrix4x4
	{
		public Vector3 scale;
		public static Matrix4x4 TRS (Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { scale = s };
		}
	}

	public static class GUI
	{
		public static Matrix4x4 matrix;
		public static int depth;
		public static bool click;
		public static void Box (Rect r, string text, GUIStyle style)
		{
		}
		public static bool Button (Rect r, string text, GUIStyle style)
		{
			return click;
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static void LoadLevel (int level)
		{
			loadedLevel = level;
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class InterstitialAd
	{
		public static InterstitialAd shown;
		public int shows;
		bool loaded;
		public event System.EventHandler<System.EventArgs> OnAdClosed;
		public InterstitialAd (string adUnitId)
		{
		}
		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}
		public bool IsLoaded ()
		{
			return loaded;
		}
		public void Show ()
		{
			shows++;
			shown = this;
		}
		public void Destroy ()
		{
		}
		// Plays the user closing the ad.
		public void Close ()
		{
			OnAdClosed (this, System.EventArgs.Empty);
		}
	}
}
