// Stand-in for Unity's core value types and static services (Vector2/3, Quaternion, Color/Color32, Mathf, Random,
// Time, Debug, Screen, Input, Application, PlayerPrefs, JsonUtility, AudioListener): only the members the game calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0f) { }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Mathf.Clamp(t, 0f, 1f);
			return a + (b - a) * t;
		}
		public override string ToString() { return "(" + x.ToString("0.0") + ", " + y.ToString("0.0") + ", " + z.ToString("0.0") + ")"; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion identity { get { return new Quaternion(); } }
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public override string ToString() { return ((Color32)this).ToString(); }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
		public static implicit operator Color32(Color c)
		{
			// Channels are not clamped to 0..1 before the byte cast here, unlike Unity, which
			// clamps them first, so a value outside that range does not come out as 0 or 255.
			return new Color32((byte)Math.Round(c.r * 255), (byte)Math.Round(c.g * 255), (byte)Math.Round(c.b * 255), (byte)Math.Round(c.a * 255));
		}
		public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public static class Mathf
	{
		public static float Floor(float f) { return (float)Math.Floor(f); }
		public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
		public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
		public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
		public static float Max(float a, float b) { return a > b ? a : b; }
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 0, so every run gives the same numbers until Engine.RandomSeed sets another
		/// seed, unlike Unity, whose seed differs from run to run.
		/// </summary>
		internal static System.Random generator = new System.Random(0);
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
		/// <summary>
		/// NextDouble stays below 1, so max itself is never returned, unlike Unity's float Range,
		/// which can return max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void LogError(object message)
		{
			Engine.Errors.Add(message?.ToString());
			Console.Error.WriteLine("Error: " + message);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 720 by 1280 screen, unlike Unity, which reports the real window or display size.
		/// </summary>
		public static int width { get { return 720; } }
		public static int height { get { return 1280; } }
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static Vector3 mousePosition { get { return Engine.MousePosition; } }
		public static bool GetKeyDown(KeyCode key) { return Engine.keyDown == key; }
	}

	public enum SystemLanguage { English, Korean, Japanese, Thai }

	public static class Application
	{
		public static SystemLanguage systemLanguage { get { return Engine.Language; } }
		public static string persistentDataPath { get { return Engine.DataPath; } }
		public static void OpenURL(string url)
		{
			Engine.OpenedUrls.Add(url);
			Console.WriteLine("open " + url);
		}
		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	// Kept in a file in Application.persistentDataPath, as Unity keeps them across runs.
	public static class PlayerPrefs
	{
		internal static Dictionary<string, string> loaded;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
		static Dictionary<string, string> Prefs
		{
			get
			{
				if (loaded == null)
					loaded = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
						: new Dictionary<string, string>();
				return loaded;
			}
		}
		static void Set(string key, string value)
		{
			Prefs[key] = value;
			// Every set writes the whole file at once, unlike Unity, which may keep changes in
			// memory until Save or quit.
			Save();
		}
		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs));
		}
		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Prefs.Remove(key)) Save(); }
		public static int GetInt(string key, int defaultValue = 0) { return Prefs.TryGetValue(key, out var v) ? int.Parse(v) : defaultValue; }
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static string GetString(string key, string defaultValue = "") { return Prefs.TryGetValue(key, out var v) ? v : defaultValue; }
		public static void SetString(string key, string value) { Set(key, value); }
	}

	// Over the public (and [SerializeField]) fields, as Unity's JsonUtility.
	public static class JsonUtility
	{
		static IEnumerable<FieldInfo> Fields(Type type)
		{
			return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(f => f.IsPublic && (f.Attributes & FieldAttributes.NotSerialized) == 0 || f.IsDefined(typeof(SerializeField)))
				.Where(f => !typeof(Object).IsAssignableFrom(f.FieldType) && f.DeclaringType.Assembly != typeof(Engine).Assembly);
		}
		public static string ToJson(object obj)
		{
			var values = Fields(obj.GetType()).ToDictionary(f => f.Name, f => f.GetValue(obj));
			return JsonSerializer.Serialize(values);
		}
		public static void FromJsonOverwrite(string json, object objectToOverwrite)
		{
			using (var doc = JsonDocument.Parse(json))
				foreach (var f in Fields(objectToOverwrite.GetType()))
					if (doc.RootElement.TryGetProperty(f.Name, out var value))
						f.SetValue(objectToOverwrite, value.Deserialize(f.FieldType));
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
