// The hunt (scene 1): battle, victory, going home, pausing; and the special evolution's effect (TestParticle).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HuntTests : GameTest
{
	/// <summary>
	/// Both look the component up again on each use, so they follow the objects of the current hunt
	/// after a relaunch.
	/// </summary>
	HuntController Hunter { get { return Find("HuntController").GetComponent<HuntController>(); } }
	Gauge Gauge { get { return Find("Gauge").GetComponent<Gauge>(); } }

	// A saved game with one rested slime of each kind given; the player takes the first to area `space`.
	void Hunt(int space, int[] kinds, Action<DataManager> setup = null)
	{
		LaunchSaved(d =>
		{
			d.slimeMaxLevel = 45;
			// Counts are incremented, so a kind listed twice gives two slimes. kinds[0] is the
			// slime that goes hunting.
			foreach (int kind in kinds) d.slimeCount[kind]++;
			if (setup != null) setup(d);
		});
		GoHunt(space, kinds[0]);
	}

	void GoHunt(int space, int kind)
	{
		// Opens hunt selection, picks the slime by tapping it, then enters area `space` with a
		// short wait to load.
		Do("click GameManager HuntClick", "tap Slime" + kind, "click HuntFade GoToHunt " + space, "wait 0.1");
	}

	// Taps the gauge with it held at `fill` (the tap stops it), waits out both strikes; returns what was printed.
	string Attack(int fill)
	{
		string printed = Do("click Gauge TouchGauge");
		// The fill is written after the tap, once the gauge has stopped, so it is not overwritten
		// before the strike.
		Gauge.changeGauge = fill;
		return printed + Do("wait 5");
	}

	static string Text(string name) { return Find(name).GetComponent<Text>().text; }
	static float Bar(string name) { return Find(name).GetComponent<Image>().fillAmount; }
	static string Sprite(string name) { return Find(name).GetComponent<SpriteRenderer>().sprite.name; }
	/// <summary>
	/// The enemy kind is the number that follows "slimeSprite" in the sprite's name.
	/// </summary>
	static int EnemyKind() { return int.Parse(Sprite("EnemySlime").Substring("slimeSprite".Length)); }

	[Fact]
	public void BattleTappingTheGaugeStrikesAndTheEnemyStrikesBack()
	{
		Hunt(0, new[] { 4 });
		// Area 0 holds an enemy of kind 0 or 1, with 10 or 13 health. The bar check uses whichever
		// one appears.
		int enemy = EnemyKind(), max = enemy == 0 ? 10 : 13;
		Assert.InRange(enemy, 0, 1);
		Assert.Equal("Kokomong", Text("playerNameText"));
		Assert.Equal("Damage: 11\nHealth: 28/28", Text("playerHpText"));
		Assert.Equal(1f, Bar("enemyHpBar"));
		// A fill of 60 deals 7 to a basic enemy. The enemy's strike back takes 1 to 5 of the
		// player's 28 health.
		Attack(60);
		Assert.Equal("-7", Text("enemyDamageText"));
		Assert.Equal((max - 7) / (float)max, Bar("enemyHpBar"), 3);
		int hp = Hunter.playerCurrentSlimeHp;
		Assert.InRange(28 - hp, 1, 5);
		Assert.Equal("-" + (28 - hp), Text("playerDamageText"));
		Assert.Equal("Damage: 11\nHealth: " + hp + "/28", Text("playerHpText"));
		Assert.Equal(hp / 28f, Bar("playerHpBar"), 3);
		Assert.False(Open("rewardPopup"));
		int fill = Gauge.changeGauge;
		// After both strikes the gauge moves again.
		Do("wait 0.3");
		Assert.NotEqual(fill, Gauge.changeGauge);
	}

	[Fact]
	public void VictoryRewardsThenAHarderFightAndTheRankAreaScores()
	{
		Hunt(1, new[] { 19 });
		bool seed = false, slime = false;
		// Keeps winning in area 1, up to ten kills, until both a seed reward and a slime reward
		// have been seen.
		for (int kill = 1; kill <= 10 && !(seed && slime); kill++)
		{
			long money = Data.currentMoney;
			int blue = Data.currentBlueSeed, gems = Data.currentDiamond;
			int[] counts = (int[])Data.slimeCount.Clone();
			float speed = Gauge.guageSpeed;
			Attack(100);
			Assert.True(Open("rewardPopup"));
			long gain = Data.currentMoney - money;
			Assert.True(gain > 0);
			// Gains under 1000 show as they are. Larger ones show tenths of thousands, cut down:
			// 1234 → 1234 / 100 = 12 → "x1.2K".
			Assert.Equal("x" + (gain < 1000 ? gain.ToString() : (gain / 100 / 10.0).ToString(CultureInfo.InvariantCulture) + "K"), Text("rewardMoneyText"));
			Assert.Equal(Open("rewardDiamondGameObject") ? gems + 1 : gems, Data.currentDiamond);
			Assert.Equal(Open("rewardSeedGameObject") ? blue + 1 : blue, Data.currentBlueSeed);
			// Exactly one kind's count must change when the slime reward shows, and that kind is
			// the one in the reward sprite. With no slime reward, nothing may change.
			var got = Enumerable.Range(0, 46).Where(k => Data.slimeCount[k] != counts[k]).ToList();
			if (Open("rewardSlimeGameObject"))
				Assert.Equal("rewardSlimeSprite" + got.Single(), Find("rewardSlimeGameObject").GetComponent<Image>().sprite.name);
			else Assert.Empty(got);
			seed |= Open("rewardSeedGameObject");
			slime |= Open("rewardSlimeGameObject");
			Do("click HuntController ClickNextFight");
			Assert.False(Open("rewardPopup") || Open("rewardSeedGameObject") || Open("rewardSlimeGameObject"));
			// Each next fight closes the rewards, lowers the gauge speed by 0.0004 and brings a
			// new enemy with full health.
			Assert.Equal(speed - 0.0004f, Gauge.guageSpeed, 5);
			Assert.Equal(1f, Bar("enemyHpBar"));
		}
		Assert.True(seed && slime);

		// Area 7 keeps a rank score: a win with a level-5 kind-43 slime raises it from 3 to 4.
		Hunt(7, new[] { 43 }, d => { d.BBLevel = 5; d.rankScore = 3; });
		Assert.True(Open("rankScoreGB"));
		Assert.Equal("3", Text("rankScoreText"));
		Attack(100);
		Assert.True(Open("rewardPopup"));
		Assert.Equal(4, Data.rankScore);
		Assert.Equal("4", Text("rankScoreText"));
	}

	[Fact]
	public void GoingHomeByTheButtonOrByDefeatRestsTheSlimeAndSaves()
	{
		Hunt(0, new[] { 4, 1 }, d => d.rankScore = 7);
		StoreTime(DateTime.Now.AddMinutes(-10));
		Attack(60);
		// Rest after going home is 4 minutes times the share of health lost. For example, 24 of 28
		// left gives 4 × 4 / 28 × 60 ≈ 34 s.
		float rest = 4f * (1f - Hunter.playerCurrentSlimeHp / 28f) * 60f;
		// Going home by the button prints neither the ad line nor the rank post, but the save time
		// from ten minutes ago still yields earnings.
		string home = Do("click HuntController ClickReturnHome", "wait 0.1");
		Assert.DoesNotContain("AdMob", home);
		Assert.DoesNotContain("rank score", home);
		Assert.True(Open("earnGoldPanel"));
		Assert.NotNull(Find("Slime4"));
		Assert.InRange(Data.slimeRestTime[4], rest - 1f, rest);
		Assert.InRange(CalculateInfo.Instance.sumOfEarn, 1, long.MaxValue);
		// killed at once: the next launch pays only the seconds since going home
		Do("quit");
		Launch();
		// Earnings were paid up to going home, so the quick relaunch pays almost nothing and rest
		// time barely moves.
		Assert.InRange(CalculateInfo.Instance.sumOfEarn, 0, 1);
		Assert.InRange(Data.slimeRestTime[4], rest - 2f, rest);

		GoHunt(7, 1);
		Assert.Equal("Pow", Text("playerNameText"));
		// A fill of 0 loses the fight. The defeat prints the ad line and the rank score post, and
		// leaves kind 1 resting about 60 s.
		string lost = Attack(0) + Do("wait 1");
		Assert.Contains("AdMob: no ad is shown here", lost);
		Assert.Contains("rank score 7 would be posted", lost);
		Assert.True(Open("earnGoldPanel"));
		Assert.InRange(Data.slimeRestTime[1], 58f, 60f);
		Launch();
		Assert.InRange(Data.slimeRestTime[1], 57f, 60f);
		// Two hunts were started in this save.
		Assert.Equal(2, Data.gotohuntCount);
	}

	[Fact]
	public void EscapeInTheHuntPausesUntilNoAndYesQuits()
	{
		Hunt(0, new[] { 4 });
		Do("key escape");
		Assert.True(Open("exitDialog"));
		// The exit dialog sets timeScale to 0, so the gauge's fill does not change during the
		// wait. NoExitGame restores 1.
		Assert.Equal(0f, Time.timeScale);
		int fill = Gauge.changeGauge;
		Do("wait 1");
		Assert.Equal(fill, Gauge.changeGauge);
		Do("click HuntController NoExitGame", "wait 0.5");
		Assert.False(Open("exitDialog"));
		Assert.Equal(1f, Time.timeScale);
		Assert.NotEqual(fill, Gauge.changeGauge);
		Do("key escape", "click HuntController YesExitGame");
		Assert.True(host.Quit);
	}

	[Fact]
	public void TestParticleScalesTheSpecialEvolutionEffectsEmitters()
	{
		LaunchSaved(d => { d.slimeMaxLevel = 45; d.slimeCount[19] = 1; d.slimeCount[29] = 1; d.currentSpecialSeed = 1; });
		// Runs the special 19 + 29 evolution, then checks the effect's emitters at size 2.
		Do("drag Slime19 Slime29", "click GameManager Special1SlimeEvolution", "wait 0.1");
		var emitter = Find("BR_evolutionEffect").GetComponentInChildren<ParticleEmitter>();
		Assert.Equal(2f, emitter.minSize);
		Assert.Equal(2f, emitter.maxSize);
	}

	// Rules

	[Fact]
	public void AttributeAndCriticalDamage()
	{
		// (player kind, area, gauge fill, damage): basic vs basic 1; basic vs water, water vs water, water vs grass 0.7; water vs fire 1
		foreach (var c in new[] { new[] { 4, 0, 60, 7 }, new[] { 4, 1, 60, 5 }, new[] { 10, 1, 60, 5 }, new[] { 10, 5, 60, 5 }, new[] { 10, 3, 60, 8 } })
		{
			// Each case starts a fresh hunt, and the damage is checked both as text and as lost
			// enemy health.
			Hunt(c[1], new[] { c[0] });
			Attack(c[2]);
			Assert.Equal("-" + c[3], Text("enemyDamageText"));
			Assert.Equal(Hunter.enemyMaxSlimeHp - c[3], Hunter.enemyCurrentSlimeHp);
		}
		// These attacks continue the last case (kind 10 in area 3). Going from a fill of 95 to 96
		// raises the damage from 12 to 19.
		Attack(95);
		Assert.Equal("-12", Text("enemyDamageText"));
		Attack(96);
		Assert.Equal("-19", Text("enemyDamageText"));
	}

	[Fact]
	public void RestTimeFromRemainingHealthAndKills()
	{
		// Kind 10 goes hunting while kind 2 stays home, already resting for 1000 s.
		Hunt(0, new[] { 10, 4, 2 }, d => d.slimeRestTime[2] = 1000);
		StoreTime(DateTime.Now.AddMinutes(-10));
		float resting = Data.slimeRestTime[2];
		Attack(100);
		Do("click HuntController ClickNextFight");
		Attack(40);
		// Kind 10 has 32 health. The test's rest adds the 4-minute health term to 1 × 2 minutes.
		float rest = (4f * (1f - Hunter.playerCurrentSlimeHp / 32f) + 1f * 2) * 60f;
		Do("click HuntController ClickReturnHome", "wait 0.1");
		Assert.InRange(Data.slimeRestTime[10], rest - 1f, rest);
		// the hunt's game time (two fights of 5 s and the return) is taken off once, not its clock time again
		Assert.InRange(Data.slimeRestTime[2], resting - 10.3f, resting - 10f);

		GoHunt(0, 4);
		Do("click HuntController ClickReturnHome", "wait 0.1");
		// Returning at once with full health leaves no rest.
		Assert.Equal(0f, Data.slimeRestTime[4]);
	}

	[Fact]
	public void EnemyByAreaAndKills()
	{
		int[][] ranges = { new[] { 0, 1 }, new[] { 10, 11 }, new[] { 13, 15 }, new[] { 20, 21 }, new[] { 23, 25 }, new[] { 30, 31 }, new[] { 33, 35 } };
		for (int space = 0; space < 7; space++)
		{
			Hunt(space, new[] { 4 });
			Assert.InRange(EnemyKind(), ranges[space][0], ranges[space][1]);
			Assert.Equal("bgSprite" + space, Sprite("Background"));
		}
		Hunt(7, new[] { 4 });
		int rank = EnemyKind();
		Assert.Contains(rank, new[] { 18, 28, 38 });
		// The rank area's background follows the enemy's series: 28 → 28 / 10 × 2 = bgSprite4.
		Assert.Equal("bgSprite" + (rank / 10 * 2), Sprite("Background"));

		Hunt(1, new[] { 19 });
		// Ranges by kills so far in area 1: kinds 10–11 for the first three fights, then 11–13 for
		// two, then 12–14.
		int[][] byKills = { new[] { 10, 11 }, new[] { 10, 11 }, new[] { 10, 11 }, new[] { 11, 13 }, new[] { 11, 13 }, new[] { 12, 14 } };
		foreach (var range in byKills)
		{
			Assert.InRange(EnemyKind(), range[0], range[1]);
			Attack(100);
			Do("click HuntController ClickNextFight");
		}
	}
}
