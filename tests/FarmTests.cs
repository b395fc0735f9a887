// The farm: tutorial, continuing, shovels, merges, seed and special evolution, poo, selling, and the rules under them.
using System;
using System.Linq;
using SlimeEvolution;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FarmTests : GameTest
{
	/// <summary>
	/// Counts active objects by name, where a name also matches its "(Clone)" instance; Find only
	/// returns the first match, so this is the way to check how many shovels, poos or hints are
	/// showing.
	/// </summary>
	static int Count(string name)
	{
		return Engine.Objects.Count(g => g.activeInHierarchy && (g.name == name || g.name == name + "(Clone)"));
	}

	/// <summary>
	/// Uses the same filter as OnField but returns the slimes themselves, so a test can look at one
	/// slime's child objects, such as its level text.
	/// </summary>
	static GameObject[] Slimes(int kind)
	{
		return Engine.Objects.Where(g => g.activeInHierarchy && g.GetComponent<SlimeCtrl>() != null && g.GetComponent<SlimeCtrl>().slimeNum == kind).ToArray();
	}

	static string TextOf(string name) { return Find(name).GetComponent<Text>().text; }

	/// <summary>
	/// Counts the recorded effect clips with this name; the seed tests use it to check that exactly
	/// one error sound played.
	/// </summary>
	static int Played(string clip)
	{
		return SoundManager.Instance.SFXSource.Played.Count(c => c != null && c.name == clip);
	}

	// Drops a slime on the courier; a drop in the frame of SlimeCtrl's 0.3 s ResetSellMode is missed, so the player drops it again.
	void DropOnCourier(string slime)
	{
		Do("drag " + slime + " Courier", "wait 0.5");
		// Retries only when the sell panel did not open. A second miss is not retried here, so it
		// shows up in the caller's assertions.
		if (!Open("sellPanel")) Do("drag " + slime + " Courier", "wait 0.5");
	}

	[Fact]
	public void NewGameTutorial()
	{
		// A first launch has no save, so the tutorial starts with a single kind-0 slime.
		Launch();
		Assert.Equal(1, OnField(0));
		Do("wait 2.1");
		Assert.True(Open("tutorialDialog1"));
		Assert.Equal(1, Count("Shovel"));
		Assert.Equal(1, Count("TutorialFinger"));
		// Tapping the tutorial shovel closes the first dialog and its finger hint. The new kind-0
		// slime is checked only after two more seconds.
		Do("tap Shovel", "wait 1");
		Assert.False(Open("tutorialDialog1"));
		Assert.Equal(0, Count("TutorialFinger"));
		Do("wait 2");
		Assert.Equal(2, OnField(0));
		Assert.True(Open("tutorialDialog2"));
		Assert.Equal(1, Count("TutorialMerge"));
		// Merging the two kind-0 slimes ends the tutorial: the flag clears and the only shovel
		// goes away. A fresh shovel appears within 2.5 s.
		Do("drag Slime0#2 Slime0");
		Assert.Equal(0, Count("TutorialMerge"));
		Assert.False(Open("tutorialDialog2"));
		Assert.False(Data.tutorial);
		Assert.Equal(0, OnField(0));
		Assert.Equal(1, OnField(1));
		Assert.Equal(0, Count("Shovel"));
		Do("wait 2.5");
		Assert.Equal(1, Count("Shovel"));
	}

	[Fact]
	public void ContinueShowsOfflineEarnings()
	{
		// Ten minutes away with two kind-0 slimes and one kind-3 slime. The 560 gold fits 600 s /
		// 15 = 40 drops of (2 × 1 + 12) gold, added to the 1000 already held.
		LaunchSaved(d =>
		{
			d.slimeCount[0] = 2;
			d.slimeCount[3] = 1;
			d.currentMoney = 1000;
			d.spawnShovelNum = 2;
			StoreTime(DateTime.Now.AddMinutes(-10));
		});
		Do("wait 0.5");
		Assert.Equal(2, OnField(0));
		Assert.Equal(1, OnField(3));
		Assert.Equal(2, Data.slimeCount[0]);
		Assert.Equal(2, Count("Shovel"));
		Assert.Equal(560, CalculateInfo.Instance.sumOfEarn);
		Assert.Equal(1560, Data.currentMoney);
		Assert.True(Open("earnGoldPanel"));
		Assert.Equal("Your Slime earned\n560 gold \nin the meantime.", TextOf("earnGoldText"));
		Do("click okay_EarnGold CloseEarnGoldPanel");
		Assert.False(Open("earnGoldPanel"));
		// killed before the next autosave: the launch's earnings stay, and are not paid again
		Do("quit");
		Launch();
		// The upper bound leaves room for a payment of a gold or two for the moments between the
		// two launches.
		Assert.InRange(Data.currentMoney, 1560, 1562);
	}

	[Fact]
	public void ShovelsAppearAndDig()
	{
		LaunchSaved(d => d.slimeCount[0] = 1);
		Assert.Equal(0, Count("Shovel"));
		// No shovel at launch, three after 35 s, and still three 30 s later: the field caps them
		// at three, and spawnShovelNum follows the count.
		Do("wait 35");
		Assert.Equal(3, Count("Shovel"));
		Do("wait 30");
		Assert.Equal(3, Count("Shovel"));
		Assert.Equal(3, Data.spawnShovelNum);
		// Each dig takes one shovel and lowers spawnShovelNum. The golden shovel appears within
		// the long wait, and digging it makes a kind-2 slime instead of kind 0.
		Do("tap Shovel", "wait 1.5");
		Assert.Equal(2, OnField(0));
		Assert.Equal(2, Count("Shovel"));
		Assert.Equal(2, Data.spawnShovelNum);
		Do("wait 1200");
		Assert.Equal(1, Count("GoldenShovel"));
		Do("tap GoldenShovel", "wait 1.5");
		Assert.Equal(0, Count("GoldenShovel"));
		Assert.Equal(1, OnField(2));
	}

	[Fact]
	public void MergeTwoOfAKind()
	{
		LaunchSaved(d => { d.slimeCount[1] = 2; d.slimeMaxLevel = 1; });
		Do("wait 0.5");
		Assert.False(Data.unlockSlime[2]);
		// Two kind-1 slimes become one kind-2 slime. This unlocks kind 2, raises slimeMaxLevel to
		// 2 and opens the achievement dialog.
		Do("drag Slime1#2 Slime1", "wait 0.5");
		Assert.Equal(0, OnField(1));
		Assert.Equal(1, OnField(2));
		Assert.Equal(0, Data.slimeCount[1]);
		Assert.Equal(1, Data.slimeCount[2]);
		Assert.True(Data.unlockSlime[2]);
		Assert.Equal(2, Data.slimeMaxLevel);
		Assert.True(Open("achievementDialog"));
		Do("click fieldGuideButtonImage SlimeDictionaryClick");
		Assert.True(Open("newSlimeDictionary"));
		// In the dictionary, an unlocked kind shows in full colour (slot 2) and a locked kind
		// shows black (slot 3).
		Assert.Equal(new Color32(255, 255, 255, 255), (Color32)Find("Slot2").transform.Find("SlimeImage").GetComponent<Image>().color);
		Assert.Equal(new Color32(0, 0, 0, 255), (Color32)Find("Slot3").transform.Find("SlimeImage").GetComponent<Image>().color);
	}

	[Fact]
	public void SeedEvolution()
	{
		// Eight kind-4 slimes give four merges, each taking two slimes. There is one seed of each
		// colour.
		LaunchSaved(d => { d.slimeCount[4] = 8; d.currentBlueSeed = 1; d.currentRedSeed = 1; d.currentGreenSeed = 1; });
		Do("wait 0.5", "drag Slime4#2 Slime4");
		Assert.True(Open("evolutionPanel"));
		// The evolution tutorial dialog shows only with the first panel; the second merge checks
		// that it stays closed.
		Assert.True(Open("tutorialEvolutionDialog"));
		Assert.Equal("Possession:1", TextOf("specialEvolutionBlueSeedText"));
		Do("click evolutionPanel BlueSlimeEvolution", "wait 0.5");
		Assert.False(Open("evolutionPanel"));
		Assert.Equal(1, OnField(10));
		Assert.Equal(0, Data.currentBlueSeed);
		Do("drag Slime4#2 Slime4");
		Assert.False(Open("tutorialEvolutionDialog"));
		Do("click evolutionPanel RedSlimeEvolution", "wait 0.5");
		Assert.Equal(1, OnField(20));
		// The blue seed is spent, so a second blue evolution plays the error clip and keeps the
		// panel open. Both slimes stay: 8 − 2 − 2 = 4 on the field.
		Do("drag Slime4#2 Slime4", "click evolutionPanel BlueSlimeEvolution", "wait 0.5");
		Assert.Equal(1, Played("errorClip"));
		Assert.True(Open("evolutionPanel"));
		Assert.Equal(4, OnField(4));
		// EvolutionSlime closes the panel without evolving. No object tagged EVOLUTION or ANOTHER
		// may be left behind.
		Do("click evolutionPanel EvolutionSlime");
		Assert.False(Open("evolutionPanel"));
		Assert.Equal(0, Engine.Objects.Count(g => g.tag == "EVOLUTION" || g.tag == "ANOTHER"));
		// Green uses the last seed, which leaves 2 kind-4 slimes. Each seed colour has made
		// exactly one slime, of kind 10, 20 and 30.
		Do("drag Slime4#2 Slime4", "click evolutionPanel GreenSlimeEvolution", "wait 0.5");
		Assert.Equal(1, OnField(30));
		Assert.Equal(2, OnField(4));
		Assert.Equal(2, Data.slimeCount[4]);
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Data.slimeCount[10], Data.slimeCount[20], Data.slimeCount[30] });
		Engine.FrameTime = 1f / 60f; // more frames than physics steps: the drop's frame may have none
		Do("drag Slime4#2 Slime4");
		Assert.True(Open("evolutionPanel"));
	}

	[Fact]
	public void SpecialEvolution()
	{
		// Seven special seeds. The first special evolution costs one of them and the second costs
		// the six that are left.
		LaunchSaved(d => { d.slimeCount[19] = 1; d.slimeCount[29] = 1; d.slimeCount[41] = 1; d.slimeCount[43] = 1; d.currentSpecialSeed = 7; });
		Do("wait 0.5", "drag Slime19 Slime29");
		Assert.True(Open("specialEvolutionPanel"));
		Assert.Contains("Mobi,Bokeno", TextOf("specialEvolutionExplanationText"));
		// Special1 turns the 19 + 29 pair into kind 40, takes one seed (7 → 6) and sets
		// firstSpecialSlimeGet.
		Do("click specialEvolutionPanel Special1SlimeEvolution", "wait 0.5");
		Assert.False(Open("specialEvolutionPanel"));
		Assert.Equal(1, OnField(40));
		Assert.Equal(0, OnField(19) + OnField(29));
		Assert.Equal(6, Data.currentSpecialSeed);
		Assert.True(Data.firstSpecialSlimeGet);
		Do("drag Slime40 Slime41");
		Assert.True(Open("specialEvolutionPanel2"));
		// Special2 turns 40 + 41 into a second kind-43 slime and spends the remaining six seeds.
		Do("click specialEvolutionPanel2 Special2SlimeEvolution", "wait 0.5");
		Assert.Equal(2, OnField(43));
		Assert.Equal(0, OnField(40) + OnField(41));
		Assert.Equal(0, Data.currentSpecialSeed);
		// Two kind-43 slimes don't make a new kind. They become one slime, BBLevel goes to 1, and
		// the label shows level + 1 as "Lv.2".
		Do("drag Slime43#2 Slime43", "wait 0.5");
		Assert.Equal(1, OnField(43));
		Assert.Equal(1, Data.slimeCount[43]);
		Assert.Equal(1, Data.BBLevel);
		Assert.Equal("Lv.2", Slimes(43).Single().transform.Find("LevelCanvas/slimeLevelText").GetComponent<Text>().text);
	}

	[Fact]
	public void PooDropsAndPays()
	{
		LaunchSaved(d => { d.slimeCount[3] = 1; d.currentMoney = 5; });
		// No poo at 13 s, one by 17.5 s. Tapping it pays kind 3's 12 gold: 5 + 12 = 17.
		Do("wait 13");
		Assert.Equal(0, Count("Poo"));
		Do("wait 4.5");
		Assert.Equal(1, Count("Poo"));
		Do("tap Poo");
		Assert.Equal(0, Count("Poo"));
		Assert.Equal(17, Data.currentMoney);
	}

	[Fact]
	public void SellOnTheCourier()
	{
		// 38 + 1 + 1 = 40 fills the field, so the counter reads 40/40 and turns red.
		LaunchSaved(d => { d.slimeCount[0] = 38; d.slimeCount[12] = 1; d.slimeCount[13] = 1; });
		Do("wait 0.5");
		Assert.Equal("40/40", TextOf("slimeCountText"));
		Assert.Equal(new Color32(255, 0, 0, 255), (Color32)Find("slimeCountText").GetComponent<Text>().color);
		// The first courier tap shows the sell tutorial once and sets sellTutorial. The second
		// tap, after it is closed, no longer opens it.
		Do("tap Courier");
		Assert.True(Open("sellTutorialDialog"));
		Assert.True(Data.sellTutorial);
		Do("click sellTutorialDialog CloseSellTutorial", "tap Courier");
		Assert.False(Open("sellTutorialDialog"));

		DropOnCourier("Slime12");
		Assert.True(Open("sellPanel"));
		Assert.Equal("Do you want to sell this slime 100Kgold?", TextOf("sellText"));
		// Kind 12 sells for 100000 after a single confirmation. The counter drops to 39/40 and
		// turns white again.
		Do("click sellPanel YesSellFirst", "wait 0.5");
		Assert.False(Open("sellPanel"));
		Assert.False(Open("reallySellPanel"));
		Assert.Equal(0, OnField(12));
		Assert.Equal(100000, Data.currentMoney);
		Assert.Equal("39/40", TextOf("slimeCountText"));
		Assert.Equal(new Color32(255, 255, 255, 255), (Color32)Find("slimeCountText").GetComponent<Text>().color);

		DropOnCourier("Slime13");
		// NoSell keeps the slime. The drop is then made again, because the next sale needs the
		// panel opened anew.
		Do("click sellPanel NoSell", "wait 0.5");
		Assert.False(Open("sellPanel"));
		Assert.Equal(1, OnField(13));
		DropOnCourier("Slime13");
		// Kind 13 asks a second time. The slime stays until YesSell on reallySellPanel, which adds
		// 260000 to reach 360000.
		Do("click sellPanel YesSellFirst");
		Assert.False(Open("sellPanel"));
		Assert.True(Open("reallySellPanel"));
		Assert.Equal(1, OnField(13));
		Do("click reallySellPanel YesSell", "wait 0.5");
		Assert.False(Open("reallySellPanel"));
		Assert.Equal(0, OnField(13));
		Assert.Equal(0, Data.slimeCount[13]);
		Assert.Equal(360000, Data.currentMoney);
	}

	// Two of a kind dragged together: 0–3, 10–18, 20–28, 30–38 merge into the next; 4 opens the seed panel; 19, 29, 39, 40–42 stay apart; 43–45 level up.
	[Fact]
	public void WhichPairsMerge()
	{
		// Every kind with a poo price, in ascending order, each in a fresh saved game holding two
		// of that kind.
		foreach (int kind in Scenes.PooPrice.Keys.OrderBy(k => k))
		{
			LaunchSaved(d => d.slimeCount[kind] = 2);
			Do("wait 0.2", "drag Slime" + kind + "#2 Slime" + kind, "wait 0.5");
			// Worked cases: kind 3 merges into 4; kind 19 does not (19 % 10 == 9) and leaves 2;
			// kind 4 does not merge, leaves 2 and opens the seed panel; kind 44 leaves 1 and
			// raises RRLevel.
			bool merges = kind < 4 || kind >= 10 && kind < 40 && kind % 10 != 9;
			int left = merges ? 0 : kind >= 43 ? 1 : 2;
			Assert.True(left == OnField(kind), "kind " + kind);
			Assert.Equal(left, Data.slimeCount[kind]);
			Assert.Equal(kind == 4, Open("evolutionPanel"));
			Assert.False(Open("specialEvolutionPanel") || Open("specialEvolutionPanel2"), "kind " + kind);
			if (merges) Assert.True(OnField(kind + 1) == 1 && Data.slimeCount[kind + 1] == 1, "kind " + kind);
			if (kind >= 43) Assert.Equal(new[] { kind == 43 ? 1 : 0, kind == 44 ? 1 : 0, kind == 45 ? 1 : 0 }, new[] { Data.BBLevel, Data.RRLevel, Data.GGLevel });
		}
		LaunchSaved(d => { d.slimeCount[0] = 1; d.slimeCount[1] = 1; d.slimeCount[19] = 1; d.slimeCount[40] = 1; });
		// Slimes of different kinds, including 19 or 40 dropped on a plain kind, stay apart and
		// open no special panel.
		Do("wait 0.2", "drag Slime0 Slime1", "drag Slime19 Slime0", "drag Slime40 Slime19", "wait 0.5");
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { OnField(0), OnField(1), OnField(19), OnField(40) });
		Assert.False(Open("specialEvolutionPanel") || Open("specialEvolutionPanel2"));
	}

	// The other special pairs, each making its own kind (19+29 and 40+41 are in SpecialEvolution); too few seeds: error and nothing made.
	[Fact]
	public void SpecialPairsMakeTheirKind()
	{
		// Each tuple holds the dragged kind, the target kind and the resulting kind. Pairs below
		// 40 use the first special panel; the others use the second.
		foreach (var (a, b, made) in new[] { (39, 19, 41), (29, 39, 42), (42, 40, 44), (41, 42, 45) })
		{
			string panel = a < 40 ? "specialEvolutionPanel" : "specialEvolutionPanel2";
			string evolve = a < 40 ? "Special1SlimeEvolution" : "Special2SlimeEvolution";
			// The seed count starts one short: 0 where one is needed, 5 where six are needed. This
			// produces the error first.
			LaunchSaved(d => { d.slimeCount[a] = 1; d.slimeCount[b] = 1; d.currentSpecialSeed = a < 40 ? 0 : 5; });
			Do("wait 0.2", "drag Slime" + a + " Slime" + b, "click " + panel + " " + evolve, "wait 0.5");
			Assert.Equal(1, Played("errorClip"));
			Assert.True(Open(panel));
			// The seeds are set while the panel stays open, so the same panel is used for the
			// retry.
			Data.currentSpecialSeed = a < 40 ? 1 : 6;
			Do("click " + panel + " " + evolve, "wait 0.5");
			Assert.False(Open(panel));
			Assert.True(OnField(made) == 1 && Data.slimeCount[made] == 1, a + "+" + b);
			// Both source slimes are gone and the seeds are spent exactly, which shows the cost is
			// 1 for the first panel and 6 for the second.
			Assert.Equal(new[] { 0, 0, 0 }, new[] { OnField(a), OnField(b), Data.slimeCount[a] + Data.slimeCount[b] + Data.currentSpecialSeed });
		}
	}

	// Every kind's price on the courier (SellController.PriceAndNameSet), and the good kinds (13–19, 23–29, 33–39) asking twice.
	[Fact]
	public void SellPrices()
	{
		// Prices for kinds 10 and above are indexed by kind % 10, with kind 24 as the single
		// exception. Kinds 0–4 use the basic table: kind 33 → 260000, kind 2 → 500.
		long[] series = { 16000, 40000, 100000, 260000, 640000, 1600000, 4000000, 10000000, 24000000, 56000000 };
		long[] basic = { 100, 200, 500, 1200, 3000 };
		var kinds = Scenes.PooPrice.Keys.Where(k => k < 40).OrderBy(k => k).ToList();
		// sellTutorial is already set, so the first courier tap does not show the tutorial.
		LaunchSaved(d => { foreach (int k in kinds) d.slimeCount[k] = 1; d.sellTutorial = true; });
		foreach (int kind in kinds)
		{
			long before = Data.currentMoney;
			DropOnCourier("Slime" + kind);
			Do("click sellPanel YesSellFirst");
			// Kinds 13–19, 23–29 and 33–39 open reallySellPanel; kinds 10–12, 20–22, 30–32 and 0–4
			// sell after one answer.
			bool good = kind % 10 >= 3 && kind >= 10;
			Assert.True(good == Open("reallySellPanel"), "kind " + kind);
			if (good) Do("click reallySellPanel YesSell");
			Do("wait 0.5");
			long price = kind < 10 ? basic[kind] : kind == 24 ? 520000 : series[kind % 10];
			Assert.True(price == Data.currentMoney - before, "kind " + kind + " sold for " + (Data.currentMoney - before));
			Assert.Equal(0, OnField(kind));
		}
		Assert.Equal("0/40", TextOf("slimeCountText"));
	}

	// Three hours away with the one-hour tractor: exactly an hour's poo (count × price × 3600 / pooDelay; 43 × its level + 1), and an hour's rest.
	[Fact]
	public void OfflineEarningsAreCapped()
	{
		LaunchSaved(d =>
		{
			d.slimeCount[0] = 2;
			d.slimeCount[3] = 1;
			d.slimeCount[43] = 1;
			d.BBLevel = 1;
			d.slimeMaxLevel = 43;
			d.currentMoney = 7;
			d.slimeRestTime[3] = 5000;
			StoreTime(DateTime.Now.AddHours(-3));
		});
		// One hour at 15 s a drop: kind 0 gives 2 × 1 × 240 = 480, kind 3 gives 12 × 240 = 2880,
		// and kind 43 at level 1 gives 1500000 × 2 × 240 = 720000000. The total is shown as
		// "720M".
		long hour = 2 * 1 * 3600 / 15 + 12 * 3600 / 15 + 1500000L * 2 * 3600 / 15;
		Assert.Equal(hour, CalculateInfo.Instance.sumOfEarn);
		Assert.Equal(hour + 7, Data.currentMoney);
		// Only one hour of rest is taken off, so kind 3's 5000 s falls to about 1400 s and not to
		// zero.
		Assert.InRange(Data.slimeRestTime[3], 1399f, 1400f);
		Do("wait 0.5");
		Assert.Equal("Your Slime earned\n720M gold \nin the meantime.", TextOf("earnGoldText"));
	}

	// What the game keeps survives a relaunch; the host's quit keeps only the last save, the game's own quit saves first.
	[Fact]
	public void SaveAndLoadRoundTrip()
	{
		LaunchSaved(d =>
		{
			// This value is above the 32-bit range, so the round trip shows money is kept at full
			// width.
			d.currentMoney = 123456789012;
			d.currentDiamond = 42;
			d.currentBlueSeed = 3;
			d.currentRedSeed = 4;
			d.currentGreenSeed = 5;
			d.currentSpecialSeed = 6;
			d.slimeCount[0] = 2;
			d.unlockSlime[17] = true;
			d.slimeRestTime[0] = 500;
			d.RRLevel = 2;
			d.slimeMaxLevel = 17;
			d.shovelSpawnDelay = 8.5f;
			d.maxSpawnShovelNum = 5;
			d.maxTotalSpendTime = 7200;
			d.sellTutorial = true;
			d.evolutionTutorial = false;
			d.musicOFF = true;
		});
		Do("wait 0.2");
		Assert.Equal(123456789012, Data.currentMoney);
		Assert.Equal(new[] { 42, 3, 4, 5, 6, 2, 5, 7200 }, new[] { Data.currentDiamond, Data.currentBlueSeed, Data.currentRedSeed, Data.currentGreenSeed,
			Data.currentSpecialSeed, Data.RRLevel, Data.maxSpawnShovelNum, Data.maxTotalSpendTime });
		Assert.Equal(2, OnField(0));
		Assert.True(Data.unlockSlime[17] && Data.sellTutorial && !Data.evolutionTutorial && !Data.tutorial);
		Assert.Equal(8.5f, Data.shovelSpawnDelay);
		Assert.InRange(Data.slimeRestTime[0], 499f, 500f);
		// musicOFF is applied on load: the button text changes and the listener volume is 0.
		Assert.Equal("Music OFF", TextOf("musicText"));
		Assert.Equal(0f, AudioListener.volume);

		// The host's quit comes without a game save, so after relaunch the merge is undone and no
		// earnings panel shows.
		Do("drag Slime0#2 Slime0", "quit");
		Launch();
		Assert.Equal(2, OnField(0));
		Assert.Equal(0, OnField(1));
		Assert.False(Open("earnGoldPanel"));

		// Quitting through the exit dialog saves first, so the merge into kind 1 survives. The
		// money is unchanged, though the earnings panel opens.
		Do("drag Slime0#2 Slime0", "key escape");
		Assert.True(Open("exitDialog"));
		Do("click exitDialog GameQuit");
		Assert.True(host.Quit);
		Launch();
		Assert.Equal(0, OnField(0));
		Assert.Equal(1, OnField(1));
		Assert.Equal(1, Data.slimeCount[1]);
		Assert.True(Open("earnGoldPanel"));
		Assert.Equal(123456789012, Data.currentMoney);
	}

	// The field holds 40 (specials not counted): at 40 a shovel shows the full dialog and stays; freeing a place lets it dig.
	[Fact]
	public void FullFieldRefusesToDig()
	{
		// The special kind 40 is not counted, so 38 + 1 + 1 reads 39/40. Two shovels are ready.
		LaunchSaved(d => { d.slimeCount[0] = 38; d.slimeCount[12] = 1; d.slimeCount[40] = 1; d.spawnShovelNum = 2; d.sellTutorial = true; });
		Do("wait 0.2");
		Assert.Equal("39/40", TextOf("slimeCountText"));
		Do("tap Shovel", "wait 1.5");
		Assert.Equal(39, OnField(0));
		Assert.Equal("40/40", TextOf("slimeCountText"));
		// At 40/40 the second shovel opens the full dialog and stays on the field. spawnShovelNum
		// keeps only the one already used.
		Do("tap Shovel", "wait 1.5");
		Assert.True(Open("slimeFullDialog"));
		Assert.Equal(39, OnField(0));
		Assert.Equal(1, Count("Shovel"));
		Assert.Equal(1, Data.spawnShovelNum);
		Do("click slimeFullDialog SlimeMaxDialogClose");
		Assert.False(Open("slimeFullDialog"));
		// Selling kind 12 frees a place, so the same shovel can now dig and leaves no shovel.
		DropOnCourier("Slime12");
		Do("click sellPanel YesSellFirst", "wait 0.5");
		Assert.Equal("39/40", TextOf("slimeCountText"));
		Do("tap Shovel", "wait 1.5");
		Assert.False(Open("slimeFullDialog"));
		Assert.Equal(40, OnField(0));
		Assert.Equal(0, Count("Shovel"));
	}
}
