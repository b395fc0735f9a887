// What every test shares: a fresh save folder and a new Host (the stand-in reset), as a launch on a new phone.
using System;
using System.IO;
using System.Linq;
using SlimeEvolution;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share DataManager.Instance and Engine.Objects, so they run one at a time; xUnit builds a
/// new instance per test, so each gets its own folder.
/// </summary>
public abstract class GameTest : IDisposable
{
	/// <summary>
	/// Deleted in Dispose, so no save carries over between tests.
	/// </summary>
	protected readonly string dir = Path.Combine(Path.GetTempPath(), "slime-tests", Guid.NewGuid().ToString("N"));
	protected Host host;

	protected DataManager Data { get { return DataManager.Instance; } }

	// Launches the game (again, after a quit: the same save folder).
	protected void Launch(SystemLanguage language = SystemLanguage.English)
	{
		host = new Host(dir, language);
	}

	// A saved game past the tutorial, set up through the game's own save, then launched.
	protected void LaunchSaved(Action<DataManager> setup, SystemLanguage language = SystemLanguage.English)
	{
		Launch(language);
		// Clears the new game's starting slime, so the field holds only what setup gives.
		Array.Clear(Data.slimeCount, 0, Data.slimeCount.Length);
		Data.tutorial = false;
		setup(Data);
		// Saved and relaunched, so the state is loaded the way a continue loads it.
		SaveAndLoad.Save();
		Launch(language);
	}

	// Runs the commands; returns all they printed.
	protected string Do(params string[] commands)
	{
		return string.Join("\n", commands.Select(c => host.Do(c)));
	}

	/// <summary>
	/// ToBinary keeps the DateTime's kind; PlayerPrefs stores it as text.
	/// </summary>
	protected static void StoreTime(DateTime time) { PlayerPrefs.SetString("SaveTime", time.ToBinary().ToString()); }

	protected static GameObject Find(string name)
	{
		return Engine.Objects.FirstOrDefault(g => g.name == name || g.name == name + "(Clone)");
	}

	protected static bool Open(string name)
	{
		GameObject go = Find(name);
		// A missing object counts as closed.
		return go != null && go.activeInHierarchy;
	}

	protected static int OnField(int kind)
	{
		return Engine.Objects.Count(g => g.activeInHierarchy && g.GetComponent<SlimeCtrl>() != null && g.GetComponent<SlimeCtrl>().slimeNum == kind);
	}

	public void Dispose()
	{
		if (Directory.Exists(dir)) Directory.Delete(dir, true);
	}
}
