// The farm's screens: shop, boxes, dictionary, options, leaving, hunt selection, cure, promotion, gems, language, sound.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreensTests : GameTest
{
	// A saved game whose slimes reach no new highest kind (no achievement dialog at launch).
	void Saved(Action<DataManager> setup, SystemLanguage language = SystemLanguage.English)
	{
		// The 45 is assigned before setup runs, so a test's setup can still override
		// slimeMaxLevel; GemsByAdAchievementAndReview sets it to 1 to get the achievement dialog.
		LaunchSaved(d => { d.slimeMaxLevel = 45; setup(d); }, language);
	}

	/// <summary>
	/// Throws if the object is missing or has no Text component, so a renamed label fails the test
	/// at this lookup rather than at the comparison.
	/// </summary>
	static string Txt(string name) { return Find(name).GetComponent<Text>().text; }
	/// <summary>
	/// Takes pairs of object name then expected text, for example ("moneyText", "200"); an
	/// odd-length argument list throws IndexOutOfRangeException on its last name.
	/// </summary>
	static void Shows(params string[] nameThenText) { for (int i = 0; i < nameThenText.Length; i += 2) Assert.Equal(nameThenText[i + 1], Txt(nameThenText[i])); }
	/// <summary>
	/// Returns null instead of throwing when the Image has no sprite, so a test can compare against
	/// a name without a separate null check.
	/// </summary>
	static string SpriteOf(string name) { return Find(name).GetComponent<Image>().sprite?.name; }
	/// <summary>
	/// Last() throws if no effect has been played yet, so call it only after an action that makes a
	/// sound.
	/// </summary>
	static string LastSfx() { return SoundManager.Instance.SFXSource.Played.Last().name; }
	/// <summary>
	/// Counts every errorClip played since launch; tests compare it before and after an action, or
	/// against a running total.
	/// </summary>
	static int ErrorSounds() { return SoundManager.Instance.SFXSource.Played.Count(c => c.name == "errorClip"); }
	static string Bgm() { return SoundManager.Instance.BGMSource.clip.name; }
	/// <summary>
	/// Only shovels active in the hierarchy count, so pooled or hidden instances are not included.
	/// </summary>
	static int Shovels() { return Engine.Objects.Count(g => g.activeInHierarchy && g.GetComponent<ShovelCtrl>() != null); }
	static int Slimes() { return Engine.Objects.Count(g => g.activeInHierarchy && g.GetComponent<SlimeCtrl>() != null); }

	[Fact]
	public void ShopUpgradesSeedsAndTabs()
	{
		// 3400 money and 25 gems are just enough for the seven purchases below, leaving 200 money
		// and 5 gems.
		Saved(d => { d.currentMoney = 3400; d.currentDiamond = 25; });
		Do("click shopButtonImage UpgradePanelClick");
		Assert.True(Open("upgradePanel") && Open("itemScrollRect"));
		// Each of the two delay upgrades costs 100 at this level, so the three seeds together cost
		// 3000 (3400 - 200 - 200 = 3000); the tractor and max shovel upgrades together cost 20
		// gems.
		Do("click shovelSpawnPriceText PurchaseShovelSpawnDelay", "click slimePooPriceText PurchaseSlimePooDelay",
			"click blueSeedPriceText PurchaseBlueSeed", "click redSeedPriceText PurchaseRedSeed", "click greenSeedPriceText PurchaseGreenSeed",
			"click maxTotalPriceText PurchaseTractor", "click maxSpawnShovelNumPriceText PurchaseMaxShovelNum", "wait 0.5");
		// Delays of 9 s and 14 s mean each upgrade removed one second, from 10 s and 15 s.
		Assert.Equal((200L, 5, 9f, 14f), (Data.currentMoney, Data.currentDiamond, Data.shovelSpawnDelay, Data.pooDelay));
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Data.currentBlueSeed, Data.currentRedSeed, Data.currentGreenSeed });
		// 5400 seconds is shown as "1.5H", and the shovel limit went from 3 to 4.
		Assert.Equal((5400, 4), (Data.maxTotalSpendTime, Data.maxSpawnShovelNum));
		Shows("shovelSpawnDelayText", "9s▶8s", "shovelSpawnPriceText", "1K", "slimePooDelayText", "14s▶13s", "slimePooPriceText", "1K",
			"greenSeedPurchaseNumberText", "1\npurchased", "redSeedPriceText", "1.5K", "maxTotalSpendTimeText", "1.5H", "maxTotalPriceText", "14",
			"maxSpawnShovelNumText", "4▶5", "maxSpawnShovelNumPriceText", "13", "moneyText", "200", "blueSeedText", "1");

		// With 200 money and 5 gems left, both purchases are refused: each plays errorClip and
		// nothing is deducted.
		Do("click blueSeedPriceText PurchaseBlueSeed", "click maxTotalPriceText PurchaseTractor");
		Assert.Equal(2, ErrorSounds());
		Assert.Equal((200L, 5, 1), (Data.currentMoney, Data.currentDiamond, Data.currentBlueSeed));

		// The true argument presumably marks a tab click; after it only the box list is open and
		// the box tab shows its onSprite.
		Do("click topBoxTitle BoxButtonClick true");
		Assert.True(Open("boxScrollRect") && !Open("itemScrollRect") && !Open("diamondScrollRect"));
		Assert.Equal("onSprite", SpriteOf("topBoxTitle"));
		Do("click topDiamondTitle DiamondButtonClick true");
		Assert.True(Open("diamondScrollRect") && !Open("boxScrollRect"));
		// Closing the shop after switching back to the item tab resets the diamond tab to
		// offSprite.
		Do("click topItemTitle ItemButtonClick true", "click shopButtonImage UpgradePanelClick");
		Assert.Equal("offSprite", SpriteOf("topDiamondTitle"));
		Assert.False(Open("upgradePanel"));
		// After 45 seconds the field holds 4 shovels, matching the raised limit bought above.
		Do("wait 45");
		Assert.Equal(4, Shovels());
	}

	[Fact]
	public void MysteriousSeedBoughtAfterConfirmation()
	{
		// Twenty billion covers one money purchase at 15 billion (20G - 15G = 5G), and 100 gems
		// cover one gem purchase at 80.
		Saved(d => { d.currentMoney = 20000000000; d.currentDiamond = 100; });
		// The purchase happens only after the yes button in the reallyBuySpecialSeed dialog;
		// answering no closes the dialog and leaves the count at 0.
		Do("click shopButtonImage UpgradePanelClick", "click specialSeedExplanationText ConfirmPurchaseSpecialSeedByMoney true");
		Assert.True(Open("reallyBuySpecialSeed"));
		Do("click noSpecialSeedButton NoPurchaseSpecialSeed");
		Assert.False(Open("reallyBuySpecialSeed"));
		Assert.Equal(0, Data.currentSpecialSeed);
		Do("click specialSeedExplanationText ConfirmPurchaseSpecialSeedByMoney true", "click yesSpecialSeedButton YesPurchaseSpecialSeed");
		Assert.False(Open("reallyBuySpecialSeed"));
		Assert.Equal((1, 5000000000L), (Data.currentSpecialSeed, Data.currentMoney));
		// The false argument selects payment in gems: money stays at 5G while gems drop from 100
		// to 20.
		Do("click specialSeedExplanationText ConfirmPurchaseSpecialSeedByMoney false", "click yesSpecialSeedButton YesPurchaseSpecialSeed", "wait 0.5");
		Assert.Equal((2, 20, 5000000000L), (Data.currentSpecialSeed, Data.currentDiamond, Data.currentMoney));
		Assert.EndsWith("possession : 2", Txt("specialSeedExplanationText"));
		Shows("moneyText", "5G");
	}

	[Fact]
	public void SlimeBoxesRevealFiveSlimes()
	{
		// One slime on the field plus the five from the box gives the 6 counted later.
		Saved(d => { d.slimeCount[0] = 1; d.currentDiamond = 38; });
		// A normal box costs 5 gems (38 to 33), and its five slots start covered with a veil
		// sprite.
		Do("click shopButtonImage UpgradePanelClick", "click topBoxTitle BoxButtonClick true", "click normalBoxbuyButtonText RandomBoxSorting false");
		Assert.Equal(33, Data.currentDiamond);
		Assert.True(Open("randomBoxPanel"));
		Assert.All(Enumerable.Range(0, 5), i => Assert.StartsWith("veil", SpriteOf("BoxSlot" + i)));
		// After four of five slots are opened the exit button is still hidden, and an opened slot
		// can no longer be clicked.
		for (int i = 0; i < 4; i++) Do("click BoxSlot" + i + " RandomBoxResult " + i);
		Assert.False(Open("randomboxExitButton"));
		Assert.Contains("not interactable", Do("click BoxSlot0 RandomBoxResult 0"));
		Do("click BoxSlot4 RandomBoxResult 4");
		Assert.True(Open("randomboxExitButton"));
		Assert.Equal(6, Slimes());
		Assert.Equal(6, Data.slimeCount.Sum());
		Assert.All(Enumerable.Range(0, 5), i => Assert.StartsWith("slimeReward", SpriteOf("BoxSlot" + i)));
		Do("click randomboxExitButton CloseRandomBoxPanel");
		Assert.False(Open("randomBoxPanel"));

		// The advanced box costs 30 gems, from 33 down to 3.
		Do("click advancedBoxbuyButtonText RandomBoxSorting true");
		Assert.Equal(3, Data.currentDiamond);
		for (int i = 0; i < 5; i++) Do("click BoxSlot" + i + " RandomBoxResult " + i);
		Assert.True(Open("randomboxExitButton"));
		// Skip(6) drops the six slimes already present, so only the five from the advanced box are
		// checked, in object order.
		var premium = Engine.Objects.Where(g => g.activeInHierarchy && g.GetComponent<SlimeCtrl>() != null).Skip(6).Select(g => g.GetComponent<SlimeCtrl>().slimeNum).ToList();
		Assert.Equal(5, premium.Count);
		// Every advanced-box kind is either 4 or lies between 10 and 39 with a last digit of 0 to
		// 4; for example 23 passes, and 15 or 40 fail.
		Assert.All(premium, k => Assert.True(k == 4 || k % 10 <= 4 && k >= 10 && k < 40, "kind " + k));
		// With 3 gems left the normal box is refused: no panel opens, errorClip plays and the gems
		// stay at 3.
		Do("click randomboxExitButton CloseRandomBoxPanel", "click normalBoxbuyButtonText RandomBoxSorting false");
		Assert.False(Open("randomBoxPanel"));
		Assert.Equal("errorClip", LastSfx());
		Assert.Equal(3, Data.currentDiamond);
	}

	[Fact]
	public void DictionaryPagesAndDetails()
	{
		// Only kinds 0 and 43 are owned, so only Slot0 and Slot43 show the unlocked sprite.
		Saved(d => { d.slimeCount[0] = 1; d.slimeCount[43] = 1; d.BBLevel = 2; });
		Do("click fieldGuideButtonImage SlimeDictionaryClick");
		Assert.True(Open("newSlimeDictionary") && Open("SlimeSlotSet0"));
		Assert.Equal("unlockSprite", SpriteOf("Slot0"));
		Assert.NotEqual("unlockSprite", SpriteOf("Slot1"));
		Assert.Equal("Momo", Txt("slimeTitleText"));
		Do("click nextButtonImage NextButton");
		Assert.True(Open("SlimeSlotSet1") && !Open("SlimeSlotSet0"));
		Assert.Equal("Water Slime", Txt("attribueTitleText"));
		// Pressing previous twice from page 1 wraps from page 0 to SlimeSlotSet4, so the
		// dictionary has five pages.
		Do("click previousButtonImage PreviousButton", "click previousButtonImage PreviousButton");
		Assert.True(Open("SlimeSlotSet4") && !Open("SlimeSlotSet0"));
		Assert.Equal("Special Slime", Txt("attribueTitleText"));
		Assert.Equal("unlockSprite", SpriteOf("Slot43"));
		var oceanif = Find("Slot43").transform.Find("SlimeImage").GetComponent<Image>();
		Assert.Equal("specialSlimeMiniSprite3", oceanif.sprite.name);
		// An owned slime's mini image is drawn in plain white, not tinted.
		Assert.Equal(Color.white.ToString(), oceanif.color.ToString());
		// Selecting slot 43 fills the detail area: title with level, poo price, description, stats
		// with the bonus in green, five stars, the check mark on the slot and the poo tag sprite.
		Do("click Slot43 ClickSlimeButton 43");
		Shows("slimeTitleText", "Oceanif Lv.3", "pooPriceText", "4500000");
		Assert.StartsWith("Oceanif is huge whale.", Txt("slimeExplanationText"));
		Assert.StartsWith("Type: Special Blue\nHealth: 640<color=#008000ff>(+512)</color>", Txt("slimeStatInfoText"));
		Assert.All(Enumerable.Range(1, 5), i => Assert.True(Find("Star" + i).GetComponent<Image>().enabled));
		Assert.True(Find("Slot43").transform.Find("Check").GetComponent<Image>().enabled);
		Assert.Equal("slimePooTagSprite4", SpriteOf("slimePooTagImage"));
		// After moving back to page 0 and selecting kind 0, the details show Momo with a poo price
		// of 1 and the check mark leaves Slot43.
		Do("click Slot44 ClickSlimeButton 44", "click nextButtonImage NextButton", "click Slot0 ClickSlimeButton 0");
		Shows("slimeTitleText", "Momo", "pooPriceText", "1", "attribueTitleText", "Basic Slime");
		Assert.False(Find("Star1").GetComponent<Image>().enabled);
		Assert.False(Find("Slot43").transform.Find("Check").GetComponent<Image>().enabled);
		Do("click fieldGuideButtonImage SlimeDictionaryClick");
		Assert.False(Open("newSlimeDictionary"));
	}

	[Fact]
	public void OptionsPanel()
	{
		// Two slimes of kind 0 and three shovels give the counts checked below.
		Saved(d => { d.slimeCount[0] = 2; d.spawnShovelNum = 3; });
		Do("tap Setting");
		Assert.True(Open("optionPanel"));
		Shows("musicText", "Music ON");
		Do("click musicText MusicOnOFF");
		Shows("musicText", "Music OFF");
		// Turning music off sets the saved flag and mutes the whole AudioListener, not just the
		// music source.
		Assert.True(Data.musicOFF && AudioListener.volume == 0f);
		Do("click musicText MusicOnOFF");
		Assert.Equal(1f, AudioListener.volume);

		Do("click stopSlimeMoveText StopSlimeMove");
		Shows("stopSlimeMoveText", "Move Slimes");
		var slime = Find("Slime0");
		// The first wait lets movement already in progress stop before the position is recorded;
		// the second shows that it stays still.
		Do("wait 3");
		Vector3 before = slime.transform.position;
		Do("wait 8");
		Assert.Equal(before.ToString(), slime.transform.position.ToString());
		Do("click stopSlimeMoveText StopSlimeMove");
		Shows("stopSlimeMoveText", "Stop Slimes");
		Assert.True(slime.GetComponent<SlimeCtrl>().slimeMove);

		Assert.Equal(3, Shovels());
		Do("click showShovelText ShowShovelOnOFF");
		Shows("showShovelText", "Show Shovel");
		// While shovels are hidden they still exist (the count stays 3) but taps on them are
		// rejected.
		Assert.Contains("cannot be tapped", Do("tap Shovel"));
		var old = Find("Shovel");
		// Reopening the settings through PauseAndSetting destroys the old shovel objects and
		// creates three new ones; the Unity null check confirms the old one was destroyed.
		Do("click optionPanel PauseAndSetting");
		Assert.Equal(3, Shovels());
		Assert.True(old == null);
		Assert.Contains("cannot be tapped", Do("tap Shovel"));
		Do("click showShovelText ShowShovelOnOFF");
		Shows("showShovelText", "Hide Shovel");
		// Once shovels are visible again, tapping one digs up a slime: slimes go from 2 to 3.
		Do("tap Shovel", "wait 2");
		Assert.Equal(3, Slimes());

		Do("click optionPanel GoToFanCafe");
		Assert.Contains("http://cafe.naver.com/slimeevolution", Engine.OpenedUrls);
		// Rank and achievement buttons only report that they are not shown in this run; the opened
		// page and these messages are all that is checked.
		Assert.Contains("leaderboards are not shown", Do("click optionPanel SeeRank"));
		Assert.Contains("achievements are not shown", Do("click optionPanel SeeAchievement"));
		Do("tap Setting");
		Assert.False(Open("optionPanel"));
	}

	[Fact]
	public void LeavingSavesTheGame()
	{
		Saved(d => { d.slimeCount[0] = 1; d.currentMoney = 2000; });
		// The escape key opens the exit dialog, and NoExit closes it without quitting.
		Do("key escape");
		Assert.True(Open("exitDialog"));
		Do("click no_Exit NoExit");
		Assert.False(Open("exitDialog"));
		// Waiting 301 seconds without quitting is enough for the seed purchase to survive a
		// relaunch, so the game saves while it runs.
		Do("click shopButtonImage UpgradePanelClick", "click blueSeedPriceText PurchaseBlueSeed", "wait 301");
		Assert.False(host.Quit);
		Launch();
		Assert.Equal(1, Data.currentBlueSeed);
		Assert.True(Open("earnGoldPanel"));

		// The stored SaveTime must change when quitting through the dialog, which shows that
		// GameQuit writes a fresh save.
		string time = PlayerPrefs.GetString("SaveTime");
		Do("click shopButtonImage UpgradePanelClick", "click redSeedPriceText PurchaseRedSeed", "key escape", "click okay_Exit GameQuit");
		Assert.True(host.Quit);
		Assert.NotEqual(time, PlayerPrefs.GetString("SaveTime"));
		Launch();
		Assert.Equal(1, Data.currentRedSeed);
		// The slime is still on the field after relaunch, and the earnGoldPanel greets each
		// relaunch.
		Assert.Equal(1, OnField(0));
		Assert.True(Open("earnGoldPanel"));
	}

	[Fact]
	public void HuntSelectionAndWorldMap()
	{
		// Kind 1 still has 65 seconds of rest, so it cannot hunt, while kind 0 is rested.
		Saved(d => { d.slimeCount[0] = 1; d.slimeCount[1] = 1; d.slimeRestTime[1] = 65; });
		// The 1.5-second wait lets hunt mode mark rested slimes as selectable.
		Do("click adventureButtonImage HuntClick", "wait 1.5");
		Assert.True(Open("huntMessage"));
		var rested = Find("Slime0").GetComponent<SlimeCtrl>();
		var resting = Find("Slime1").GetComponent<SlimeCtrl>();
		Assert.True(rested.huntSelected);
		Assert.False(resting.huntSelected);
		Assert.True(resting.GetComponentInChildren<Canvas>().enabled);
		// 65 seconds of rest is shown as 1 minute plus the remaining seconds; the seconds vary
		// with the frames already elapsed, so only digits are matched.
		Assert.Matches("^1<size=70>Min</size>[0-9]+<size=70>Sec</size>$", resting.GetComponentInChildren<Text>().text);
		// A resting slime is tinted (255, 100, 100); leaving hunt mode resets it to white and
		// hides its timer canvas.
		Assert.Equal(new Color32(255, 100, 100, 255).ToString(), resting.GetComponent<SpriteRenderer>().color.ToString());
		// Tapping the resting slime does not open the world map; tapping the rested one opens it
		// and records its kind, 0, as choicedSlimeNum.
		Do("tap Slime1");
		Assert.False(Open("worldMap"));
		Do("tap Slime0");
		Assert.True(Open("worldMap"));
		Assert.Equal(0, Data.choicedSlimeNum);

		// A second HuntClick toggles hunt mode off, closing both the message and the map and
		// clearing the static flags in GoToHuntCtrl.
		Do("click adventureButtonImage HuntClick");
		Assert.False(Open("huntMessage") || Open("worldMap"));
		Assert.False(rested.huntSelected || GoToHuntCtrl.openHuntSelectMenu || GoToHuntCtrl.openWorldMap);
		Assert.False(resting.GetComponentInChildren<Canvas>().enabled);
		Assert.Equal(Color.white.ToString(), resting.GetComponent<SpriteRenderer>().color.ToString());

		// After 65 seconds the slime is rested but still not selectable until hunt mode is entered
		// again.
		Do("wait 65", "tap Slime1");
		Assert.False(resting.huntSelected || Open("worldMap"));
		Do("click adventureButtonImage HuntClick");
		Assert.True(resting.huntSelected);
		Do("tap Slime1");
		Assert.True(Open("worldMap"));
		// Choosing area 5 leaves the farm scene, so GameManager is gone and HuntController exists;
		// the area, slime kind and hunt count are stored.
		Do("click HuntFade GoToHunt 5");
		Assert.NotNull(Find("HuntController"));
		Assert.Null(Find("GameManager"));
		Assert.Equal((5, 1, 1), (Data.choicedEnemySpace, Data.choicedSlimeNum, Data.gotohuntCount));
	}

	[Fact]
	public void CureRestingSlimeWithGems()
	{
		// 1500 seconds costs 3 gems and 1200 seconds costs 2 gems (one per started ten minutes),
		// against 2 owned gems.
		Saved(d => { d.slimeCount[2] = d.slimeCount[3] = 1; d.slimeRestTime[2] = 1500; d.slimeRestTime[3] = 1200; d.currentDiamond = 2; });
		Do("click adventureButtonImage HuntClick", "click Slime2 UseDiamondForRest");
		Assert.True(Open("RestSlimeDiamondPopUp"));
		Shows("RestSlimeDiamondText", "Use 3 gem\nto heal the slime?");
		// With too few gems the cure is refused with errorClip and the popup stays open, so the
		// player can still press no.
		Do("click yesButtonImage YesSlimeCure");
		Assert.Equal("errorClip", LastSfx());
		Assert.True(Open("RestSlimeDiamondPopUp"));
		Assert.Equal(2, Data.currentDiamond);
		Do("click no_RestSlime NoSlimeCure");
		Assert.False(Open("RestSlimeDiamondPopUp"));
		Assert.Equal("SLIME", Find("Slime2").tag);
		// The refused slime keeps resting; its time is only checked to be above 1400 because it
		// keeps counting down.
		Assert.True(Data.slimeRestTime[2] > 1400f);

		Do("click Slime3 UseDiamondForRest", "click yesButtonImage YesSlimeCure");
		Assert.Equal("cureClip", LastSfx());
		// The 2-gem cure spends exactly the 2 gems held and sets the rest time to zero.
		Assert.Equal((0, 0f), (Data.currentDiamond, Data.slimeRestTime[3]));
		Assert.False(Open("RestSlimeDiamondPopUp"));
		Assert.True(Find("CureEffect").GetComponent<ParticleSystem>().isPlaying);
		Assert.Equal("SLIME", Find("Slime3").tag);
		// 1.5 seconds after the cure, the healed slime becomes selectable for the hunt while the
		// other still rests.
		Do("wait 1.5");
		Assert.True(Find("Slime3").GetComponent<SlimeCtrl>().huntSelected);
		Assert.False(Find("Slime2").GetComponent<SlimeCtrl>().huntSelected);
	}

	[Fact]
	public void OtherGamePromotion()
	{
		Saved(d => { d.slimeCount[0] = 1; });
		Assert.True(Open("fishingIcon"));
		Assert.Equal("BE THE DEMON KING!", Txt("inhouseIntroText"));
		Do("click fishingIcon ClickFishingIcon");
		Assert.True(Open("reallyInstallDialog"));
		// Opening the store page alone does not award gems, even after waiting 4 seconds.
		Do("click reallyInstallDialog YesInstall", "wait 4");
		Assert.Contains("https://play.google.com/store/apps/details?id=com.Quatavia.DemonRPG", Engine.OpenedUrls);
		Assert.False(Open("reallyInstallDialog"));
		Assert.Equal(0, Data.currentDiamond);
		// The first two refusals leave the promotion icon visible; the third refusal hides the
		// icon and the dialog.
		Do("click fishingIcon ClickFishingIcon", "click reallyInstallDialog NoInstall", "click fishingIcon ClickFishingIcon", "click reallyInstallDialog NoInstall");
		Assert.True(Open("fishingIcon"));
		Do("click fishingIcon ClickFishingIcon", "click reallyInstallDialog NoInstall");
		Assert.False(Open("fishingIcon") || Open("reallyInstallDialog"));
		// The award comes from the app being installed, not from the dialog: 20 gems after 1.2
		// seconds, with the achievement sound.
		Do("install com.Quatavia.DemonRPG", "wait 1.2");
		Assert.Equal(20, Data.currentDiamond);
		Assert.True(Open("successToInstall"));
		Assert.Equal("achievementClip", LastSfx());
		// Five more seconds add nothing, so the reward is paid once, and after relaunch the icon
		// stays hidden.
		Do("wait 5");
		Assert.Equal(20, Data.currentDiamond);
		Launch();
		Assert.False(Open("fishingIcon"));
	}

	[Fact]
	public void GemsByAdAchievementAndReview()
	{
		// slimeMaxLevel 1 overrides the value set in Saved, so merging two kind-1 slimes reaches a
		// new highest kind and opens the achievement dialog.
		Saved(d => { d.slimeCount[1] = 2; d.slimeMaxLevel = 1; d.gotohuntCount = 3; });
		Assert.True(Open("reviewPanel"));
		// Answering yes opens the store page and closes the review panel; the achievement dialog
		// is not shown at launch.
		Do("click reviewYesButton YesReview");
		Assert.Contains("https://play.google.com/store/apps/details?id=com.Quatavia.SlimeEvolution", Engine.OpenedUrls);
		Assert.False(Open("reviewPanel"));
		Assert.False(Open("achievementDialog"));

		// The #2 suffix names the second slime of kind 1; dropping it on the first leaves one
		// slime of kind 2.
		Do("drag Slime1#2 Slime1");
		Assert.Equal(1, OnField(2));
		Do("wait 0.5");
		Assert.True(Open("achievementDialog"));
		// The new highest kind pays 5 gems and raises slimeMaxLevel to 2.
		Assert.Equal((5, 2), (Data.currentDiamond, Data.slimeMaxLevel));
		Do("click okayAchievementButton ShowAchievementDialogClose");
		Assert.False(Open("achievementDialog"));

		// Watching the free-gem ad adds 2 gems, from 5 to 7, and opens a confirmation panel.
		Do("click shopButtonImage UpgradePanelClick", "click topDiamondTitle DiamondButtonClick true", "click freeGemAdImage2 GetDiamnodbyAd");
		Assert.True(Open("DiamondbyAdPanel"));
		Assert.Equal(7, Data.currentDiamond);
		Do("click okay_GetDiaByAd CloseGetDiamnodbyAd");
		Assert.False(Open("DiamondbyAdPanel"));

		// After quitting through the dialog and relaunching, the review panel is not offered
		// again.
		Do("key escape", "click okay_Exit GameQuit");
		Launch();
		Assert.False(Open("reviewPanel"));
	}

	// Opens the screens that follow the language (dictionary page 2, a resting slime in the hunt selection, the cure question,
	// the exit dialog) and checks them: shop, exit, world map, dictionary, cure texts, then the rest time and the button images.
	void LanguageScreens(SystemLanguage language, string[] texts, string restTime, string buttons)
	{
		// 300 seconds of rest costs 1 gem to cure and shows 4 minutes after the waits below.
		Saved(d => { d.slimeCount[0] = 1; d.slimeRestTime[0] = 300; }, language);
		// The dictionary is opened on page 2 and closed again, so attribueTitleText and
		// slimeExplanationText keep the texts of that page; the cure popup and the exit dialog are
		// then left open together.
		Do("click fieldGuideButtonImage SlimeDictionaryClick", "click nextButtonImage NextButton", "click fieldGuideButtonImage SlimeDictionaryClick",
			"click adventureButtonImage HuntClick", "wait 1.5", "click Slime0 UseDiamondForRest", "key escape");
		Assert.True(Open("RestSlimeDiamondPopUp") && Open("exitDialog"));
		string[] names = { "shovelTitleText", "blueSeedPurchaseNumberText", "specialSeedTitleText", "exitText", "normalTitleText",
			"attribueTitleText", "slimeExplanationText", "RestSlimeDiamondText", "inhouseIntroText" };
		// The order of names matches the order of the expected texts passed by each language test.
		Assert.Equal(texts, names.Select(Txt).ToArray());
		// Only the minute part and the start of the seconds unit are checked, because the seconds
		// value depends on elapsed frames.
		Assert.Matches("^4<size=70>" + restTime + "</size>[0-9]+<size=70>", Find("Slime0").GetComponentInChildren<Text>().text);
		// Button images use a per-language sprite prefix, for example "korea_shopButton" and
		// "korea_okayButton".
		Assert.Equal(buttons + "_shopButton", SpriteOf("shopButtonImage"));
		Assert.Equal(buttons + "_okayButton", SpriteOf("okay_Exit"));
	}

	[Fact]
	public void KoreanScreens()
	{
		LanguageScreens(SystemLanguage.Korean, new[] { "땅파기 레벨업", "구매수:0", "의문의 씨앗", "게임을 종료하시겠습니까?", "아가들을 위한 놀이터", "물 슬라임",
			"특색없이 생겼지만, 눈에 띄기 싫어하는 성격이라 만족하고 있다.", "1보석을 사용하여\n슬라임을 즉시 회복할까요?", "마왕을 키워보자!" }, "분", "korea");
	}

	[Fact]
	public void JapaneseScreens()
	{
		LanguageScreens(SystemLanguage.Japanese, new[] { "土地掘りレベルアップ", "購入数:0", "謎の種", "ゲームを終了しますか？", "赤ちゃんのた\nめの遊び場", "水スライム",
			"特徴のない姿だが、\n目立ちが嫌い性格なので、\n満足している。", "1宝石を使って\nスライムをすぐに\n回復しますか？", "BE THE DEMON KING!" }, "分", "jap");
		// Japanese text is drawn with a separate font, checked on one label.
		Assert.Equal("japFont", Find("blueSeedPurchaseNumberText").GetComponent<Text>().font.name);
	}

	[Fact]
	public void ThaiScreens()
	{
		LanguageScreens(SystemLanguage.Thai, new[] { "พลั่ว", "จำนวน:0", "เมล็ดพันธุ์ลึกลับ", "คุณต้องการจบเกม?", "สนามเด็กเล่น", "สไลม์ธาตุน้ำ",
			"ขี้เบื่อไม่ค่อยใส่ใจ อยู่นิ่งๆแหละดีแล้ว", "ใช้เพชร1ea เพื่อชุบสไลม์ของคุณทันที ?", "BE THE DEMON KING!" }, "Min", "thai");
		// Thai text uses its own font as well.
		Assert.Equal("thaiFont", Find("shovelTitleText").GetComponent<Text>().font.name);
	}

	[Fact]
	public void EnglishScreens()
	{
		LanguageScreens(SystemLanguage.English, new[] { "Level up Dig", "0\npurchased", "Mysterious Seed", "Would you end the game?", "Baby Playground", "Water Slime",
			"It doesn't have any distinct feature on appearance. But it is satisfied with it because of its shyness", "Use 1 gem\nto heal the slime?",
			"BE THE DEMON KING!" }, "Min", "eng");
	}

	[Fact]
	public void MusicPerSceneAndEffects()
	{
		// money 100 pays one shovel delay upgrade, so a second attempt must fail with errorClip.
		Saved(d => { d.slimeCount[0] = 2; d.slimeCount[3] = 1; d.currentMoney = 100; d.spawnShovelNum = 1; });
		Assert.StartsWith("scene0BGM", Bgm());
		Assert.True(SoundManager.Instance.BGMSource.isPlaying);
		Do("tap Slime3");
		Assert.Equal("slimeSound3", Find("Slime3").GetComponent<AudioSource>().Played.Last().name);
		Do("click shopButtonImage UpgradePanelClick");
		Assert.Equal("clickClip", LastSfx());
		Do("click shovelSpawnPriceText PurchaseShovelSpawnDelay");
		Assert.Equal("buyClip", LastSfx());
		Do("click shovelSpawnPriceText PurchaseShovelSpawnDelay");
		Assert.Equal("errorClip", LastSfx());
		Do("click shopButtonImage UpgradePanelClick", "tap Shovel");
		Assert.Equal("digClip", LastSfx());
		// Merging two kind-0 slimes plays the evolution sound, and after 17 more seconds a poo has
		// started.
		Do("drag Slime0#2 Slime0");
		Assert.Equal("evolutionClip", LastSfx());
		Do("wait 17");
		Assert.Contains(SoundManager.Instance.SFXSource.Played, c => c.name == "pooStartClip");

		// Hunt areas 2 and 7 choose different music: area 2 plays one of scene1BGM0 to scene1BGM2,
		// area 7 plays scene1BGM3.
		Do("click adventureButtonImage HuntClick", "tap Slime3", "click HuntFade GoToHunt 2");
		Assert.Matches("^scene1BGM[0-2]$", Bgm());
		// Returning home switches back to the farm music.
		Do("click HuntController ClickReturnHome");
		Assert.StartsWith("scene0BGM", Bgm());
		Do("click adventureButtonImage HuntClick", "tap Slime1", "click HuntFade GoToHunt 7");
		Assert.Equal("scene1BGM3", Bgm());
		Assert.True(SoundManager.Instance.BGMSource.isPlaying);
	}

	// ---- rules ----

	[Fact]
	public void ShopPricesGrowUntilMax()
	{
		// Money and gems are large enough that only the maximum level stops each upgrade.
		Saved(d => { d.currentMoney = 1000000000000; d.currentDiamond = 2000; });
		Do("click shopButtonImage UpgradePanelClick");
		// Builds the same click command repeated, for example three "click blueSeedPriceText
		// PurchaseBlueSeed" entries.
		string[] Buy(string button, string method, int times) { return Enumerable.Repeat("click " + button + " " + method, times).ToArray(); }
		// Seven buys take the shovel delay from 10 s to 3 s; prices start at 100 and grow tenfold,
		// so the eighth costs 1G.
		Do(Buy("shovelSpawnPriceText", "PurchaseShovelSpawnDelay", 7));
		Shows("shovelSpawnDelayText", "3s▶2s", "shovelSpawnPriceText", "1G");
		// The eighth buy reaches 2 s and MAX; the ninth is refused. The eight prices 100 + 1K +
		// ... + 1G sum to 1111111100.
		Do(Buy("shovelSpawnPriceText", "PurchaseShovelSpawnDelay", 2));
		Assert.Equal(2f, Data.shovelSpawnDelay);
		Shows("shovelSpawnDelayText", "2s", "shovelSpawnPriceText", "MAX");
		Assert.Equal(1000000000000 - 1111111100, Data.currentMoney);

		// Ten buys take the poo delay from 15 s to 5 s at prices 100 to 100G, summing to
		// 111111111100; the eleventh is refused.
		Do(Buy("slimePooPriceText", "PurchaseSlimePooDelay", 11));
		Assert.Equal(5f, Data.pooDelay);
		Assert.Equal(10, Data.pooUpgradeLevel);
		Shows("slimePooDelayText", "5s", "slimePooPriceText", "MAX");
		Assert.Equal(1000000000000 - 1111111100 - 111111111100, Data.currentMoney);

		long money = Data.currentMoney;
		// Three blue seeds cost 6000 in total and the next one is shown at 8K.
		Do(Buy("blueSeedPriceText", "PurchaseBlueSeed", 3));
		Assert.Equal(money - 6000, Data.currentMoney);
		Assert.Equal("8K", Txt("blueSeedPriceText"));
		Do("click redSeedPriceText PurchaseRedSeed");
		// Buying a red seed leaves the blue count at 3 and shows the red price at 1.5K.
		Shows("redSeedPriceText", "1.5K", "blueSeedPurchaseNumberText", "3\npurchased");

		// Twenty-two tractor buys raise the time from 3600 to 43200 seconds in steps of 1800; the
		// 23rd is refused, and the 22 buys cost 1144 gems.
		Do(Buy("maxTotalPriceText", "PurchaseTractor", 21));
		Assert.Equal("94", Txt("maxTotalPriceText"));
		Do(Buy("maxTotalPriceText", "PurchaseTractor", 2));
		Assert.Equal(43200, Data.maxTotalSpendTime);
		Shows("maxTotalSpendTimeText", "12H", "maxTotalPriceText", "MAX");
		Assert.Equal(2000 - 1144, Data.currentDiamond);

		// Twelve buys raise the shovel limit from 3 to 15 for 318 gems; the thirteenth is refused.
		Do(Buy("maxSpawnShovelNumPriceText", "PurchaseMaxShovelNum", 13));
		Assert.Equal(15, Data.maxSpawnShovelNum);
		Shows("maxSpawnShovelNumText", "15", "maxSpawnShovelNumPriceText", "MAX");
		Assert.Equal(2000 - 1144 - 318, Data.currentDiamond);
	}

	[Fact]
	public void MoneyUnits()
	{
		Saved(d => { });
		// Units are truncated, not rounded: 999999 shows "999.9K" and 1550 shows "1.5K"; whole
		// values drop the decimal, as in "1K".
		foreach (var (money, shown) in new[] { (999L, "999"), (1000L, "1K"), (1550L, "1.5K"), (999999L, "999.9K"), (1000000L, "1M"),
			(25500000L, "25.5M"), (2500000000L, "2.5G"), (3000000000000L, "3T"), (4200000000000000L, "4.2P") })
		{
			Data.currentMoney = money;
			// Money is set directly, so a short wait lets the label refresh before it is read.
			Do("wait 0.3");
			Assert.Equal(shown, Txt("moneyText"));
		}
	}

	[Fact]
	public void CurePriceIsOneGemPerStartedTenMinutes()
	{
		// Expected gems are the rest time divided by 600 and rounded up: 5 and 595 give 1, 605
		// gives 2, 3000 gives 5.
		Saved(d => { foreach (var (kind, rest) in new[] { (0, 5f), (1, 595f), (2, 605f), (3, 3000f) }) { d.slimeCount[kind] = 1; d.slimeRestTime[kind] = rest; } });
		foreach (var (kind, gems) in new[] { (0, 1), (1, 1), (2, 2), (3, 5) })
		{
			Do("click Slime" + kind + " UseDiamondForRest");
			Assert.Equal("Use " + gems + " gem\nto heal the slime?", Txt("RestSlimeDiamondText"));
			Do("click no_RestSlime NoSlimeCure");
		}
	}

	[Fact]
	public void TooLittleMoneyGemsOrSeeds()
	{
		Saved(d =>
		{
			// Every balance is one short of its price: 14999999999 money against 15000000000, 79
			// gems against 80.
			d.currentMoney = 14999999999; d.currentDiamond = 79; d.currentSpecialSeed = 5;
			d.shovelUpgradePrice = d.pooUpgradePrice = d.greenSeedPrice = 15000000000;
			d.maxTotalSpendTimeDiamondPrice = d.maxSpawnShovelPrice = 80;
			d.slimeCount[4] = 2; d.slimeCount[40] = 1; d.slimeCount[41] = 1;
		});
		Do("click shopButtonImage UpgradePanelClick");
		foreach (var buy in new[] { "shovelSpawnPriceText PurchaseShovelSpawnDelay", "slimePooPriceText PurchaseSlimePooDelay",
			"greenSeedPriceText PurchaseGreenSeed", "maxTotalPriceText PurchaseTractor", "maxSpawnShovelNumPriceText PurchaseMaxShovelNum",
			"specialSeedTitleText ConfirmPurchaseSpecialSeedByMoney true", "yesSpecialSeedButton YesPurchaseSpecialSeed",
			"specialSeedTitleText ConfirmPurchaseSpecialSeedByMoney false", "yesSpecialSeedButton YesPurchaseSpecialSeed" })
		{
			// Confirm clicks only open the dialog and play no errorClip; each other click must add
			// exactly one.
			int errors = ErrorSounds();
			Do("click " + buy);
			if (!buy.Contains("Confirm")) Assert.Equal(errors + 1, ErrorSounds());
		}
		// Nothing was bought: money, gems, both delays (10 s and 15 s) and the special seed count
		// are unchanged.
		Assert.Equal((14999999999L, 79, 10f, 15f), (Data.currentMoney, Data.currentDiamond, Data.shovelSpawnDelay, Data.pooDelay));
		Assert.Equal(0, Data.currentGreenSeed + Data.maxTotalSpendTimeLevel + Data.maxSpawnShovelLevel);
		Assert.Equal(5, Data.currentSpecialSeed);
		Do("click shopButtonImage UpgradePanelClick");

		// The five purchases plus the two refused confirmations make 7 errors; merging the two
		// kind-4 slimes opens the evolution panel.
		Do("drag Slime4#2 Slime4");
		Assert.True(Open("evolutionPanel"));
		// Blue evolution fails with no blue seed (8th error); both slimes stay and the panel stays
		// open.
		Do("click useButtonImage1 BlueSlimeEvolution");
		Assert.Equal(8, ErrorSounds());
		Assert.Equal(2, OnField(4));
		Assert.True(Open("evolutionPanel"));
		// Dragging kind 40 onto kind 41 opens the second special evolution panel.
		Do("click evolutionPanel EvolutionSlime", "drag Slime40 Slime41");
		Assert.True(Open("specialEvolutionPanel2"));
		// This evolution is refused with a 9th errorClip even with 5 special seeds; no seed is
		// used, no kind 43 appears and kinds 40 and 41 remain.
		Do("click specialEvolutionButtonText2 Special2SlimeEvolution");
		Assert.Equal(9, ErrorSounds());
		Assert.Equal(5, Data.currentSpecialSeed);
		Assert.Equal((1, 1, 0), (OnField(40), OnField(41), OnField(43)));
	}
}
