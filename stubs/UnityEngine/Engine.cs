// Stand-in for the Unity engine's player loop (not Unity API): what the host calls to build scenes, run frames and
// hand in the player's input, and what Unity does behind the game's back: messages (Awake, Start, FixedUpdate, Update,
// LateUpdate, SendMessage), invokes, coroutines, deferred destroys, cloning, plain overlap physics, scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static float FrameTime = 1f / 30f;

		internal class Invocation
		{
			public Component target;
			public string method;
			public float due, repeat;
			public bool animationEvent;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();
		static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
		static List<MonoBehaviour> deferredAwake;
		internal static int? pendingScene;
		internal static int frameCount;
		static float fixedTime;
		internal static KeyCode? keyDown;
		static GameObject mouseDownTarget, mouseHeld;
		static bool mouseUpPending;

		public static bool QuitRequested;
		public static string DataPath = ".";
		public static SystemLanguage Language = SystemLanguage.English;
		public static readonly List<string> OpenedUrls = new List<string>();
		public static readonly HashSet<string> InstalledPackages = new HashSet<string>();
		public static Vector3 MousePosition;
		public static readonly List<string> Errors = new List<string>();
		public static int RandomSeed { set { Random.generator = new System.Random(value); } }

		public static void Reset()
		{
			foreach (var go in objects) Mark(go);
			objects.Clear(); invokes.Clear(); coroutines.Clear(); destroyQueue.Clear(); scenes.Clear();
			contacts.Clear(); OpenedUrls.Clear(); InstalledPackages.Clear(); Errors.Clear();
			deferredAwake = null; pendingScene = null; keyDown = null;
			mouseDownTarget = mouseHeld = null; mouseUpPending = false; QuitRequested = false;
			MousePosition = Vector3.zero; frameCount = 0; fixedTime = 0f; FrameTime = 1f / 30f;
			Time.time = 0f; Time.timeScale = 1f; Time.deltaTime = 0f;
			AudioListener.volume = 1f;
			PlayerPrefs.loaded = null;
			RandomSeed = 0;
		}

		public static void RegisterScene(int index, Action build) { scenes[index] = build; }
		public static void StartScene(int index) { Build(index); }

		public static IEnumerable<GameObject> Objects { get { return Live().ToList(); } }
		internal static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed && !g.IsAsset); }

		public static GameObject Prefab(string name)
		{
			var go = new GameObject(name);
			go.isAsset = true;
			return go;
		}

		public static void PressKey(KeyCode key) { keyDown = key; }
		public static void MouseDown(GameObject target) { mouseDownTarget = target; }
		public static void MouseUp() { mouseUpPending = true; }

		public static void Wait(float seconds)
		{
			int frames = Mathf.RoundToInt(seconds / FrameTime);
			for (int i = 0; i < frames && !QuitRequested; i++) Frame();
		}

		public static void Frame()
		{
			frameCount++;
			// Every frame lasts exactly FrameTime scaled by timeScale, unlike Unity, where
			// deltaTime follows the measured time of each frame; at the default 1/30 and timeScale
			// 1, Wait(1) runs 30 frames.
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			// the physics steps every Time.fixedDeltaTime of game time, after FixedUpdate: a frame shorter than that may have none
			var stepping = ActiveBehaviours();
			for (; fixedTime + Time.fixedDeltaTime <= Time.time; fixedTime += Time.fixedDeltaTime)
			{
				Send(stepping, "FixedUpdate");
				Physics();
			}
			Mouse();
			// what exists at the start of the frame gets its Start, then Update and LateUpdate; what is made meanwhile waits a frame
			var behaviours = ActiveBehaviours();
			foreach (var mb in behaviours.Where(b => b.awoken && !b.started).ToList())
			{
				if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy) continue;
				mb.started = true;
				Run(mb, "Start", null, true);
			}
			Send(behaviours, "Update");
			foreach (var co in coroutines.ToList()) Resume(co);
			coroutines.RemoveAll(c => c.done);
			foreach (var inv in invokes.ToList()) Due(inv);
			Send(behaviours, "LateUpdate");
			keyDown = null;
			foreach (var entry in destroyQueue.Where(e => e.Value <= Time.time).ToList())
			{
				destroyQueue.Remove(entry);
				DestroyNow(entry.Key);
			}
			if (pendingScene.HasValue) LoadPending();
		}

		static List<MonoBehaviour> ActiveBehaviours()
		{
			return Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
		}

		// a per-frame message goes to the started, enabled, live behaviours of active objects
		static void Send(List<MonoBehaviour> behaviours, string message)
		{
			foreach (var mb in behaviours)
				if (mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Run(mb, message, null, false);
		}

		// ---- messages ----
		static MethodInfo Find(Type type, string name)
		{
			if (methodCache.TryGetValue((type, name), out var found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			methodCache[(type, name)] = found;
			return found;
		}

		internal static bool Run(Component target, string name, object arg, bool startCoroutine)
		{
			MethodInfo m = Find(target.GetType(), name);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
				if (startCoroutine && result is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(target.GetType().Name + "." + name + ": " + e.InnerException);
			}
			return true;
		}

		internal static bool Call(GameObject go, string name, object arg)
		{
			bool any = false;
			foreach (var c in go.components.ToList())
				if (!c.destroyed && c is MonoBehaviour) any |= Run(c, name, arg, false);
			return any;
		}

		internal static void Awaken(MonoBehaviour mb)
		{
			if (mb.awoken) return;
			if (deferredAwake != null) { if (!deferredAwake.Contains(mb)) deferredAwake.Add(mb); return; }
			mb.awoken = true;
			Run(mb, "Awake", null, false);
		}

		internal static void AwakeHierarchy(GameObject go)
		{
			if (go.IsAsset || !go.activeInHierarchy) return;
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToList()) Awaken(mb);
			foreach (var child in go.transform.children.ToList()) AwakeHierarchy(child.gameObject);
		}

		// ---- invokes and coroutines ----
		internal static void AddInvoke(Component target, string method, float delay, float repeat, bool animationEvent = false)
		{
			invokes.Add(new Invocation { target = target, method = method, due = Time.time + delay, repeat = repeat, animationEvent = animationEvent });
		}

		static void Due(Invocation inv)
		{
			if (inv.target.destroyed || inv.target.gameObject.destroyed) { invokes.Remove(inv); return; }
			// a repeating invoke faster than the frame runs several times in it, as Unity catches up
			while (inv.due <= Time.time && invokes.Contains(inv) && !inv.target.destroyed)
			{
				if (inv.repeat > 0f) inv.due += inv.repeat; else invokes.Remove(inv);
				if (inv.animationEvent)
				{
					var anim = (Animator)inv.target;
					if (anim.enabled && anim.gameObject.activeInHierarchy) anim.gameObject.SendMessage(inv.method);
				}
				else Run(inv.target, inv.method, null, false);
			}
		}

		internal static void Step(Coroutine co)
		{
			co.steppedFrame = frameCount;
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogError("Coroutine: " + e); co.done = true; return; }
				if (!more) { co.stack.Pop(); continue; }
				object current = top.Current;
				if (current is WaitForSeconds wait) { co.resumeAt = Time.time + wait.seconds; return; }
				if (current is Coroutine other) { co.waitFor = other; return; }
				if (current is IEnumerator nested) { co.stack.Push(nested); continue; }
				// Any other yielded value, null included, resumes in the coroutine pass after the
				// next frame's Update; Unity instead resumes a WaitForEndOfFrame at the end of the
				// current frame and a WaitForFixedUpdate after the physics step.
				co.resumeAt = Time.time;
				return;
			}
			co.done = true;
		}

		static void Resume(Coroutine co)
		{
			if (co.done) return;
			if (co.owner.destroyed || co.owner.gameObject.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; return; }
			if (co.waitFor != null) { if (!co.waitFor.done) return; co.waitFor = null; }
			if (co.steppedFrame == frameCount || co.resumeAt > Time.time) return;
			Step(co);
		}

		// ---- input ----
		public static bool Hittable(GameObject go)
		{
			return go != null && go.activeInHierarchy && go.components.OfType<Collider2D>().Any(c => c.enabled && !c.destroyed);
		}

		static void Mouse()
		{
			// The pressed object is the one the host names in MouseDown, with no raycast from
			// Input.mousePosition as Unity does; it only needs to be active with an enabled, live
			// collider, and nothing in front of it can block the press.
			if (mouseDownTarget != null)
			{
				mouseHeld = Hittable(mouseDownTarget) ? mouseDownTarget : null;
				mouseDownTarget = null;
				if (mouseHeld != null) Call(mouseHeld, "OnMouseDown", null);
			}
			else if (mouseUpPending)
			{
				mouseUpPending = false;
				if (mouseHeld != null && !mouseHeld.destroyed) Call(mouseHeld, "OnMouseUp", null);
				mouseHeld = null;
			}
			else if (mouseHeld != null && !mouseHeld.destroyed) Call(mouseHeld, "OnMouseDrag", null);
		}

		// ---- physics: axis-aligned boxes, no forces ----
		static void Physics()
		{
			// Only BoxCollider2D boxes take part, compared as axis-aligned rectangles that ignore
			// rotation and scale, and no Rigidbody2D is needed, unlike Unity, which checks every
			// 2D collider shape and reports contacts only where a Rigidbody2D is involved.
			var colliders = Live().Where(g => g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<BoxCollider2D>()).Where(c => c.enabled && !c.destroyed).ToList();
			var order = new Dictionary<BoxCollider2D, int>();
			for (int i = 0; i < colliders.Count; i++) order[colliders[i]] = i;
			var lefts = colliders.Select(Left).ToArray();
			var sorted = colliders.ToArray();
			Array.Sort(lefts, sorted);
			float widest = colliders.Count == 0 ? 0f : colliders.Max(c => c.size.x);
			var now = new HashSet<(Collider2D, Collider2D)>();
			// only pairs with a receiver of the messages matter: each such box against the boxes whose x ranges meet it
			foreach (var a in colliders.Where(c => Listens(c.gameObject)))
			{
				int j = Array.BinarySearch(lefts, Left(a) - widest);
				for (j = j < 0 ? ~j : j; j < sorted.Length && lefts[j] < Left(a) + a.size.x; j++)
				{
					BoxCollider2D b = sorted[j];
					if (a.gameObject == b.gameObject || !Overlap(a, b)) continue;
					now.Add(order[a] < order[b] ? (a, b) : (b, a));
				}
			}
			foreach (var (a, b) in now)
			{
				if (a.destroyed || b.destroyed) continue;
				Touch(a, b, a.isTrigger || b.isTrigger ? "OnTriggerStay2D" : "OnCollisionStay2D");
			}
			foreach (var (a, b) in contacts)
				if (!now.Contains((a, b)) && !a.gameObject.destroyed && !b.gameObject.destroyed)
					Touch(a, b, a.isTrigger || b.isTrigger ? "OnTriggerExit2D" : "OnCollisionExit2D");
			contacts = now;
		}

		static float Left(BoxCollider2D c) { return c.transform.position.x + c.offset.x - c.size.x / 2; }

		/// <summary>
		/// There are no Enter messages: a new overlap first gets a Stay message, unlike Unity,
		/// which sends OnCollisionEnter2D or OnTriggerEnter2D on the first contact.
		/// </summary>
		static readonly string[] contactMessages = { "OnCollisionStay2D", "OnCollisionExit2D", "OnTriggerStay2D", "OnTriggerExit2D" };
		static readonly Dictionary<Type, bool> listeners = new Dictionary<Type, bool>();
		static bool Listens(GameObject go)
		{
			foreach (var c in go.components)
			{
				if (!listeners.TryGetValue(c.GetType(), out bool listens))
					listeners[c.GetType()] = listens = c is MonoBehaviour && contactMessages.Any(m => Find(c.GetType(), m) != null);
				if (listens) return true;
			}
			return false;
		}

		static bool Overlap(BoxCollider2D a, BoxCollider2D b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position;
			return Math.Abs(pa.x + a.offset.x - pb.x - b.offset.x) * 2 < a.size.x + b.size.x
				&& Math.Abs(pa.y + a.offset.y - pb.y - b.offset.y) * 2 < a.size.y + b.size.y;
		}

		static void Touch(Collider2D a, Collider2D b, string message)
		{
			bool trigger = message.StartsWith("OnTrigger");
			if (Listens(a.gameObject)) Call(a.gameObject, message, trigger ? (object)b : new Collision2D(b));
			if (!b.destroyed && Listens(b.gameObject)) Call(b.gameObject, message, trigger ? (object)a : new Collision2D(a));
		}

		// ---- destroy and clone ----
		internal static void QueueDestroy(Object obj, float delay)
		{
			if (obj is null || obj.destroyed) return;
			destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		static void DestroyNow(Object obj)
		{
			if (obj is null || obj.destroyed) return;
			if (obj is GameObject go)
			{
				go.transform.parent = null;
				Mark(go);
			}
			else if (obj is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			objects.RemoveAll(g => g.destroyed);
		}

		static void Mark(GameObject go)
		{
			go.destroyed = true;
			foreach (var c in go.components) c.destroyed = true;
			foreach (var child in go.transform.children) Mark(child.gameObject);
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyHierarchy(source, null, map);
			copy.name = source.name + "(Clone)";
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
			AwakeHierarchy(copy);
			return map[original];
		}

		static GameObject CopyHierarchy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name) { tag = source.tag, activeSelf_ = source.activeSelf_ };
			map[source] = copy;
			if (source.transform is RectTransform rect) copy.AddComponent<RectTransform>().sizeDelta = rect.sizeDelta;
			copy.transform.parentTransform = parent;
			parent?.children.Add(copy.transform);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.rotation = source.transform.rotation;
			copy.transform.localScale = source.transform.localScale;
			map[source.transform] = copy.transform;
			foreach (var c in source.components)
			{
				if (c is Transform) continue;
				var cc = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(cc);
				map[c] = cc;
			}
			foreach (var child in source.transform.children) CopyHierarchy(child.gameObject, copy.transform, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is MonoBehaviour mb) ((MonoBehaviour)to).enabled = mb.enabled;
			Assembly engine = typeof(Engine).Assembly;
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (t.Assembly == engine || f.IsPublic && (f.Attributes & FieldAttributes.NotSerialized) == 0 || f.IsDefined(typeof(SerializeField)))
						f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
			if (value is Array array)
			{
				var copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (var item in list) copy.Add(Remap(item, map));
				return copy;
			}
			// Dictionaries are copied entry by entry, with keys and values shared rather than
			// remapped; Unity does not serialize dictionaries, so its clone would keep its own
			// freshly initialized dictionary instead.
			if (value is IDictionary dict)
			{
				var copy = (IDictionary)Activator.CreateInstance(value.GetType());
				foreach (DictionaryEntry e in dict) copy[e.Key] = e.Value;
				return copy;
			}
			return value;
		}

		// ---- scenes ----
		static void Build(int index)
		{
			deferredAwake = new List<MonoBehaviour>();
			try { scenes[index](); }
			finally
			{
				var pending = deferredAwake;
				deferredAwake = null;
				foreach (var mb in pending)
					if (!mb.destroyed && !mb.gameObject.IsAsset && mb.gameObject.activeInHierarchy) Awaken(mb);
				foreach (var go in Live().ToList()) AwakeHierarchy(go);
			}
		}

		static void LoadPending()
		{
			int index = pendingScene.Value;
			pendingScene = null;
			foreach (var go in Live().Where(g => g.transform.parent == null && !g.kept).ToList()) Mark(go);
			objects.RemoveAll(g => g.destroyed);
			destroyQueue.RemoveAll(e => e.Key.destroyed);
			mouseHeld = mouseDownTarget = null;
			contacts.Clear();
			Build(index);
			foreach (var go in Live().ToList()) Call(go, "OnLevelWasLoaded", index);
		}
	}
}
