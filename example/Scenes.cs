// The game's two scenes, built in code from the game's own classes as the Unity editor would have saved them:
// scene 0 is the farm, scene 1 the hunt. Every object, name and tag the scripts look up is here, and every field
// the scripts read is filled; what no script uses in play gets a blank placeholder (named after its field).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace SlimeEvolution
{
	/// <summary>
	/// Farm and Hunt each rebuild one scene from nothing. Begin clears the shared Panels and Bars
	/// lists and makes fresh fonts, then objects are made with Obj, prefabs with Engine.Prefab, and
	/// script fields are set directly or by reflection through Fill, which creates an object named
	/// after each field it fills. Canvas, Panels and Bars always describe the scene built last, and
	/// Host.Show reads them. Blank runs at the end of each build to give every still-empty public
	/// or [SerializeField] asset field a placeholder. Order matters: Canvas must exist before
	/// anything is filled under it, and each parent must be filled before its children.
	/// </summary>
	public static class Scenes
	{
		// The UI root of the scene last built, its panels and dialogs (shown when active), and its bars.
		public static GameObject Canvas;
		/// <summary>
		/// Filled by Panel and by the dictionary's slot sets. Host.Show prints the names of the
		/// active ones as "open:". Begin clears it on each build.
		/// </summary>
		public static readonly List<GameObject> Panels = new List<GameObject>();
		/// <summary>
		/// Each image Bar creates. Host.Show prints its fillAmount as a percentage, so 0.5 shows as
		/// 50%.
		/// </summary>
		public static readonly List<Image> Bars = new List<Image>();

		// The kinds the game has, and the poo price the dictionary (BookManager) gives each; 43–45 are multiplied by their level + 1.
		public static readonly Dictionary<int, int> PooPrice = new Dictionary<int, int>
		{
			{ 0, 1 }, { 1, 2 }, { 2, 5 }, { 3, 12 }, { 4, 30 },
			{ 10, 80 }, { 11, 200 }, { 12, 500 }, { 13, 1300 }, { 14, 3200 }, { 15, 8000 }, { 16, 20000 }, { 17, 50000 }, { 18, 120000 }, { 19, 280000 },
			{ 20, 72 }, { 21, 180 }, { 22, 450 }, { 23, 1170 }, { 24, 2880 }, { 25, 7200 }, { 26, 18000 }, { 27, 45000 }, { 28, 108000 }, { 29, 252000 },
			{ 30, 96 }, { 31, 240 }, { 32, 600 }, { 33, 1580 }, { 34, 3880 }, { 35, 9680 }, { 36, 24200 }, { 37, 60500 }, { 38, 145200 }, { 39, 338800 },
			{ 40, 720000 }, { 41, 740000 }, { 42, 700000 }, { 43, 1500000 }, { 44, 1500000 }, { 45, 1500000 },
		};

		/// <summary>
		/// Recreated by Begin on every build and handed to scripts as they are made, so Begin must
		/// run before any assignment that reads them.
		/// </summary>
		static Font japFont, thaiFont;

		// ---- scene 0: the farm ----
		public static void Farm()
		{
			// Begin comes first so panels and bars of the previous scene, or of a previous Host,
			// are not listed any more.
			Begin();
			Obj("DataManager").AddComponent<DataManager>();
			Obj("TimeManager").AddComponent<CalculateInfo>();
			var soundObject = Obj("SoundManager");
			var sound = soundObject.AddComponent<SoundManager>();
			sound.BGMSource = Obj("BGM", soundObject).AddComponent<AudioSource>();
			sound.SFXSource = Obj("SFX", soundObject).AddComponent<AudioSource>();
			sound.scene0BGM = Clips("scene0BGM", 3);
			sound.scene1BGM = Clips("scene1BGM", 4);
			sound.hitClip = Clips("hitClip", 3);
			// With a null parent only Sprite, AudioClip and Font fields get placeholders. Null
			// Text and Image fields stay null here.
			Blank(sound, null);

			MainCamera();
			var evolutionParticle = Obj("EvolutionParticle");
			evolutionParticle.tag = "EVOLUTIONPARTICLE";
			evolutionParticle.AddComponent<ParticleSystem>();
			var background = Obj("Background").AddComponent<SpriteRenderer>();
			background.sprite = new Sprite("farmBackground");
			// UI sets Canvas, which the HUD line below and every later Fill under Canvas need.
			UI();
			var hud = Obj("HUD", Canvas);

			// prefabs
			var pooSprites = Sprites("pooSprite", 5);
			var poo = Engine.Prefab("Poo");
			poo.AddComponent<SpriteRenderer>().sprite = pooSprites[0];
			// A 0.5 by 0.5 collider gives the poo a hit area.
			poo.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
			poo.AddComponent<PooCtrl>();
			// Indexed by kind, so kinds missing from PooPrice (5–9, 44's neighbours aside) stay
			// null.
			var slimes = new GameObject[46];
			// Built from 45 down so slimes[kind + 1] already exists when Slime links to it. For
			// example, kind 12 reads slimes[13], which the previous pass made.
			for (int kind = 45; kind >= 0; kind--)
				if (PooPrice.ContainsKey(kind)) slimes[kind] = Slime(kind, slimes, poo, pooSprites);
			var shovel = Shovel("Shovel", slimes[0]);
			var goldenShovel = Shovel("GoldenShovel", slimes[2]);

			// the scene's objects
			var pooler = Obj("ObjectPooler").AddComponent<ObjectPoolerScript>();
			// The pooler is given the same poo prefab the slimes use.
			pooler.pooledObject = poo;
			var huntFade = Obj("HuntFade");
			huntFade.tag = "HuntFade";
			huntFade.AddComponent<GoToHuntCtrl>();

			var gm = Obj("GameManager").AddComponent<GameManager>();
			gm.tag = "GAMEMANAGER";
			var tl = Obj("TranslateLanguage").AddComponent<TranslateLanguage>();
			gm.slime = slimes;
			gm.shovel = shovel;
			gm.goldenShovel = goldenShovel;
			gm.huntFade = huntFade;
			gm.tutorialFinger = Pointer("TutorialFinger", "Finger");
			gm.tutorialMerge = Pointer("TutorialMerge", "Merge");
			gm.tutorialDownFinger = Pointer("TutorialDownFinger", "Untagged");
			gm.BR_evolutionEffect = Effect("BR_evolutionEffect");
			gm.BG_evolutionEffect = Effect("BG_evolutionEffect");
			gm.RG_evolutionEffect = Effect("RG_evolutionEffect");
			gm.bgSpriteRenderer = background;
			// Its x of 10.89 is the same offset Host.DragOffset subtracts for kinds 40 and up.
			gm.specialSlimeSpawnPoint = Obj("SpecialSlimeSpawnPoint", null, 10.89f, 0f).transform;
			gm.cureEffect = Obj("CureEffect").AddComponent<ParticleSystem>();
			gm.japFont = japFont;
			gm.thaiFont = thaiFont;

			// the HUD: counters and the bottom buttons
			gm.bottomPanel = Obj("bottomPanel", Canvas);
			// Each name must be a GameObject, Text or Image field of GameManager. The fields
			// become children of the HUD.
			Fill(gm, hud, "moneyText", "diamondText", "blueSeedText", "redSeedText", "greenSeedText", "arrowImage");
			Fill(tl, gm.bottomPanel, "fieldGuideButtonImage", "adventureButtonImage", "shopButtonImage");
			Fill(gm, Canvas, "fishingIcon", "cameraMoveObject", "specialTutorialFinger");
			// fishingIcon was filled on the line above, so it can be the parent here.
			Fill(gm, gm.fishingIcon, "inhouseIntroText", "inhouseGemText");

			// the tutorial and the farm's dialogs
			Fill(gm, Canvas, "tutorialDialog1", "tutorialDialog2", "slimeFullDialog", "achievementDialog", "exitDialog", "reviewPanel",
				"earnGoldPanel", "DiamondbyAdPanel", "RestSlimeDiamondPopUp", "reallyInstallDialog", "successToInstall");
			// Each dialog was filled before this point, and its texts and buttons become its
			// children. While the dialog is inactive, Show does not list them.
			Fill(tl, gm.tutorialDialog1, "tutorialDialog1Text");
			Fill(tl, gm.tutorialDialog2, "tutorialDialog2Text");
			Fill(tl, gm.slimeFullDialog, "maxSlimeDialogText", "maxSlimeYesButton");
			Fill(tl, gm.achievementDialog, "GetDiamondByAchievementText", "okayAchievementButton");
			Fill(tl, gm.exitDialog, "exitText", "okay_Exit", "no_Exit");
			Fill(tl, gm.reviewPanel, "reviewText", "reviewYesButton", "reviewNoButton", "no_review");
			Fill(gm, gm.earnGoldPanel, "earnGoldText");
			Fill(tl, gm.earnGoldPanel, "okay_EarnGold");
			Fill(tl, gm.DiamondbyAdPanel, "getDiamondbyAdText", "okay_GetDiaByAd");
			Fill(gm, gm.RestSlimeDiamondPopUp, "RestSlimeDiamondText");
			Fill(tl, gm.RestSlimeDiamondPopUp, "yesButtonImage", "no_RestSlime");
			Fill(gm, gm.reallyInstallDialog, "reallyInstallDialogText");
			Fill(gm, gm.successToInstall, "successToInstallText");
			// TranslateLanguage's texts of an older promotion (the fishing game), which no button opens any more
			var fishingGameDialog = Panel(Canvas, "fishingGameDialog");
			Fill(tl, fishingGameDialog, "reallyInstallText", "successInstallText", "installYesButton", "installNoButton", "installOkayButton");
			var adErrorDialog = Panel(Canvas, "adErrorDialog");
			Fill(tl, adErrorDialog, "adsErrorText", "okay_AdError");

			// evolution
			Fill(gm, Canvas, "evolutionPanel", "specialEvolutionPanel", "specialEvolutionPanel2");
			// tutorialEvolutionDialog is filled here as a panel inside evolutionPanel, and its
			// text is filled on the next line.
			Fill(gm, gm.evolutionPanel, "specialEvolutionBlueSeedText", "specialEvolutionRedSeedText", "specialEvolutionGreenSeedText", "tutorialEvolutionDialog");
			Fill(gm, gm.tutorialEvolutionDialog, "tutorialEvolutionDialogText");
			Fill(tl, gm.evolutionPanel, "evolutionBGImage", "useButtonImage1", "useButtonImage2", "useButtonImage3");
			Fill(gm, gm.specialEvolutionPanel, "specialEvolutionTitleText", "specialEvolutionExplanationText", "specialEvolutionSpecialSeedText", "specialEvolutionButtonText");
			Fill(gm, gm.specialEvolutionPanel2, "specialEvolutionTitleText2", "specialEvolutionExplanationText2", "specialEvolutionSpecialSeedText2", "specialEvolutionButtonText2");

			// options
			Fill(gm, Canvas, "optionPanel");
			Fill(gm, gm.optionPanel, "musicText", "showShovelText", "stopSlimeMoveText");
			// The label starts as "Hide Shovel", so show prints it before the game ever writes to
			// it.
			gm.showShovelText.text = "Hide Shovel";
			// A world object at (3.8, 7.2) with a collider, so it can be tapped rather than
			// clicked. Its script opens the options panel.
			var setting = Obj("Setting", null, 3.8f, 7.2f);
			setting.AddComponent<SpriteRenderer>().sprite = new Sprite("setting");
			setting.AddComponent<BoxCollider2D>();
			setting.AddComponent<SettingCtrl>().optionPanel = gm.optionPanel;

			// hunt selection and the world map (its area buttons call HuntFade's GoToHuntCtrl.GoToHunt(0–7))
			Fill(gm, Canvas, "huntMessage", "huntMenu", "worldMap", "worldMapFade");
			Fill(tl, gm.huntMessage, "explore_popupImage");
			Fill(tl, gm.worldMap, "normalTitleText", "blue1TitleText", "blue2TitleText", "red1TitleText", "red2TitleText", "green1TitleText", "green2TitleText");

			// the dictionary
			Fill(gm, Canvas, "newSlimeDictionary");
			var book = Obj("BookManager").AddComponent<BookManager>();
			// Dictionary builds the book's pages and slots inside newSlimeDictionary.
			Dictionary(book, tl, gm.newSlimeDictionary);

			// the shop
			Fill(gm, Canvas, "upgradePanel");
			var shop = Obj("ShopManager").AddComponent<ShopManager>();
			// Shop needs the slimes array, because the box hands out slimes by kind.
			Shop(shop, tl, gm.upgradePanel, slimes);

			// the courier
			var courier = Obj("Courier", null, 3f, -6f);
			courier.AddComponent<SpriteRenderer>().sprite = new Sprite("courier");
			// A trigger collider, so a slime dragged onto the courier overlaps it instead of
			// colliding with it.
			courier.AddComponent<BoxCollider2D>().isTrigger = true;
			var sell = courier.AddComponent<SellController>();
			// 46 sprites, one per kind index from 0 to 45.
			sell.slimeSprite = Sprites("slimeSprite", 46);
			sell.japFont = japFont;
			sell.thaiFont = thaiFont;
			Fill(sell, hud, "slimeCountText");
			Fill(sell, Canvas, "sellPanel", "reallySellPanel", "sellTutorialDialog");
			Fill(sell, sell.sellPanel, "slimeImage", "sellText");
			Fill(tl, sell.sellPanel, "sellPanelYesButtonImage", "sellPanelNoButtonImage");
			Fill(tl, sell.reallySellPanel, "reallySellText", "yesReallySellImageButton", "noReallySellImageButton");
			Fill(tl, sell.sellTutorialDialog, "tutorialSellText");

			tl.japFont = japFont;
			tl.thaiFont = thaiFont;
			// Inactive, so the placeholders Blank parents here are never activeInHierarchy. Show's
			// text list therefore skips them.
			var unused = Obj("unused", Canvas);
			unused.SetActive(false);
			// Blank comes after every Fill, and it only touches null fields, so nothing filled
			// above is replaced.
			foreach (Component c in new Component[] { gm, tl, book, shop, sell }) Blank(c, unused);
		}

		// ---- scene 1: the hunt ----
		public static void Hunt()
		{
			// The hunt scene gets its own camera, Canvas and EventSystem. It has no DataManager
			// object, so show prints no money line here.
			Begin();
			MainCamera();
			UI();
			var hunt = Obj("HuntController").AddComponent<HuntController>();
			hunt.bgSpriteRenderer = Obj("Background").AddComponent<SpriteRenderer>();
			// Eleven background sprites, named bgSprite0 to bgSprite10.
			hunt.bgSprite = Sprites("bgSprite", 11);
			hunt.playerSlime = Obj("PlayerSlime", null, -2f, -2f);
			hunt.playerSprite = hunt.playerSlime.AddComponent<SpriteRenderer>();
			hunt.enemySlime = Obj("EnemySlime", null, 2f, 2f);
			hunt.enemySprite = hunt.enemySlime.AddComponent<SpriteRenderer>();
			hunt.slimeSprite = Sprites("slimeSprite", 46);
			hunt.rewardSeedSprite = Sprites("rewardSeedSprite", 3);
			hunt.rewardSlimeSprite = Sprites("rewardSlimeSprite", 46);
			hunt.japFont = japFont;

			// one attack effect and one hit particle on each side for every attack kind (0–19)
			hunt.playerAttackEffectGB = new GameObject[20];
			hunt.playerSideParticle = new ParticleSystem[20];
			hunt.enemySideParticle = new ParticleSystem[20];
			for (int i = 0; i < 20; i++)
			{
				hunt.playerAttackEffectGB[i] = Obj("PlayerAttackEffect" + i, hunt.playerSlime);
				// Each attack effect starts hidden.
				hunt.playerAttackEffectGB[i].SetActive(false);
				hunt.playerSideParticle[i] = Obj("PlayerSideParticle" + i, hunt.playerSlime).AddComponent<ParticleSystem>();
				hunt.enemySideParticle[i] = Obj("EnemySideParticle" + i, hunt.enemySlime).AddComponent<ParticleSystem>();
			}

			// the gauge: tapping it is HuntController.TouchGauge
			hunt.gauge = Obj("Gauge", Canvas);
			var gauge = hunt.gauge.AddComponent<Gauge>();
			// Bar registers the gauge's fill image in Bars, so show reports its fill.
			gauge.gaugeImage = Bar(hunt.gauge, "gaugeImage");
			hunt.gauge.AddComponent<Button>();

			Fill(hunt, Canvas, "playerNameText", "playerHpText");
			hunt.playerHpBar = Bar(Canvas, "playerHpBar");
			hunt.enemyHpBar = Bar(Canvas, "enemyHpBar");
			// Both damage texts start with empty text, so show lists them only once the game
			// writes to them.
			hunt.enemyDamageTextGB = Obj("enemyDamageText", Canvas);
			hunt.enemyDamageTextGB.AddComponent<Text>();
			hunt.enemyDamageTextGB.AddComponent<Animator>();
			hunt.playerDamageTextGB = Obj("playerDamageText", Canvas);
			hunt.playerDamageTextGB.AddComponent<Text>();
			hunt.playerDamageTextGB.AddComponent<Animator>();
			hunt.criticalAnim = Obj("Critical", Canvas).AddComponent<Animator>();

			// These are filled as panels and so start inactive.
			Fill(hunt, Canvas, "rewardPopup", "rankScoreGB", "exitDialog", "loadingBG");
			// rewardMoney is made active under the inactive popup, so it shows only when the popup
			// opens.
			hunt.rewardMoneyGameObject = Obj("rewardMoney", hunt.rewardPopup);
			hunt.rewardMoneyGameObject.AddComponent<Image>();
			Fill(hunt, hunt.rewardMoneyGameObject, "rewardMoneyText");
			Fill(hunt, hunt.rewardPopup, "rewardDiamondGameObject", "rewardSeedGameObject", "rewardSlimeGameObject");
			Fill(hunt, hunt.rewardDiamondGameObject, "rewardDiamondText");
			Fill(hunt, hunt.rankScoreGB, "rankScoreText");

			Obj("AdmobManager").AddComponent<AdmobManager>();
			var unused = Obj("unused", Canvas);
			unused.SetActive(false);
			Blank(hunt, unused);
		}

		// ---- parts ----
		static void Begin()
		{
			// Both lists are static and outlive a scene, so without clearing them show would list
			// objects from the previous scene.
			Panels.Clear();
			Bars.Clear();
			japFont = new Font("japFont");
			thaiFont = new Font("thaiFont");
		}

		/// <summary>
		/// Tagged MainCamera, the tag Camera.main looks for. Host.ScreenPoint maps world positions
		/// through it; with no camera it returns zero.
		/// </summary>
		static void MainCamera()
		{
			var camera = Obj("Main Camera");
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3(0f, 0f, -10f);
			camera.AddComponent<Camera>().orthographicSize = 8f;
		}

		static void UI()
		{
			Canvas = Obj("Canvas");
			Canvas.AddComponent<Canvas>();
			// Without this object nothing runs HostEventSystem.Update, and Host.Click reports that
			// there is no EventSystem.
			Obj("EventSystem").AddComponent<HostEventSystem>();
		}

		// A slime of one kind: merging two makes nextGenerationSlime (43–45 level up into their own kind).
		static GameObject Slime(int kind, GameObject[] slimes, GameObject poo, Sprite[] pooSprites)
		{
			// The prefab is named after its kind, for example Slime12, which is the name the
			// host's commands use.
			var go = Engine.Prefab("Slime" + kind);
			go.tag = "SLIME";
			go.AddComponent<SpriteRenderer>();
			go.AddComponent<BoxCollider2D>();
			go.AddComponent<Rigidbody2D>();
			go.AddComponent<AudioSource>();
			// Registers PooEnd as the Poo clip's event at time 1.
			go.AddComponent<Animator>().AddEvent("Poo", 1f, "PooEnd");
			var pooPosition = Obj("pooPosition", go, 0f, -0.5f);
			// Starts disabled, so restTimeText stays out of show until the game enables its
			// canvas.
			var restCanvas = Obj("Canvas", go, 0f, 0.8f);
			restCanvas.AddComponent<Canvas>().enabled = false;
			Txt(restCanvas, "restTimeText");
			var slime = go.AddComponent<SlimeCtrl>();
			slime.slimeNum = kind;
			slime.pooPrice = PooPrice[kind];
			// Kinds 43–45 link to themselves. Kinds 4, 19, 29, 39, 40, 41 and 42 get null. Every
			// other kind links to the next one, for example 0 to Slime1 and 25 to Slime26.
			slime.nextGenerationSlime = kind >= 43 ? go : kind == 4 || kind % 10 == 9 || kind >= 40 ? null : slimes[kind + 1];
			slime.pooSprite = pooSprites;
			slime.slimePoo = poo;
			slime.idleSprite = new Sprite("slime" + kind);
			slime.crashSprite = new Sprite("slime" + kind + "Crash");
			slime.slimeSound = new AudioClip("slimeSound" + kind);
			slime.pooPosition = pooPosition.transform;
			slime.japFont = japFont;
			// Only 43–45 get an enabled level canvas with a text, placed 0.8 below the slime.
			if (kind >= 43)
			{
				var levelCanvas = Obj("LevelCanvas", go, 0f, -0.8f);
				levelCanvas.AddComponent<Canvas>();
				slime.slimeLevelText = Txt(levelCanvas, "slimeLevelText");
			}
			// The prefab starts with its idle sprite showing.
			go.GetComponent<SpriteRenderer>().sprite = slime.idleSprite;
			return go;
		}

		// A shovel: tapping it digs (the Dig clip's events), then it brings up `slime` and goes.
		static GameObject Shovel(string name, GameObject slime)
		{
			var go = Engine.Prefab(name);
			go.tag = "SHOVEL";
			go.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
			go.AddComponent<BoxCollider2D>();
			var animator = go.AddComponent<Animator>();
			// InstantiateSlime fires at time 1 and DestroySelf at 1.2, so the slime appears before
			// the shovel goes.
			animator.AddEvent("Dig", 1f, "InstantiateSlime");
			animator.AddEvent("Dig", 1.2f, "DestroySelf");
			var shovel = go.AddComponent<ShovelCtrl>();
			shovel.slime = slime;
			shovel.slimePosition = Obj("slimePosition", go, 0f, -0.5f).transform;
			return go;
		}

		static GameObject Pointer(string name, string tag)
		{
			var go = Engine.Prefab(name);
			// The tag is passed in; GameManager gets three pointers tagged Finger, Merge and
			// Untagged.
			go.tag = tag;
			go.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
			go.AddComponent<FingerCtrl>();
			return go;
		}

		// A special evolution's effect: TestParticle scales its particle emitters by its size.
		static GameObject Effect(string name)
		{
			var go = Engine.Prefab(name);
			// size is set to 2 before the child emitters are added.
			go.AddComponent<TestParticle>().size = 2f;
			var particles = Obj("Particles", go);
			particles.AddComponent<ParticleSystem>();
			particles.AddComponent<ParticleEmitter>();
			return go;
		}

		static void Dictionary(BookManager book, TranslateLanguage tl, GameObject panel)
		{
			// The chained assignment gives both scripts one shared Text object.
			book.attribueTitleText = tl.basicSlimeTitleText = Txt(panel, "attribueTitleText");
			Fill(book, panel, "topSlimeImage", "slimeTitleText", "slimeExplanationText", "slimeStatInfoText", "pooPriceText", "slimePooTagImage");
			Fill(tl, panel, "previousButtonImage", "nextButtonImage");
			book.starSlot = new Image[5];
			// The five stars are named Star1 to Star5 while filling indexes 0 to 4.
			for (int i = 0; i < 5; i++) book.starSlot[i] = Img(panel, "Star" + (i + 1));
			book.topSlimeSprite = Sprites("topSlimeSprite", 46);
			book.slimePooTagSprite = Sprites("slimePooTagSprite", 5);
			book.specialSlimeMiniSprite = Sprites("specialSlimeMiniSprite", 6);
			book.unlockSprite = new Sprite("unlockSprite");
			book.japFont = japFont;
			book.thaiFont = thaiFont;
			// five pages of slots: basic 0–4, water 10–19, fire 20–29, grass 30–39, special 40–45
			book.SlimeSlotSet = new GameObject[5];
			book.slimeSlot = new Image[46];
			// Page p covers kinds p*10 to p*10+9. Page 0 yields 0–4 and page 4 yields 40–45,
			// because kinds missing from PooPrice are skipped.
			for (int page = 0; page < 5; page++)
			{
				var set = book.SlimeSlotSet[page] = Obj("SlimeSlotSet" + page, panel);
				// Listed in Panels, so show names the dictionary page that is open.
				Panels.Add(set);
				for (int kind = page * 10; kind < page * 10 + 10; kind++)
				{
					// Skipping keeps slimeSlot null at the kinds that do not exist, such as 5–9.
					if (!PooPrice.ContainsKey(kind)) continue;
					var slot = book.slimeSlot[kind] = Img(set, "Slot" + kind);
					slot.gameObject.AddComponent<Button>();
					var image = Obj("SlimeImage", slot.gameObject);
					image.AddComponent<RectTransform>();
					// the dictionary turns 0–39 white once unlocked; 40–45 only get their mini sprite
					var slimeImage = image.AddComponent<Image>();
					if (kind < 40) slimeImage.color = new Color32(0, 0, 0, 255);
					// The check mark exists but starts disabled on every slot.
					Img(slot.gameObject, "Check").enabled = false;
				}
				// Only page 0 starts visible.
				if (page > 0) set.SetActive(false);
			}
		}

		static void Shop(ShopManager shop, TranslateLanguage tl, GameObject panel, GameObject[] slimes)
		{
			var tabs = Obj("Tabs", panel);
			shop.topDiamondTitle = Img(tabs, "topDiamondTitle").gameObject;
			shop.topBoxTitle = Img(tabs, "topBoxTitle").gameObject;
			shop.topItemTitle = Img(tabs, "topItemTitle").gameObject;
			Fill(tl, shop.topItemTitle, "itemShopButtonImage");
			Fill(tl, shop.topBoxTitle, "slimeBoxButton");
			Fill(tl, shop.topDiamondTitle, "gemButtonImage");
			Fill(shop, panel, "itemScrollRect", "boxScrollRect", "diamondScrollRect");
			// Fill made it an inactive panel, and this opens the item tab by default.
			shop.itemScrollRect.SetActive(true);
			Fill(shop, shop.itemScrollRect, "shovelSpawnDelayText", "shovelSpawnPriceText", "slimePooDelayText", "slimePooPriceText",
				"blueSeedPurchaseNumberText", "blueSeedPriceText", "redSeedPurchaseNumberText", "redSeedPriceText",
				"greenSeedPurchaseNumberText", "greenSeedPriceText", "specialSeedTitleText", "specialSeedExplanationText",
				"maxTotalSpendTimeText", "maxTotalPriceText", "maxSpawnShovelNumText", "maxSpawnShovelNumPriceText");
			Fill(tl, shop.itemScrollRect, "shovelTitleText", "shovelExplanationText", "pooTitleText", "pooExplanationText",
				"blueTitleText", "blueExplanationText", "redTitleText", "redExplanationText", "greenTitleText", "greenExplanationText",
				"totalTimeTitleText", "totalTimeExplanationText", "maxShovelTitleText", "maxShovelExplanationText");
			Fill(tl, shop.boxScrollRect, "normalBoxTitleText", "normalBoxExplanationText", "normalBoxbuyButtonText",
				"advancedBoxTitleText", "advancedBoxExplanationText", "advancedBoxbuyButtonText");
			Fill(tl, shop.diamondScrollRect, "diamond20TitleText", "diamond20ExplanationText", "diamond20PriceText",
				"diamond110TitleText", "diamond110ExplanationText", "diamond110PriceText",
				"diamond240TitleText", "diamond240ExplanationText", "diamond240PriceText",
				"diamond1400TitleText", "diamond1400ExplanationText", "diamond1400PriceText",
				"buyButton_20", "buyButton_110", "buyButton_240", "buyButton_1400", "freeGemAdImage1", "freeGemAdImage2", "freeGemAdImage3");
			shop.onSprite = new Sprite("onSprite");
			shop.offSprite = new Sprite("offSprite");
			shop.japFont = japFont;
			shop.thaiFont = thaiFont;

			// the slime box: five veiled slots, then the exit button
			Fill(shop, Canvas, "randomBoxPanel", "reallyBuySpecialSeed");
			Fill(tl, shop.randomBoxPanel, "randomBoxBGIamge", "okay_RandomBox");
			shop.boxReward = new Image[5];
			for (int i = 0; i < 5; i++)
			{
				// Five box slots named BoxSlot0 to BoxSlot4, each with a Button.
				shop.boxReward[i] = Img(shop.randomBoxPanel, "BoxSlot" + i);
				shop.boxReward[i].gameObject.AddComponent<Button>();
			}
			Fill(shop, shop.randomBoxPanel, "randomboxExitButton");
			// Eight veil sprites, named veil0 to veil7.
			shop.veil = Sprites("veil", 8);
			shop.slimeReward = Sprites("slimeReward", 46);
			shop.slime = slimes;
			shop.confetti = Obj("Confetti").AddComponent<ParticleSystem>();
			Fill(tl, shop.reallyBuySpecialSeed, "ReallyBuyItemDialogText", "yesSpecialSeedButton", "noSpecialSeedButton");
			// bought gems (no store here, so it never opens)
			Fill(tl, Panel(Canvas, "purchaseDialog"), "getDiamondByPurchase", "okay_GetDiaPurchase");
		}

		// ---- helpers ----
		static GameObject Obj(string name, GameObject parent = null, float x = 0f, float y = 0f)
		{
			var go = new GameObject(name);
			// SetParent with false keeps the local values, so x and y below are relative to the
			// parent. For example, a pooPosition at (0, -0.5) sits half a unit under its slime.
			if (parent != null) go.transform.SetParent(parent.transform, false);
			// z is always set to 0 here; MainCamera sets its own z afterwards.
			go.transform.localPosition = new Vector3(x, y, 0f);
			return go;
		}

		static Text Txt(GameObject parent, string name)
		{
			var text = Obj(name, parent).AddComponent<Text>();
			// Empty text is skipped by Host.Show until the game writes something.
			text.text = "";
			return text;
		}

		static Image Img(GameObject parent, string name) { return Obj(name, parent).AddComponent<Image>(); }

		static Image Bar(GameObject parent, string name)
		{
			var bar = Img(parent, name);
			// Registering here is what makes a bar appear in show's "bars:" line.
			Bars.Add(bar);
			return bar;
		}

		// A panel or dialog: inactive until the game opens it.
		static GameObject Panel(GameObject parent, string name)
		{
			var panel = Obj(name, parent);
			panel.AddComponent<Image>();
			// Starts inactive and is listed in Panels, so show reports it once the game activates
			// it.
			panel.SetActive(false);
			Panels.Add(panel);
			return panel;
		}

		static Sprite[] Sprites(string name, int count)
		{
			var sprites = new Sprite[count];
			// Names are the base plus an index, so Sprites("veil", 8) makes veil0 to veil7.
			for (int i = 0; i < count; i++) sprites[i] = new Sprite(name + i);
			return sprites;
		}

		static AudioClip[] Clips(string name, int count)
		{
			var clips = new AudioClip[count];
			for (int i = 0; i < count; i++) clips[i] = new AudioClip(name + i);
			return clips;
		}

		// Fills the named fields of a component with new objects named after them, under `parent`:
		// a GameObject field gets a panel, a Text or Image field a UI object with one.
		static void Fill(Component component, GameObject parent, params string[] fields)
		{
			foreach (var name in fields)
			{
				// Private fields are searched too. A name that is not a field leaves field null,
				// and the next line throws.
				FieldInfo field = component.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				object value;
				// GameObject fields become inactive panels, Text fields get empty texts, Image
				// fields get images; any other type throws ArgumentException.
				if (field.FieldType == typeof(GameObject)) value = Panel(parent, name);
				else if (field.FieldType == typeof(Text)) value = Txt(parent, name);
				else if (field.FieldType == typeof(Image)) value = Img(parent, name);
				else throw new System.ArgumentException(name + " is a " + field.FieldType.Name);
				field.SetValue(component, value);
			}
		}

		// Every serialized asset or UI field still empty gets a blank placeholder named after it (UI ones under `parent`).
		static void Blank(Component component, GameObject parent)
		{
			foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				// Private fields without [SerializeField] are skipped, and so is any field that
				// already holds a value.
				if (!field.IsPublic && !field.IsDefined(typeof(SerializeField)) || !(field.GetValue(component) is null)) continue;
				object value = null;
				if (field.FieldType == typeof(Sprite)) value = new Sprite(field.Name);
				else if (field.FieldType == typeof(AudioClip)) value = new AudioClip(field.Name);
				else if (field.FieldType == typeof(Font)) value = new Font(field.Name);
				else if (field.FieldType == typeof(Text) && parent != null) value = Txt(parent, field.Name);
				else if (field.FieldType == typeof(Image) && parent != null) value = Img(parent, field.Name);
				// Other field types, such as GameObject and arrays, are left null.
				if (value != null) field.SetValue(component, value);
			}
		}
	}
}
