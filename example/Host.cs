// The host's core, shared by the console program and the tests: it starts the game as a phone would and hands it
// the player's commands, one line at a time (wait, tap, drag, click, key, install, show, quit).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace SlimeEvolution
{
	public class Host
	{
		// The game's static fields as they were when the host first loaded it, so that each Host starts clean.
		static List<KeyValuePair<FieldInfo, object>> statics;
		bool quit;

		// The player quit, or the game did (Application.Quit).
		public bool Quit { get { return quit || Engine.QuitRequested; } }

		public Host(string dataDir, SystemLanguage language, int randomSeed = 0)
		{
			Engine.Reset();
			RestoreStatics();
			HostEventSystem.Pending = null;
			Directory.CreateDirectory(dataDir);
			Engine.DataPath = dataDir;
			Engine.Language = language;
			Engine.RandomSeed = randomSeed;
			Engine.RegisterScene(0, Scenes.Farm);
			Engine.RegisterScene(1, Scenes.Hunt);
			Engine.StartScene(0);
			Engine.Frame();
		}

		static void RestoreStatics()
		{
			if (statics == null)
			{
				statics = new List<KeyValuePair<FieldInfo, object>>();
				foreach (var type in typeof(GameManager).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
					foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!field.IsLiteral && !field.IsInitOnly) statics.Add(new KeyValuePair<FieldInfo, object>(field, Copy(field.GetValue(null))));
			}
			foreach (var pair in statics) pair.Key.SetValue(null, Copy(pair.Value));
		}

		static object Copy(object value) { return value is Array array ? array.Clone() : value; }

		// Runs one command line and returns what it printed (the game's console output and errors included).
		public string Do(string command)
		{
			var output = new StringWriter();
			TextWriter console = Console.Out;
			int errors = Engine.Errors.Count;
			Console.SetOut(output);
			try { Run(command.Trim(), output); }
			catch (Exception e) { output.WriteLine("error: " + e.Message); }
			finally { Console.SetOut(console); }
			foreach (var error in Engine.Errors.Skip(errors)) output.WriteLine("error: " + error);
			return output.ToString().TrimEnd();
		}

		void Run(string line, TextWriter output)
		{
			string[] words = line.Split((char[])null, 4, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#")) return;
			if (Quit)
			{
				output.WriteLine("error: the game has ended");
				return;
			}
			switch (words[0])
			{
				case "wait":
					float seconds;
					if (words.Length != 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0f)
						output.WriteLine("usage: wait SECONDS");
					else Engine.Wait(seconds);
					break;
				case "tap":
					if (words.Length != 2) output.WriteLine("usage: tap NAME");
					else Tap(Find(words[1], output), output);
					break;
				case "drag":
					if (words.Length != 3) output.WriteLine("usage: drag NAME TARGET");
					else Drag(Find(words[1], output), Find(words[2], output), output);
					break;
				case "click":
					if (words.Length < 3) output.WriteLine("usage: click NAME METHOD [ARG]");
					else Click(words[1], words[2], words.Length > 3 ? words[3] : null, output);
					break;
				case "key":
					if (words.Length != 2 || words[1] != "escape") output.WriteLine("usage: key escape");
					else
					{
						Engine.PressKey(KeyCode.Escape);
						Engine.Frame();
					}
					break;
				case "install":
					if (words.Length != 2) output.WriteLine("usage: install PACKAGE");
					else Engine.InstalledPackages.Add(words[1]);
					break;
				case "show":
					Show(output);
					break;
				case "quit":
					quit = true;
					break;
				default:
					output.WriteLine("error: unknown command " + words[0] + " (wait, tap, drag, click, key, install, show, quit)");
					break;
			}
		}

		// ---- finding objects ----
		static string BaseName(string name)
		{
			while (name.EndsWith("(Clone)")) name = name.Substring(0, name.Length - "(Clone)".Length);
			return name;
		}

		// The objects a name stands for: by name (a clone also by its original's name) or tag; active ones first, each in creation order.
		static List<GameObject> Matches(string name)
		{
			var all = Engine.Objects.Where(g => g.name == name || BaseName(g.name) == name || g.tag == name).ToList();
			return all.Where(g => g.activeInHierarchy).Concat(all.Where(g => !g.activeInHierarchy)).ToList();
		}

		// NAME, or NAME#2 for the second one.
		static GameObject Find(string spec, TextWriter output)
		{
			string name = spec;
			int index = 1, hash = spec.LastIndexOf('#');
			if (hash > 0 && int.TryParse(spec.Substring(hash + 1), out int n))
			{
				name = spec.Substring(0, hash);
				index = n;
			}
			var matches = Matches(name);
			if (index >= 1 && index <= matches.Count) return matches[index - 1];
			output.WriteLine("error: there is no " + spec);
			return null;
		}

		// How `show` names an object so that the commands find it.
		static string Label(GameObject go)
		{
			string name = BaseName(go.name);
			int index = Matches(name).IndexOf(go) + 1;
			return index > 1 ? name + "#" + index : name;
		}

		// ---- the player's hands ----
		static Vector3 ScreenPoint(Vector3 world)
		{
			Camera camera = Camera.main;
			return camera == null ? Vector3.zero : camera.WorldToScreenPoint(world);
		}

		// A special slime (40–45) is put 10.89 to the right of where the finger maps (SlimeCtrl.OnMouseDrag).
		static Vector3 DragOffset(GameObject go)
		{
			var slime = go.GetComponent<SlimeCtrl>();
			return slime != null && slime.slimeNum >= 40 ? new Vector3(10.89f, 0f, 0f) : Vector3.zero;
		}

		static void Tap(GameObject go, TextWriter output)
		{
			if (go == null) return;
			if (!Engine.Hittable(go))
			{
				output.WriteLine("error: " + go.name + " cannot be tapped");
				return;
			}
			Engine.MousePosition = ScreenPoint(go.transform.position - DragOffset(go));
			Engine.MouseDown(go);
			Engine.Frame();
			Engine.MouseUp();
			Engine.Frame();
		}

		// Press on the object, move the finger over the target across frames, hold there a little, release.
		static void Drag(GameObject go, GameObject target, TextWriter output)
		{
			if (go == null || target == null) return;
			if (!Engine.Hittable(go))
			{
				output.WriteLine("error: " + go.name + " cannot be dragged");
				return;
			}
			if (!target.activeInHierarchy)
			{
				output.WriteLine("error: " + target.name + " is not on the field");
				return;
			}
			const int steps = 10, hold = 3;
			Vector3 offset = DragOffset(go);
			Vector3 start = ScreenPoint(go.transform.position - offset), end = start;
			Engine.MousePosition = start;
			Engine.MouseDown(go);
			Engine.Frame();
			for (int i = 1; i <= steps + hold && go != null; i++)
			{
				if (target != null) end = ScreenPoint(target.transform.position - offset);
				Engine.MousePosition = Vector3.Lerp(start, end, Mathf.Clamp(i / (float)steps, 0f, 1f));
				Engine.Frame();
			}
			Engine.MouseUp();
			for (int i = 0; i < hold; i++) Engine.Frame();
		}

		// A UI button NAME, if it is on screen and enabled: its click calls METHOD of the game with ARG.
		static void Click(string spec, string method, string arg, TextWriter output)
		{
			GameObject go = Find(spec, output);
			if (go == null) return;
			if (!go.activeInHierarchy)
			{
				output.WriteLine("error: " + spec + " is not on screen");
				return;
			}
			var button = go.GetComponent<Button>();
			if (button != null && (!button.interactable || !button.enabled))
			{
				output.WriteLine("error: " + spec + " is not interactable");
				return;
			}
			// the method on the object's own scripts, or else (a button whose click goes to a manager, e.g. a panel's
			// button calling GameManager) on the first active script in the scene that has it
			var own = go.GetComponents<MonoBehaviour>();
			var scene = Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>());
			MonoBehaviour target = own.Concat(scene).FirstOrDefault(b => Method(b, method, arg) != null);
			if (target == null)
			{
				output.WriteLine("error: no button " + method + (arg == null ? "()" : "(" + arg + ")") + " for " + spec);
				return;
			}
			// as in Unity, the click is handed over during a frame, by the scene's EventSystem
			HostEventSystem.Pending = () =>
			{
				MethodInfo m = Method(target, method, arg);
				try { m.Invoke(target, arg == null ? null : new[] { Convert(arg, m.GetParameters()[0].ParameterType) }); }
				catch (TargetInvocationException e) { output.WriteLine("error: " + method + ": " + e.InnerException); }
			};
			Engine.Frame();
			if (HostEventSystem.Pending != null) output.WriteLine("error: no EventSystem in the scene");
			HostEventSystem.Pending = null;
		}

		// The game's public method of that name taking no argument, or one that ARG converts to.
		static MethodInfo Method(MonoBehaviour behaviour, string method, string arg)
		{
			return behaviour.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m =>
				m.Name == method && m.DeclaringType.Assembly == typeof(GameManager).Assembly
				&& m.GetParameters().Length == (arg == null ? 0 : 1)
				&& (arg == null || Convert(arg, m.GetParameters()[0].ParameterType) != null));
		}

		// ARG is an int, a bool or else text.
		static object Convert(string text, Type type)
		{
			object parsed = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i
				: bool.TryParse(text, out bool b) ? (object)b : text;
			return type.IsInstanceOfType(parsed) ? parsed : null;
		}

		// ---- what is on screen ----
		static void Show(TextWriter output)
		{
			DataManager data = DataManager.Instance;
			if (data != null)
			{
				output.WriteLine("money " + data.currentMoney + ", gems " + data.currentDiamond + ", seeds: blue " + data.currentBlueSeed
					+ ", red " + data.currentRedSeed + ", green " + data.currentGreenSeed + ", mysterious " + data.currentSpecialSeed);
				output.WriteLine("data: " + string.Join(", ", typeof(DataManager).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.Select(f => f.Name + " " + Format(f.GetValue(data)))));
			}
			var slimes = Engine.Objects.Where(g => g.activeInHierarchy && g.GetComponent<SlimeCtrl>() != null).ToList();
			if (slimes.Count > 0)
				output.WriteLine("slimes: " + string.Join(", ", slimes.Select(g => Describe(g, data))));
			var things = Engine.Objects.Where(g => Engine.Hittable(g) && g.GetComponent<SlimeCtrl>() == null).ToList();
			if (things.Count > 0)
				output.WriteLine("field: " + string.Join(", ", things.GroupBy(g => BaseName(g.name))
					.Select(group => group.Count() > 1 ? group.Key + " x" + group.Count() : Label(group.First()))));
			var open = Scenes.Panels.Where(p => p != null && p.activeInHierarchy).Select(p => p.name).ToList();
			output.WriteLine("open: " + (open.Count > 0 ? string.Join(", ", open) : "nothing"));
			var bars = Scenes.Bars.Where(b => b != null && b.gameObject.activeInHierarchy).ToList();
			if (bars.Count > 0)
				output.WriteLine("bars: " + string.Join(", ", bars.Select(b => b.name + " " + Mathf.RoundToInt(b.fillAmount * 100f) + "%")));
			output.WriteLine("texts:");
			foreach (var go in Engine.Objects.Where(g => g.activeInHierarchy && OnScreen(g)))
				foreach (var text in go.GetComponents<Text>())
				{
					if (!text.enabled || string.IsNullOrEmpty(text.text)) continue;
					GameObject root = go.transform.root.gameObject;
					string label = root == Scenes.Canvas ? go.name : Label(root) + " " + go.name;
					Color32 color = text.color;
					string tint = color.r == 255 && color.g == 255 && color.b == 255 ? "" : " (" + color + ")";
					output.WriteLine("  " + label + ": " + text.text.Replace("\n", " / ") + tint);
				}
		}

		static string Describe(GameObject go, DataManager data)
		{
			var slime = go.GetComponent<SlimeCtrl>();
			string text = Label(go) + " kind " + slime.slimeNum;
			if (go.tag != "SLIME") text += " " + go.tag;
			if (data != null && slime.slimeNum >= 0 && data.slimeRestTime[slime.slimeNum] > 0f)
				text += " resting " + Mathf.CeilToInt(data.slimeRestTime[slime.slimeNum]) + "s";
			if (slime.huntSelected) text += " selectable";
			Vector3 p = go.transform.position;
			return text + " at (" + p.x.ToString("0.0", CultureInfo.InvariantCulture) + ", " + p.y.ToString("0.0", CultureInfo.InvariantCulture) + ")";
		}

		// Not inside a disabled canvas (the slimes' rest time is shown only while its canvas is enabled).
		static bool OnScreen(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				var canvas = t.GetComponent<Canvas>();
				if (canvas != null && !canvas.enabled) return false;
			}
			return true;
		}

		static string Format(object value)
		{
			if (value is Array array)
			{
				var entries = new List<string>();
				for (int i = 0; i < array.Length; i++)
				{
					object item = array.GetValue(i);
					if (!item.Equals(Activator.CreateInstance(item.GetType()))) entries.Add(i + ":" + Format(item));
				}
				return "{" + string.Join(" ", entries) + "}";
			}
			if (value is float f) return f.ToString("0.##", CultureInfo.InvariantCulture);
			return System.Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	// Unity's EventSystem object: it hands the player's clicks on UI buttons to the game during its Update.
	public class HostEventSystem : MonoBehaviour
	{
		public static Action Pending;

		void Update()
		{
			Action click = Pending;
			Pending = null;
			if (click != null) click();
		}
	}
}
