// Stand-in for Unity's built-in components and assets the game uses (rendering, 2D physics, animation, particles,
// audio, camera; Sprite/AudioClip/Font as blank placeholders with a name), plus SceneManager, the EventSystem the game
// asks for UI under the pointer, the Android bridge and the Purchasing namespace. Data holders; no rendering.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public class Sprite : Object { public Sprite() { } public Sprite(string name) { this.name = name; } }
	public class AudioClip : Object { public AudioClip() { } public AudioClip(string name) { this.name = name; } }
	public class Font : Object { public Font() { } public Font(string name) { this.name = name; } }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = Color.white;
		public int sortingOrder;
		public bool enabled = true;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public Vector2 offset;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
	}

	public class Collision2D
	{
		public Collision2D(Collider2D other) { collider = other; }
		public Collider2D collider { get; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
	}

	// Records what it is told; clip events are data the host gives: a message sent `delay` seconds after
	// a trigger is set or a bool turns true.
	public class Animator : Behaviour
	{
		readonly List<(string parameter, float delay, string method)> events = new List<(string, float, string)>();
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public readonly List<string> Triggers = new List<string>();

		public void AddEvent(string parameter, float delay, string method) { events.Add((parameter, delay, method)); }
		public bool GetBool(string name) { return bools.TryGetValue(name, out var v) && v; }

		public void SetTrigger(string name)
		{
			Triggers.Add(name);
			Fire(name);
		}
		public void SetBool(string name, bool value)
		{
			bool was = GetBool(name);
			bools[name] = value;
			if (value && !was) Fire(name);
		}
		void Fire(string parameter)
		{
			if (!enabled) return;
			foreach (var e in events.Where(e => e.parameter == parameter))
				Engine.AddInvoke(this, e.method, e.delay, -1f, true);
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Clear() { }
	}

	public class ParticleEmitter : Component
	{
		public float minSize = 1f, maxSize = 1f;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public readonly List<AudioClip> Played = new List<AudioClip>();
		public bool isPlaying { get; private set; }
		public void Play()
		{
			isPlaying = true;
			Played.Add(clip);
		}
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { Played.Add(clip); }
		/// <summary>
		/// The volume scale is ignored here; Unity plays the clip at that volume.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { Played.Add(clip); }
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera;
	}

	// Orthographic, looking at the world from its position; the screen is Screen.width x Screen.height.
	public class Camera : Behaviour
	{
		public float orthographicSize = 8f;

		public static Camera main
		{
			// Ignores whether the camera is enabled; Unity's Camera.main returns only an enabled
			// camera tagged MainCamera.
			get { return GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}
		float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2f * HalfWidth, c.y + (p.y / Screen.height - 0.5f) * 2f * orthographicSize, c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 c = transform.position;
			return new Vector3(((w.x - c.x) / (2f * HalfWidth) + 0.5f) * Screen.width, ((w.y - c.y) / (2f * orthographicSize) + 0.5f) * Screen.height, w.z - c.z);
		}
	}

	// The Android bridge GameManager.IsAppInstalled uses: the device answers getLaunchIntentForPackage
	// from its list of installed packages (Engine.InstalledPackages).
	public class AndroidJavaObject : System.IDisposable
	{
		readonly string kind;
		public AndroidJavaObject(string kind) { this.kind = kind; }
		public void Dispose() { }
		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
		{
			return fieldName == "currentActivity" ? (T)new AndroidJavaObject("activity") : null;
		}
		public T Call<T>(string methodName, params object[] args) where T : AndroidJavaObject
		{
			if (methodName == "getPackageManager" && kind == "activity") return (T)new AndroidJavaObject("packageManager");
			if (methodName == "getLaunchIntentForPackage" && kind == "packageManager")
				return Engine.InstalledPackages.Contains((string)args[0]) ? (T)new AndroidJavaObject("intent") : null;
			throw new System.InvalidOperationException("no such Java method here: " + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) { Engine.pendingScene = sceneBuildIndex; }
	}
}

namespace UnityEngine.EventSystems
{
	// No UI is hit here: the host hands taps on UI straight to the buttons' methods.
	public class EventSystem
	{
		public static EventSystem current { get; } = new EventSystem();
		/// <summary>
		/// Leaves the list empty; Unity fills it with every UI element under the pointer.
		/// </summary>
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
	}

	public class PointerEventData
	{
		public PointerEventData(EventSystem eventSystem) { }
		public Vector2 position;
	}

	public struct RaycastResult { }
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = Color.white;
		public Font font;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = Color.white;
		public float fillAmount = 1f;
		/// <summary>
		/// Does nothing; Unity resizes the RectTransform to the sprite's pixel size.
		/// </summary>
		public void SetNativeSize() { }
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

// An empty namespace is not kept in the assembly: one internal type keeps SettingCtrl's using compiling.
namespace UnityEngine.Purchasing { internal static class Placeholder { } }
