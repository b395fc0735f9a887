/*
 * Runs one hunting battle scene in which the player's chosen slime fights a series of enemy
 * slimes, one exchange per tap on a timing gauge. Awake picks the enemy with ChoiceEnemyNum and
 * loads both stat blocks through SetSlimeAblity, and Start fills both HP pools and draws the UI
 * with ResetState. TouchGauge starts the Attack coroutine, which plays the player's hit and then
 * either ends in CheckEnemyDead's reward popup or plays the enemy's counterattack. ClickNextFight
 * brings in a fresh enemy while player HP carries over, and PlayerDead or ClickReturnHome save
 * progress and reload scene 0. The kill count, the damage multipliers and the isAttack guard are
 * the state these steps share.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The inspector arrays are indexed directly by slime number (up to 45), particle number (up to 19)
/// or background number (up to 10), so each must be at least that long for the slimes and areas in
/// use.
/// </summary>
public class HuntController : MonoBehaviour {

	/// <summary>
	/// Indexed by playerParticleNum. Start switches on the one entry that matches the player's
	/// slime.
	/// </summary>
	public GameObject[] playerAttackEffectGB;
	/// <summary>
	/// ChoiceEnemyNum swaps this sprite per enemy. Areas 0–6 use the entry at their own index, and
	/// area 7 uses entries 2, 4, 6 and 7–10 depending on the enemy.
	/// </summary>
	public SpriteRenderer bgSpriteRenderer;
	public Sprite[] bgSprite;

	private float slimeDamage;
	/// <summary>
	/// Set at the top of Attack and cleared only when the counterattack finishes or when
	/// ChoiceNewEnemy runs. While it is true, TouchGauge ignores taps, so a second Attack coroutine
	/// cannot run over the first.
	/// </summary>
	private bool isAttack;

	/// <summary>
	/// CheckEnemyDead opens this after a kill and ClickNextFight closes it.
	/// </summary>
	public GameObject rewardPopup;

	public GameObject playerSlime;
	/// <summary>
	/// Effects played on the player's side when the enemy hits, indexed by enemyParticleNum.
	/// </summary>
	public ParticleSystem[] playerSideParticle;
	/// <summary>
	/// Stays -1 until SetSlimeAblity sets it in Awake. It selects both the effect object enabled in
	/// Start and the hit effect played from enemySideParticle.
	/// </summary>
	private int playerParticleNum = -1;

	public GameObject enemySlime;
	/// <summary>
	/// Effects played on the enemy's side when the player hits. The index is the player's particle
	/// number, not the enemy's, so the effect matches the attacker.
	/// </summary>
	public ParticleSystem[] enemySideParticle;
	/// <summary>
	/// Set by SetSlimeAblity for each new enemy and used to index playerSideParticle during the
	/// counterattack.
	/// </summary>
	private int enemyParticleNum = -1;

	// Gauge Controller

	public GameObject gauge;
	/// <summary>
	/// Cached in Awake. Attack reads its changeGauge and maxGauge to scale the player's damage, and
	/// CheckEnemyDead lowers its guageSpeed after each kill. Starting and stopping the gauge goes
	/// through gauge.SendMessage instead.
	/// </summary>
	Gauge gaugeCtrl;
	public SpriteRenderer playerSprite;
	public SpriteRenderer enemySprite;
	/// <summary>
	/// Shared by both sides: SetSlimeAblity indexes it with the slime number for the player and for
	/// the enemy alike.
	/// </summary>
	public Sprite[] slimeSprite;
	private int slimeNum;

	/* ********************** Slime Ablity ************************ */

	public Text playerNameText;
	/// <summary>
	/// Placeholders that SetSlimeAblity overwrites in Awake. ResetState displays playerSlimeName.
	/// </summary>
	public string playerSlimeName = "00";
	public string enemySlimeName = "01";
	public Text playerHpText;
	public Image playerHpBar;
	public Image enemyHpBar;

	/// <summary>
	/// Start sets both current HP values to their maximum, and ChoiceNewEnemy does the same for the
	/// enemy only. Attack clamps both at 0 after each hit.
	/// </summary>
	public int playerCurrentSlimeHp = 0;
	/// <summary>
	/// The 100 here is replaced by SetSlimeAblity in Awake before Start copies the maximum into the
	/// current value.
	/// </summary>
	public int playerMaxSlimeHp = 100;
	public int playerSlimeDamage = 0;

	public int enemyCurrentSlimeHp = 0;
	public int enemyMaxSlimeHp = 100;
	public int enemySlimeDamage = 0;

	/// <summary>
	/// Attribute codes as SetSlimeAblity assigns them: 0 for slimes 0–4, 1 for 10–19, 2 for 20–29,
	/// 3 for 30–39, 4 for 40–42, and 5, 6, 7 for 43, 44, 45. Both compatibility tables in Attack
	/// compare these codes.
	/// </summary>
	public int playerSlimeAttribute = 0;
	public int enemySlimeAttribute = 0;
	/// <summary>
	/// Multiplier for the hit being resolved, 1 by default. Attack lowers it to 0.7 or 0.55 from
	/// the compatibility tables and sets it back to 1 after each side's hit, so the next hit starts
	/// from 1 again.
	/// </summary>
	private float attributeDamage = 1f;

	/// <summary>
	/// Becomes 1.5 when the gauge is stopped at 96% or more, and is otherwise 1. Only the player's
	/// hit uses it, and Attack resets it right after that hit.
	/// </summary>
	private float criticalDamage = 1f;
	/* ************************************************************** */

	public float moveSpeed = 5f;
	/// <summary>
	/// Scratch value shared by both hits of an exchange. It is also written into the floating
	/// damage text.
	/// </summary>
	private int damage;
	/// <summary>
	/// CheckEnemyDead sets this so that Attack can stop before the enemy's turn, and Attack clears
	/// it immediately.
	/// </summary>
	private bool isEnemyDead = false;
	/// <summary>
	/// Kills in this scene so far. It drives the enemy pool in ChoiceEnemyNum, the rank score step
	/// and reward caps in CheckEnemyDead, and the kill term in CalculateSlimeRestTime.
	/// </summary>
	private int killEnemyCount = 0;

	/// <summary>
	/// The current enemy's slime number from ChoiceEnemyNum. It also selects the enemy's attack
	/// sound, its reward row and the reward slime table.
	/// </summary>
	private int choicedEnemySlimeNum = 0;

	/// <summary>
	/// SetRewardAmount fills these for the enemy just killed, and CheckEnemyDead reads them
	/// straight after. rewardDiamond is only ever 0 or 1, and each listed case turns on at most one
	/// seed flag.
	/// </summary>
	private int rewardMoney = 0;
	private int rewardDiamond = 0;
	private bool rewardBlueSeed = false;
	private bool rewardRedSeed = false;
	private bool rewardGreenSeed = false;
	private bool rewardSlime = false;

	/// <summary>
	/// CheckEnemyDead switches on the diamond, seed and slime objects when those rewards are
	/// granted, and ClickNextFight switches them off again.
	/// </summary>
	public GameObject rewardMoneyGameObject;
	public GameObject rewardDiamondGameObject;
	public GameObject rewardSeedGameObject;
	public GameObject rewardSlimeGameObject;
	/// <summary>
	/// Seed images by colour: 0 blue, 1 red, 2 green, as CheckEnemyDead uses them.
	/// rewardSlimeSprite is indexed by slime number, like slimeCount in DataManager.
	/// </summary>
	public Sprite[] rewardSeedSprite;
	public Sprite[] rewardSlimeSprite;
	public Text rewardMoneyText;
	public Text rewardDiamondText;

	/// <summary>
	/// Per-slime rest settings from SetSlimeAblity. CalculateSlimeRestTime combines them with the
	/// HP lost and the kill count when the scene is left.
	/// </summary>
	public float playerRestTime = 0f;
	public float playerKillRestTime = 0f;

	/// <summary>
	/// Each of these needs a Text and an Animator with a Damage trigger. Attack writes the number
	/// into the Text and fires the trigger.
	/// </summary>
	public GameObject enemyDamageTextGB;
	public GameObject playerDamageTextGB;

	/// <summary>
	/// Attack fires its Critical trigger when the player's hit gets the 1.5 multiplier.
	/// </summary>
	public Animator criticalAnim;
	/// <summary>
	/// Switched on just before the scene reload in PlayerDead, ReceieveReward and ClickReturnHome.
	/// </summary>
	public GameObject loadingBG;

	/// <summary>
	/// ResetState puts this font on playerHpText when the system language is Japanese, because the
	/// stats text is then written in Japanese.
	/// </summary>
	public Font japFont;

	/// <summary>
	/// Set only when a diamond or a slime is granted, so money and seeds alone play no achievement
	/// sound. It is cleared at the end of each reward pass.
	/// </summary>
	private bool rewardSound = false;

	/// <summary>
	/// Shown only in area 7, where each kill adds to DataManager's rank score.
	/// </summary>
	public GameObject rankScoreGB;
	public Text rankScoreText;

	public GameObject exitDialog;

	/// <summary>
	/// Escape stops game time with timeScale 0 and opens the exit dialog. Attack waits with
	/// WaitForSeconds, which counts scaled time, and its lunge steps use Time.deltaTime, which is 0
	/// while paused, so an exchange in progress freezes until NoExitGame.
	/// </summary>
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Time.timeScale = 0;
			exitDialog.SetActive(true);
		}
	}

	/// <summary>
	/// Ends the application. Application.Quit does nothing inside the editor.
	/// </summary>
	public void YesExitGame() {
		Application.Quit();
	}

	/// <summary>
	/// Setting timeScale back to 1 lets a frozen Attack coroutine continue from where it stopped.
	/// The dialog is then hidden.
	/// </summary>
	public void NoExitGame() {
		SoundManager.Instance.ClickSound();
		Time.timeScale = 1;
		exitDialog.SetActive(false);
	}

	/// <summary>
	/// Order matters here. ChoiceEnemyNum must set choicedEnemySlimeNum before the enemy's stats
	/// load, and both SetSlimeAblity calls must finish before Start copies the maximum HP and reads
	/// playerParticleNum. The player's slime number comes from
	/// DataManager.Instance.choicedSlimeNum.
	/// </summary>
	void Awake() {
		ChoiceEnemyNum();
		SetSlimeAblity(DataManager.Instance.choicedSlimeNum, true);
		SetSlimeAblity(choicedEnemySlimeNum, false);
		gaugeCtrl = gauge.GetComponent<Gauge>();
	}

	/// <summary>
	/// Both sides start at full HP, and ResetState then draws the bars and the stats text.
	/// </summary>
	void Start () {
		playerCurrentSlimeHp = playerMaxSlimeHp;
		enemyCurrentSlimeHp = enemyMaxSlimeHp;
		ResetState();

		// Area 7 shows the stored rank score from the start. CheckEnemyDead raises it by a step
		// that grows with the kill count.
		if (DataManager.Instance.choicedEnemySpace == 7) {
			rankScoreText.text = "" + DataManager.Instance.rankScore;
			rankScoreGB.SetActive(true);
		}

		// Enables the attack effect object matching the player's slime, using the particle number
		// that Awake loaded.
		playerAttackEffectGB[playerParticleNum].SetActive(true);
	}
	

	/// <summary>
	/// Tap handler for the gauge. It does nothing while isAttack is set. Otherwise it sends
	/// CancelChangeGauge to the gauge and starts Attack, which reads changeGauge after a 0.7 s wait
	/// to scale the damage.
	/// </summary>
	public void TouchGauge() {
		if (!isAttack) {
			gauge.SendMessage("CancelChangeGauge");
			StartCoroutine(Attack());
		}

	}

	/// <summary>
	/// Plays one full exchange. The player waits 0.7 s, lunges, hits and returns, then after 1 s
	/// the death check runs. If the enemy survives, it lunges, hits and returns, and after 0.7 s
	/// the player death check and gauge restart follow. Each lunge adds 4 × deltaTime to
	/// moveProgress per frame, so one way takes about 0.25 s. Vector3.Lerp clamps its factor to
	/// 0–1, so a last step past 1 or below 0 still lands exactly on the end point.
	/// </summary>
	IEnumerator Attack() {
		isAttack = true;

		yield return new WaitForSeconds (0.7f);

		// Draws the player in front of the enemy during its lunge. The enemy's turn swaps the two
		// orders.
		playerSlime.GetComponent<SpriteRenderer>().sortingOrder = 1;
		enemySlime.GetComponent<SpriteRenderer>().sortingOrder = 0;

		// The start point is read fresh each exchange, and the target is the enemy's position read
		// on every frame of the lunge.
		Vector3 startPosition = playerSlime.transform.position;
		float moveProgress = 0f;
		while (moveProgress < 1.0f) {
			moveProgress += Time.deltaTime * 4.0f;
			playerSlime.transform.position = Vector3.Lerp(startPosition, enemySlime.transform.position, moveProgress);
			yield return null;
		}

		// The hit effect on the enemy is chosen by the player's particle number.
		enemySideParticle [playerParticleNum].Play ();

		// The crit threshold is a gauge ratio of at least 0.96; with a maximum of 100, a stop at
		// 97 gives 0.97 and crits, while 95 does not. The float cast keeps the ratio fractional.
		if (gaugeCtrl.changeGauge / (float)gaugeCtrl.maxGauge >= 0.96f) {
			criticalDamage = 1.5f;
		}
		// An exact compare with 1.5 works because criticalDamage only ever holds the literals 1 or
		// 1.5.
		if (criticalDamage == 1.5f) {
			criticalAnim.SetTrigger ("Critical");
		}

		// sound
		if (DataManager.Instance.choicedSlimeNum == 19 || DataManager.Instance.choicedSlimeNum == 18 || DataManager.Instance.choicedSlimeNum == 17) {
			// The attack sound follows the player's slime number: 17–19 play WaterAttackSound,
			// 27–29 FireAttackSound and 37–39 FlowerAttackSound. Each of 40–45 has its own call,
			// and every other number plays HitSound.
			SoundManager.Instance.WaterAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 29 || DataManager.Instance.choicedSlimeNum == 28 || DataManager.Instance.choicedSlimeNum == 27) {
			SoundManager.Instance.FireAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 39 || DataManager.Instance.choicedSlimeNum == 38 || DataManager.Instance.choicedSlimeNum == 37) {
			SoundManager.Instance.FlowerAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 40) {
			SoundManager.Instance.BRAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 41) {
			SoundManager.Instance.BGAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 42) {
			SoundManager.Instance.RGAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 43) {
			SoundManager.Instance.BBAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 44) {
			SoundManager.Instance.RRAttackSound ();
		} else if (DataManager.Instance.choicedSlimeNum == 45) {
			SoundManager.Instance.GGAttackSound ();
		} else {
			SoundManager.Instance.HitSound ();
		}

		// Damage
		enemySprite.color = new Color32(255,120,120,255);
		// The enemy has just been tinted red. The hit resolves 0.3 s later, and the tint clears
		// only once the player is back at its start point.
		yield return new WaitForSeconds (0.3f);


		// attribute compatibility
		if ((playerSlimeAttribute != 4 && playerSlimeAttribute != 5 && playerSlimeAttribute != 6 && playerSlimeAttribute != 7)
			&& enemySlimeAttribute == 4 ||
			(playerSlimeAttribute == 6 && enemySlimeAttribute == 5) ||
			(playerSlimeAttribute == 7 && enemySlimeAttribute == 6) ||
			(playerSlimeAttribute == 5 && enemySlimeAttribute == 7) ||
			(playerSlimeAttribute == 0 && enemySlimeAttribute != 0) ||
			(playerSlimeAttribute == 1 && enemySlimeAttribute == 3) ||
			(playerSlimeAttribute == 2 && enemySlimeAttribute == 1) ||
			(playerSlimeAttribute == 3 && enemySlimeAttribute == 2) ||

			(playerSlimeAttribute == 1 && enemySlimeAttribute == 1) ||
			(playerSlimeAttribute == 2 && enemySlimeAttribute == 2) ||
			(playerSlimeAttribute == 3 && enemySlimeAttribute == 3)) {

			// Reached when the player's hit is resisted. Because && binds tighter than ||, the
			// first clause reads as a player of attribute 0–3 against enemy attribute 4. The
			// others are: player 0 against any non-0 enemy; the pairs 1→3, 2→1 and 3→2; the
			// same-attribute pairs 1–1, 2–2 and 3–3; and 6→5, 7→6 and 5→7. For example, player 1
			// (slimes 10–19) against enemy 2 matches nothing and stays at 1, while against enemy 3
			// it drops to 0.7.
			attributeDamage = 0.7f;
		}

		Debug.Log ("enemy damaged attribute " + attributeDamage);


		// Player damage is round(base × gauge fill × attribute × critical). With base 13, a gauge
		// of 80 of 100 and attribute 0.7: 13 × 0.8 × 0.7 = 7.28, which rounds to 7. With a gauge
		// of 97 of 100 and a crit instead: 13 × 0.97 × 1.5 = 18.915, which rounds to 19. An empty
		// gauge deals 0.
		damage = (int)Mathf.Round (playerSlimeDamage * ((float)gaugeCtrl.changeGauge / gaugeCtrl.maxGauge) * attributeDamage * criticalDamage);
		enemyCurrentSlimeHp -= damage;

		// The text is written before the HP clamp, so it shows the full hit even when that exceeds
		// the HP left.
		enemyDamageTextGB.GetComponent<Text> ().text = "-" + damage;
		enemyDamageTextGB.GetComponent<Animator> ().SetTrigger ("Damage");
		// HP never goes below 0, so the bar fill computed in ResetState stays in the 0–1 range.
		if (enemyCurrentSlimeHp <= 0) {
			enemyCurrentSlimeHp = 0;
		}
		// The bars are redrawn with the new HP before the multipliers are cleared.
		ResetState ();

		// Both multipliers go back to 1 so they cannot leak into the enemy's hit or the next
		// exchange.
		attributeDamage = 1f;
		criticalDamage = 1f;


		// Return

		yield return new WaitForSeconds (0.3f);
		// Walks moveProgress back from wherever it stopped past 1 down to 0 along the same path,
		// ending exactly on startPosition.
		while (moveProgress > 0.0f) {
			moveProgress -= Time.deltaTime * 4.0f;
			playerSlime.transform.position = Vector3.Lerp(startPosition, enemySlime.transform.position, moveProgress);
			yield return null;
		}
		// Clears the red hit tint only after the player has returned.
		enemySprite.color = new Color32(255,255,255,255);

		// CheckEnemyDead runs after a 1 s pause. If it finds a kill, it has already paid the
		// rewards and opened the popup. The coroutine then ends with isAttack still set and no
		// gauge restart, which keeps taps blocked until ClickNextFight calls ChoiceNewEnemy.
		yield return new WaitForSeconds (1f);
		CheckEnemyDead();
		if (isEnemyDead) {
			isEnemyDead = false;
			yield break;
		}


		// Enemy

		playerSlime.GetComponent<SpriteRenderer>().sortingOrder = 0;
		// Now the enemy is drawn in front during its lunge.
		enemySlime.GetComponent<SpriteRenderer>().sortingOrder = 1;

		// The enemy's lunge aims at the player's position, which is back at its start point by
		// now.
		Vector3 enemystartPosition = enemySlime.transform.position;
		moveProgress = 0f;
		while (moveProgress < 1.0f) {
			moveProgress += Time.deltaTime * 4.0f;
			enemySlime.transform.position = Vector3.Lerp(enemystartPosition, playerSlime.transform.position, moveProgress);
			yield return null;
		}

		// The hit effect on the player's side is chosen by the enemy's particle number.
		playerSideParticle [enemyParticleNum].Play ();
		// Uses the same number-to-sound mapping as the player's hit, keyed by the enemy's slime
		// number.
		if (choicedEnemySlimeNum == 19 || choicedEnemySlimeNum == 18 || choicedEnemySlimeNum == 17) {
			SoundManager.Instance.WaterAttackSound ();
		} else if (choicedEnemySlimeNum == 29 || choicedEnemySlimeNum == 28 || choicedEnemySlimeNum == 27) {
			SoundManager.Instance.FireAttackSound ();
		} else if (choicedEnemySlimeNum == 39 || choicedEnemySlimeNum == 38 || choicedEnemySlimeNum == 37) {
			SoundManager.Instance.FlowerAttackSound ();
		} else if (choicedEnemySlimeNum == 40) {
			SoundManager.Instance.BRAttackSound ();
		} else if (choicedEnemySlimeNum == 41) {
			SoundManager.Instance.BGAttackSound ();
		} else if (choicedEnemySlimeNum == 42) {
			SoundManager.Instance.RGAttackSound ();
		} else if (choicedEnemySlimeNum == 43) {
			SoundManager.Instance.BBAttackSound ();
		} else if (choicedEnemySlimeNum == 44) {
			SoundManager.Instance.RRAttackSound ();
		} else if (choicedEnemySlimeNum == 45) {
			SoundManager.Instance.GGAttackSound ();
		} else {
			SoundManager.Instance.HitSound ();
		}
		// The player is tinted red for the hit and cleared after the enemy returns.
		playerSprite.color = new Color32(255,120,120,255);
		yield return new WaitForSeconds (0.3f);


		// attribute compatibility
		if ((playerSlimeAttribute == 4 && enemySlimeAttribute != 4) ||
			(playerSlimeAttribute == 5 && enemySlimeAttribute != 5 && enemySlimeAttribute != 7) ||
			(playerSlimeAttribute == 6 && enemySlimeAttribute != 6 && enemySlimeAttribute != 5) ||
			(playerSlimeAttribute == 7 && enemySlimeAttribute != 7 && enemySlimeAttribute != 6) ||
			(enemySlimeAttribute == 4 && (playerSlimeAttribute == 5 || playerSlimeAttribute == 6 || playerSlimeAttribute == 7)) ||
			(enemySlimeAttribute == 0 && playerSlimeAttribute != 0) ||
			(enemySlimeAttribute == 1 && playerSlimeAttribute == 3) ||
			(enemySlimeAttribute == 2 && playerSlimeAttribute == 1) ||
			(enemySlimeAttribute == 3 && playerSlimeAttribute == 2) ||

			(enemySlimeAttribute == 1 && playerSlimeAttribute == 1) ||
			(enemySlimeAttribute == 2 && playerSlimeAttribute == 2) ||
			(enemySlimeAttribute == 3 && playerSlimeAttribute == 3)) {

			// Reached when the enemy's hit on the player is resisted. A player of attribute 4
			// resists every enemy except 4, a 5 resists all but 5 and 7, a 6 all but 6 and 5, and
			// a 7 all but 7 and 6. Enemy 4 is weak against players 5–7, enemy 0 against any non-0
			// player, and within 1–3 the pairs 1→3, 2→1 and 3→2 plus same-attribute pairs also
			// give 0.7.
			attributeDamage = 0.7f;
		}
		// Runs after the 0.7 table and overrides it: player 5 against enemy 2, 6 against 3, or 7
		// against 1 takes 0.55. Each of these pairs also matched the block above, so if the blocks
		// were swapped they would end at 0.7.
		if ((playerSlimeAttribute == 5 && enemySlimeAttribute == 2) ||
			(playerSlimeAttribute == 6 && enemySlimeAttribute == 3) ||
			(playerSlimeAttribute == 7 && enemySlimeAttribute == 1)) {

			attributeDamage = 0.55f;
		}


		Debug.Log ("player damaged attribute " + attributeDamage);

		// Enemy damage is round(base × random factor × attribute). The factor runs from an
		// area-dependent floor up to 1: 0.3 in area 0, 0.55 in areas 1, 3 and 5, and 0.7 in every
		// other area. For example, base 13 in area 1 with a roll of 0.8 and attribute 0.7 gives
		// 7.28, which rounds to 7.
		if (DataManager.Instance.choicedEnemySpace == 0) {
			damage = (int)Mathf.Round (enemySlimeDamage * Random.Range (0.3f, 1f) * attributeDamage);
		} else if (DataManager.Instance.choicedEnemySpace == 1 || DataManager.Instance.choicedEnemySpace == 3 || DataManager.Instance.choicedEnemySpace == 5) {
			damage = (int)Mathf.Round (enemySlimeDamage * Random.Range (0.55f, 1f) * attributeDamage);
		} else {
			damage = (int)Mathf.Round (enemySlimeDamage * Random.Range (0.7f, 1f) * attributeDamage);
		}
		playerCurrentSlimeHp -= damage;

		playerDamageTextGB.GetComponent<Text> ().text = "-" + damage;
		playerDamageTextGB.GetComponent<Animator> ().SetTrigger ("Damage");
		// HP is clamped at 0 so the bar fill and the rest-time ratio stay in range.
		if (playerCurrentSlimeHp <= 0) {
			playerCurrentSlimeHp = 0;
		}
		ResetState ();

		// Only attributeDamage needs resetting here, because criticalDamage was already reset
		// after the player's hit and the enemy formula does not use it.
		attributeDamage = 1f;


		// Return

		yield return new WaitForSeconds (0.3f);
		// The enemy walks back along the same path to enemystartPosition, where Lerp's clamp puts
		// it exactly once moveProgress reaches 0 or below.
		while (moveProgress > 0.0f) {
			moveProgress -= Time.deltaTime * 4.0f;
			enemySlime.transform.position = Vector3.Lerp(enemystartPosition, playerSlime.transform.position, moveProgress);
			yield return null;
		}

		playerSprite.color = new Color32(255, 255, 255, 255);


		// After the 0.7 s pause, a player at 0 HP leaves through PlayerDead. The gauge restart and
		// the isAttack clear below run in either case, once PlayerDead has returned.
		yield return new WaitForSeconds (0.7f);

		if (playerCurrentSlimeHp <= 0) {
			PlayerDead ();
		}
		gauge.SendMessage("RestartChangeGauge");
		isAttack = false;
	}

	/// <summary>
	/// Redraws the player's name, the stats text and both HP bars from the current fields. It is
	/// called after every HP change and when a new enemy arrives. The text language follows
	/// Application.systemLanguage: Korean, Japanese with japFont, or English for any other
	/// language.
	/// </summary>
	private void ResetState() {
		playerNameText.text = playerSlimeName;
		if (Application.systemLanguage == SystemLanguage.Korean) {
			playerHpText.text = "공격력: " + playerSlimeDamage + "\n" + "체력: " + playerCurrentSlimeHp + "/" + playerMaxSlimeHp;
		} else if (Application.systemLanguage == SystemLanguage.Japanese) {
			playerHpText.font = japFont;
			playerHpText.text = "攻撃力: " + playerSlimeDamage + "\n" + "体力: " + playerCurrentSlimeHp + "/" + playerMaxSlimeHp;
		} else {
			playerHpText.text = "Damage: " + playerSlimeDamage + "\n" + "Health: " + playerCurrentSlimeHp + "/" + playerMaxSlimeHp;
		}


		// The fill is current over maximum, so 27 of 54 gives 0.5. The float cast stops integer
		// division from turning every partial bar into 0.
		enemyHpBar.fillAmount = (float)enemyCurrentSlimeHp / enemyMaxSlimeHp;
		playerHpBar.fillAmount = (float)playerCurrentSlimeHp / playerMaxSlimeHp;
	}

	/// <summary>
	/// Does nothing while the enemy has HP left. On a kill it updates the area-7 rank score, counts
	/// the kill, trims the gauge speed, rolls and pays the rewards into DataManager and opens the
	/// popup. It does not pick the next enemy; that waits for ClickNextFight.
	/// </summary>
	private void CheckEnemyDead() {
		if (enemyCurrentSlimeHp <= 0) {

			// after 7
			if (DataManager.Instance.choicedEnemySpace == 7) {
				// The score step uses the kill count before this kill is added: counts 0–4 give
				// +1, 5–9 give +2, 10–15 give +4, and 16 and up give +8. These are the same bands
				// ChoiceEnemyNum uses to send stronger area-7 enemies, so the sixth kill (count 5
				// before it) adds 2.
				if (killEnemyCount < 5) {
					DataManager.Instance.rankScore += 1;
					rankScoreText.text = "" + DataManager.Instance.rankScore;
				} else if (killEnemyCount >= 5 && killEnemyCount < 10) {
					DataManager.Instance.rankScore += 2;
					rankScoreText.text = "" + DataManager.Instance.rankScore;
				} else if (killEnemyCount >= 10 && killEnemyCount < 16) {
					DataManager.Instance.rankScore += 4;
					rankScoreText.text = "" + DataManager.Instance.rankScore;
				} else if (killEnemyCount >= 16) {
					DataManager.Instance.rankScore += 8;
					rankScoreText.text = "" + DataManager.Instance.rankScore;
				} 
			}

			// The kill is counted after the score step and before the reward caps below, so those
			// caps see a count that includes this kill.
			killEnemyCount += 1;

			// Timer
			if (gaugeCtrl.guageSpeed >= 0.0085f) {
				// Each kill takes 0.0004 off guageSpeed while it is still at least 0.0085.
				// Starting from 0.0100, it steps to 0.0096, 0.0092, 0.0088 and 0.0084, and then
				// stops changing.
				gaugeCtrl.guageSpeed -= 0.0004f;
			}

			// HP is set to 0 again before isEnemyDead tells Attack to skip the enemy's turn.
			enemyCurrentSlimeHp = 0;
			isEnemyDead = true;
			/* end Battle, reward */
			SetRewardAmount(choicedEnemySlimeNum);
			// Rewards are rolled fresh for the enemy just killed, and money is always paid. The
			// popup shows the amount through TranslateNumberUnit, so 12,345 appears as x12.3K.
			rewardMoneyText.text = "x" + TranslateNumberUnit(rewardMoney);
			DataManager.Instance.currentMoney += rewardMoney;
			// Outside area 7 a diamond pays only while the kill count, this kill included, is
			// below 9, so diamonds stop from the ninth kill on. Area 7 has no such cap, and both
			// branches grant the diamond the same way.
			if (rewardDiamond > 0 && killEnemyCount < 9 && DataManager.Instance.choicedEnemySpace != 7) {
				rewardDiamondGameObject.SetActive(true);
				rewardDiamondText.text = "x" + rewardDiamond;
				DataManager.Instance.currentDiamond += rewardDiamond;
				rewardSound = true;
			} else if (rewardDiamond > 0 && DataManager.Instance.choicedEnemySpace == 7) {
				rewardDiamondGameObject.SetActive(true);
				rewardDiamondText.text = "x" + rewardDiamond;
				DataManager.Instance.currentDiamond += rewardDiamond;
				rewardSound = true;
			}
			// 확률로 씨앗 지급
			if (rewardBlueSeed) {
				// Each seed flag adds one seed of its colour and shows its image. Since each
				// listed SetRewardAmount case turns on at most one flag, the shared seed image is
				// not overwritten by a second colour.
				rewardSeedGameObject.SetActive(true);
				rewardSeedGameObject.GetComponent<Image>().sprite = rewardSeedSprite[0];
				DataManager.Instance.currentBlueSeed += 1;
			}
			if (rewardRedSeed) {
				rewardSeedGameObject.SetActive(true);
				rewardSeedGameObject.GetComponent<Image>().sprite = rewardSeedSprite[1];
				DataManager.Instance.currentRedSeed += 1;
			}
			if (rewardGreenSeed) {
				rewardSeedGameObject.SetActive(true);
				rewardSeedGameObject.GetComponent<Image>().sprite = rewardSeedSprite[2];
				DataManager.Instance.currentGreenSeed += 1;
			}
			// Follows the same pattern as the diamond rule with a cap of 24: outside area 7,
			// reward slimes stop from the 24th kill on, and area 7 has no cap. SelectRewardSlime
			// picks and grants the actual slime.
			if (rewardSlime && killEnemyCount < 24 && DataManager.Instance.choicedEnemySpace != 7) {
				SelectRewardSlime(choicedEnemySlimeNum);
				rewardSound = true;
			} else if (rewardSlime && DataManager.Instance.choicedEnemySpace == 7) {
				SelectRewardSlime(choicedEnemySlimeNum);
				rewardSound = true;
			}


			// The achievement sound plays only when a diamond or a slime was granted in this pass.
			if (rewardSound) {
				SoundManager.Instance.AchievementSound();
			}
			rewardSound = false;
			rewardPopup.SetActive(true);
		}
	}

	/// <summary>
	/// Popup button. It hides the diamond, seed and slime images so the next popup starts empty,
	/// closes the popup and sets up the next enemy.
	/// </summary>
	public void ClickNextFight() {
		SoundManager.Instance.ClickSound();
		rewardDiamondGameObject.SetActive(false);
		rewardSeedGameObject.SetActive(false);
		rewardSlimeGameObject.SetActive(false);
		rewardPopup.SetActive(false);
		ChoiceNewEnemy();
	}

	/// <summary>
	/// Starts the next fight. ChoiceEnemyNum picks a new enemy and background from the updated kill
	/// count, then the enemy gets its stats and full HP. The player's HP is not restored, so damage
	/// carries over from fight to fight. Clearing isAttack and restarting the gauge release the
	/// lock that Attack left in place when the enemy died.
	/// </summary>
	private void ChoiceNewEnemy() {
		ChoiceEnemyNum();
		SetSlimeAblity(choicedEnemySlimeNum, false);
		enemyCurrentSlimeHp = enemyMaxSlimeHp;
		isAttack = false;
		gauge.SendMessage("RestartChangeGauge");
		ResetState();
	}

	/// <summary>
	/// Leaves the hunt after the player falls. CalculateSlimeRestTime runs before SaveAndLoad.Save
	/// so the new rest time is already in DataManager when the save runs. In area 7 the rank score
	/// is also posted to the leaderboard.
	/// </summary>
	private void PlayerDead() {
		CalculateInfo.Instance.CalculateDifferenceTime();
		CalculateInfo.Instance.CalculateSum();
		GameManager.earnGoldPanelOpen = true;
		CalculateSlimeRestTime();
		loadingBG.SetActive(true);
		SaveAndLoad.Save();
		// An ad is shown only when gotohuntCount is even, so on counts 2 and 4 but not on 3.
		if (DataManager.Instance.gotohuntCount % 2 == 0) {
			// The ad object is looked up by name, so a GameObject named AdmobManager carrying that
			// component has to exist when this runs.
			GameObject.Find("AdmobManager").GetComponent<AdmobManager>().ShowAdmob();
		}
		SceneManager.LoadScene(0);

		if (DataManager.Instance.choicedEnemySpace == 7) {
			GPGSManager.Instance.PostRankScoreToLeaderBoard();
		}
	}
	/// <summary>
	/// Performs the same exit sequence as PlayerDead, without the leaderboard post.
	/// </summary>
	private void ReceieveReward() {
		CalculateInfo.Instance.CalculateDifferenceTime();
		CalculateInfo.Instance.CalculateSum();
		GameManager.earnGoldPanelOpen = true;
		CalculateSlimeRestTime();
		loadingBG.SetActive(true);
		SaveAndLoad.Save();
		if (DataManager.Instance.gotohuntCount % 2 == 0) {
			GameObject.Find("AdmobManager").GetComponent<AdmobManager>().ShowAdmob();
		}
		SceneManager.LoadScene(0);
	}

	/// <summary>
	/// Home button. It runs the same save-and-leave sequence as PlayerDead after a click sound, so
	/// leaving by choice also sets a rest time from the HP lost and the kills made.
	/// </summary>
	public void ClickReturnHome() {
		SoundManager.Instance.ClickSound();
		CalculateInfo.Instance.CalculateDifferenceTime();
		CalculateInfo.Instance.CalculateSum();
		GameManager.earnGoldPanelOpen = true;
		CalculateSlimeRestTime();
		loadingBG.SetActive(true);
		SaveAndLoad.Save();
		if (DataManager.Instance.gotohuntCount % 2 == 0) {
			GameObject.Find("AdmobManager").GetComponent<AdmobManager>().ShowAdmob();
		}
		SceneManager.LoadScene(0);

		if (DataManager.Instance.choicedEnemySpace == 7) {
			GPGSManager.Instance.PostRankScoreToLeaderBoard();
		}
	}

	/* Rest Time */
	private void CalculateSlimeRestTime() {
		// Rest time is (playerRestTime × fraction of HP lost + playerKillRestTime × (kills + 1)) ×
		// 60, stored under the player's slime number. For slime 12 (settings 12 and 3) at 27 of 54
		// HP after 2 kills: (12 × 0.5 + 3 × 3) × 60 = 900. The kill term counts once even with no
		// kills, and for slimes 0–4 it is 0.
		float playerHpRatio = (float)playerCurrentSlimeHp / playerMaxSlimeHp;
		DataManager.Instance.slimeRestTime[DataManager.Instance.choicedSlimeNum] = (playerRestTime * (1f - playerHpRatio) + playerKillRestTime * (killEnemyCount + 1)) * 60f;
	}
		
	/// <summary>
	/// Shortens a number to one decimal with a K, M, G, T or P suffix. The division by a power of
	/// ten is long integer division, so it truncates; the result is then divided by 10 as a float.
	/// For example, 12,345 / 100 = 123, giving 12.3K, and 2,999,999 / 100,000 = 29, giving 2.9M.
	/// Values below 1000, negatives included, print unchanged, and values of 10^18 or more return
	/// null.
	/// </summary>
	private string TranslateNumberUnit(long number) {

		if (number < 1000) {
			return number.ToString();
		}
		else if (number >= 1000 && number < 1000000) {
			return (Mathf.Floor(number / 100) / 10).ToString() + "K";
		}
		else if (number >= 1000000 && number < 1000000000) {
			return (Mathf.Floor(number / 100000) / 10).ToString() + "M";
		}
		else if (number >= 1000000000 && number < 1000000000000) {
			return (Mathf.Floor(number / 100000000) / 10).ToString() + "G";
		}
		else if (number >= 1000000000000 && number < 1000000000000000) {
			return (Mathf.Floor(number / 100000000000) / 10).ToString() + "T";
		}
		else if (number >= 1000000000000000 && number < 1000000000000000000) {
			return (Mathf.Floor(number / 100000000000000) / 10).ToString() + "P";
		}
		return null;
	}

	/// <summary>
	/// Picks one slime to grant for a kill of the given enemy, shows its image and adds 1 to
	/// DataManager's slimeCount at that number. Each group draws an integer roll with an exclusive
	/// upper bound and maps slices of it to the enemy's own number or lower ones. In the groups for
	/// 10–39 the enemy's own number gets a single roll value. Numbers outside all the groups grant
	/// nothing.
	/// </summary>
	public void SelectRewardSlime(int _choicedEnemySlimeNum) {
		// Slime 0 always gives back slime 0.
		if (_choicedEnemySlimeNum == 0) {
			rewardSlimeGameObject.SetActive(true);
			rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
			DataManager.Instance.slimeCount[_choicedEnemySlimeNum] += 1;
		} else if (_choicedEnemySlimeNum >= 1 && _choicedEnemySlimeNum <= 4) {
			// There is a 1 in 3 chance of the enemy's own slime and otherwise the next lower
			// number. Killing 3 gives slime 3 on roll 0 and slime 2 on rolls 1–2.
			int randomNum = Random.Range(0, 3);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum] += 1;
			} else {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 1] += 1;
			}
		} else if (_choicedEnemySlimeNum == 10 || _choicedEnemySlimeNum == 20 || _choicedEnemySlimeNum == 30) {
			// Nine roll values: 0 gives the enemy's own number, 1 gives slime 4, 2–3 give slime 3,
			// and 4–8 give slime 2. So a kill of 20 most often yields slime 2 (5 in 9).
			int randomNum = Random.Range(0, 9);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[4];
				DataManager.Instance.slimeCount[4]+= 1; 
			} else if (randomNum == 2 || randomNum == 3) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[3];
				DataManager.Instance.slimeCount[3]+= 1; 
			} else if (randomNum >= 4) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[2];
				DataManager.Instance.slimeCount[2]+= 1; 
			}
		} else if (_choicedEnemySlimeNum == 11 || _choicedEnemySlimeNum == 21 || _choicedEnemySlimeNum == 31) {
			// Twelve roll values: 0 gives the enemy's own number, 1 the number below it, 2–3 slime
			// 4, 4–5 slime 3, and 6–11 slime 2, which comes up half the time.
			int randomNum = Random.Range(0, 12);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 1] += 1; 
			} else if (randomNum == 2 || randomNum == 3) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[4];
				DataManager.Instance.slimeCount[4] += 1;
			} else if (randomNum == 4 || randomNum == 5) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[3];
				DataManager.Instance.slimeCount[3] += 1;
			} else if (randomNum >= 6) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[2]; 
				DataManager.Instance.slimeCount[2] += 1;
			}
		} else if (_choicedEnemySlimeNum == 12 || _choicedEnemySlimeNum == 22 || _choicedEnemySlimeNum == 32) {
			// Fifteen roll values: 0 gives the enemy's own number, 1 that number minus 1, 2–3
			// minus 2, 4–5 slime 4, and 6–14 slime 3 (9 in 15). For 22 the minus-2 result is slime
			// 20.
			int randomNum = Random.Range(0, 15);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 1] += 1; 
			} else if (randomNum == 2 || randomNum == 3) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 2];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 2] += 1;
			} else if (randomNum == 4 || randomNum == 5) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[4];
				DataManager.Instance.slimeCount[4] += 1;
			} else if (randomNum >= 6) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[3];
				DataManager.Instance.slimeCount[3] += 1;
			}
		} else if (_choicedEnemySlimeNum == 13 || _choicedEnemySlimeNum == 23 || _choicedEnemySlimeNum == 33) {
			// Twenty roll values: 0 gives the enemy's own number, 1 minus 1, 2–4 minus 2, 5–10
			// minus 3, and 11–19 slime 4 (9 in 20). For 13 the minus-3 result is slime 10.
			int randomNum = Random.Range(0, 20);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum-1]+= 1; 
			} else if (randomNum == 2 || randomNum == 3 || randomNum == 4) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 2];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 2]+= 1; 
			} else if (randomNum == 5 || randomNum == 6 || randomNum == 7 || randomNum == 8 || randomNum == 9 || randomNum == 10) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 3];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 3] += 1; 
			} else if (randomNum >= 11) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[4];
				DataManager.Instance.slimeCount[4] += 1; 
			}
		} else if ((_choicedEnemySlimeNum >= 14 && _choicedEnemySlimeNum <= 16) 
			|| (_choicedEnemySlimeNum >= 24 && _choicedEnemySlimeNum <= 26)
			|| (_choicedEnemySlimeNum >= 34 && _choicedEnemySlimeNum <= 36)) {
			// A hundred roll values for 14–16, 24–26 and 34–36: own number 1%, minus 1 1%, minus 2
			// 2%, minus 3 27% (rolls 4–30) and minus 4 69% (rolls 31–99). Killing 26 therefore
			// most often yields slime 22.
			int randomNum = Random.Range(0, 100);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 1]+= 1; 
			} else if (randomNum == 2 || randomNum == 3) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 2];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 2]+= 1; 
			} else if (randomNum >= 4 && randomNum <= 30) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 3];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 3] += 1; 
			} else if (randomNum >= 31) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 4];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 4] += 1; 
			}
		} else if ((_choicedEnemySlimeNum >= 17 && _choicedEnemySlimeNum <= 19) 
			|| (_choicedEnemySlimeNum >= 27 && _choicedEnemySlimeNum <= 29)
			|| (_choicedEnemySlimeNum >= 37 && _choicedEnemySlimeNum <= 39)) {
			// 110 roll values for 17–19, 27–29 and 37–39, stepping down to the enemy's number
			// minus 7. The own number through minus 6 get 1, 1, 2, 6, 7, 19 and 25 values, and
			// minus 7 gets 49 (rolls 61–109). Killing 39 gives slime 32 on 49 of 110 rolls and
			// slime 39 on one.
			int randomNum = Random.Range(0, 110);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum]+= 1; 
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 1];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 1]+= 1; 
			} else if (randomNum == 2 || randomNum == 3) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 2];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 2]+= 1; 
			} else if (randomNum == 4 || randomNum == 5 || randomNum == 6 || randomNum == 7 || randomNum == 8 || randomNum == 9) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 3];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 3] += 1; 
			} else if (randomNum == 10 || randomNum == 11 || randomNum == 12 || randomNum == 13 || randomNum == 14 || randomNum == 15 || randomNum == 16) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 4];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 4] += 1; 
			} else if (randomNum >= 17 && randomNum <= 35) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 5];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 5] += 1; 
			} else if (randomNum >= 36 && randomNum <= 60) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 6];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 6] += 1; 
			} else if (randomNum >= 61) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[_choicedEnemySlimeNum - 7];
				DataManager.Instance.slimeCount[_choicedEnemySlimeNum - 7] += 1; 
			}
		} else if (_choicedEnemySlimeNum == 40 || _choicedEnemySlimeNum == 41 || _choicedEnemySlimeNum == 42) {
			// 72 roll values spread over slimes 15–19, 25–29 and 35–39: 19, 29 and 39 get 1 value
			// each, 18, 28 and 38 get 2 each, and 15–17 and their 20s and 30s counterparts get 7
			// each. Enemies 40–42 never give back a slime numbered 40 or above.
			int randomNum = Random.Range(0, 72);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[19];
				DataManager.Instance.slimeCount[19] += 1;
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[29];
				DataManager.Instance.slimeCount[29] += 1;
			} else if (randomNum == 2) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[39];
				DataManager.Instance.slimeCount[39] += 1;
			} else if (randomNum == 3 || randomNum == 4) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[18];
				DataManager.Instance.slimeCount[18] += 1;
			} else if (randomNum == 5 || randomNum == 6) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[28];
				DataManager.Instance.slimeCount[28] += 1;
			} else if (randomNum == 7 || randomNum == 8) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[38];
				DataManager.Instance.slimeCount[38] += 1;
			} else if (randomNum == 9 || randomNum == 10 || randomNum == 11 || randomNum == 12 || randomNum == 13 || randomNum == 14 || randomNum == 15) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[17];
				DataManager.Instance.slimeCount[17] += 1;
			} else if (randomNum == 16 || randomNum == 17 || randomNum == 18 || randomNum == 19 || randomNum == 20 || randomNum == 21 || randomNum == 22) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[27];
				DataManager.Instance.slimeCount[27] += 1;
			} else if (randomNum == 23 || randomNum == 24 || randomNum == 25 || randomNum == 26 || randomNum == 27 || randomNum == 28 || randomNum == 29) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[37];
				DataManager.Instance.slimeCount[37] += 1;
			} else if (randomNum == 30 || randomNum == 31 || randomNum == 32 || randomNum == 33 || randomNum == 34 || randomNum == 35 || randomNum == 36) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[16];
				DataManager.Instance.slimeCount[16] += 1;
			} else if (randomNum == 37 || randomNum == 38 || randomNum == 39 || randomNum == 40 || randomNum == 41 || randomNum == 42 || randomNum == 43) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[26];
				DataManager.Instance.slimeCount[26] += 1;
			} else if (randomNum == 44 || randomNum == 45 || randomNum == 46 || randomNum == 47 || randomNum == 48 || randomNum == 49 || randomNum == 50) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[36];
				DataManager.Instance.slimeCount[36] += 1;
			} else if (randomNum == 51 || randomNum == 52 || randomNum == 53 || randomNum == 54 || randomNum == 55 || randomNum == 56 || randomNum == 57) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[15];
				DataManager.Instance.slimeCount[15] += 1;
			} else if (randomNum == 58 || randomNum == 59 || randomNum == 60 || randomNum == 61 || randomNum == 62 || randomNum == 63 || randomNum == 64) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[25];
				DataManager.Instance.slimeCount[25] += 1; 
			} else if (randomNum == 65 || randomNum == 66 || randomNum == 67 || randomNum == 68 || randomNum == 69 || randomNum == 70 || randomNum == 71) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[35];
				DataManager.Instance.slimeCount[35] += 1;
			}
		} else if (_choicedEnemySlimeNum == 43 || _choicedEnemySlimeNum == 44 || _choicedEnemySlimeNum == 45) {
			// Uses the same 72-value table as 40–42, so enemies 43–45 also grant only slimes from
			// the 15–39 range.
			int randomNum = Random.Range(0, 72);
			if (randomNum == 0) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[19];
				DataManager.Instance.slimeCount[19] += 1;
			} else if (randomNum == 1) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[29];
				DataManager.Instance.slimeCount[29] += 1;
			} else if (randomNum == 2) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[39];
				DataManager.Instance.slimeCount[39] += 1;
			} else if (randomNum == 3 || randomNum == 4) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[18];
				DataManager.Instance.slimeCount[18] += 1;
			} else if (randomNum == 5 || randomNum == 6) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[28];
				DataManager.Instance.slimeCount[28] += 1;
			} else if (randomNum == 7 || randomNum == 8) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[38];
				DataManager.Instance.slimeCount[38] += 1;
			} else if (randomNum == 9 || randomNum == 10 || randomNum == 11 || randomNum == 12 || randomNum == 13 || randomNum == 14 || randomNum == 15) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[17];
				DataManager.Instance.slimeCount[17] += 1;
			} else if (randomNum == 16 || randomNum == 17 || randomNum == 18 || randomNum == 19 || randomNum == 20 || randomNum == 21 || randomNum == 22) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[27];
				DataManager.Instance.slimeCount[27] += 1;
			} else if (randomNum == 23 || randomNum == 24 || randomNum == 25 || randomNum == 26 || randomNum == 27 || randomNum == 28 || randomNum == 29) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[37];
				DataManager.Instance.slimeCount[37] += 1;
			} else if (randomNum == 30 || randomNum == 31 || randomNum == 32 || randomNum == 33 || randomNum == 34 || randomNum == 35 || randomNum == 36) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[16];
				DataManager.Instance.slimeCount[16] += 1;
			} else if (randomNum == 37 || randomNum == 38 || randomNum == 39 || randomNum == 40 || randomNum == 41 || randomNum == 42 || randomNum == 43) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[26];
				DataManager.Instance.slimeCount[26] += 1;
			} else if (randomNum == 44 || randomNum == 45 || randomNum == 46 || randomNum == 47 || randomNum == 48 || randomNum == 49 || randomNum == 50) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[36];
				DataManager.Instance.slimeCount[36] += 1;
			} else if (randomNum == 51 || randomNum == 52 || randomNum == 53 || randomNum == 54 || randomNum == 55 || randomNum == 56 || randomNum == 57) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[15];
				DataManager.Instance.slimeCount[15] += 1;
			} else if (randomNum == 58 || randomNum == 59 || randomNum == 60 || randomNum == 61 || randomNum == 62 || randomNum == 63 || randomNum == 64) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[25];
				DataManager.Instance.slimeCount[25] += 1;
			} else if (randomNum == 65 || randomNum == 66 || randomNum == 67 || randomNum == 68 || randomNum == 69 || randomNum == 70 || randomNum == 71) {
				rewardSlimeGameObject.SetActive(true);
				rewardSlimeGameObject.GetComponent<Image>().sprite = rewardSlimeSprite[35];
				DataManager.Instance.slimeCount[35] += 1;
			}
		}
	}

	/// <summary>
	/// Picks the next enemy from DataManager.Instance.choicedEnemySpace and the kill count, and
	/// sets the background. The int Random.Range excludes its upper bound, so Range(10, 12) gives
	/// 10 or 11. An area outside 0–7 leaves choicedEnemySlimeNum as it was.
	/// </summary>
	private void ChoiceEnemyNum() {
		if (DataManager.Instance.choicedEnemySpace < 7) {
			// Areas 0–6 use the background at their own index. Area 7 sets one per enemy further
			// down.
			bgSpriteRenderer.sprite = bgSprite[DataManager.Instance.choicedEnemySpace];
		}

		if (DataManager.Instance.choicedEnemySpace == 0) {
			// Area 0 draws from 0–1 for kills 0–1, from 0–3 for kills 2–3, and from 1–4 from the
			// fourth kill on.
			if (killEnemyCount < 2) {
				choicedEnemySlimeNum  = Random.Range(0, 2);
			} else if (killEnemyCount >= 2 && killEnemyCount < 4) {
				choicedEnemySlimeNum  = Random.Range(0, 4);
			} else if (killEnemyCount >= 4) {
				choicedEnemySlimeNum  = Random.Range(1, 5);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 1) {
			if (killEnemyCount < 3) {
				// Areas 1–6 use three bands: kills 0–2, kills 3–4, and 5 on. Area 1 draws from
				// 10–11, then 11–13, then 12–14. Areas 2, 4 and 6 continue the same series higher,
				// for example area 2 goes from 13–15 to 15–17 to 16–19.
				choicedEnemySlimeNum  = Random.Range(10, 12);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(11, 14);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(12, 15);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 2) {
			if (killEnemyCount < 3) {
				choicedEnemySlimeNum  = Random.Range(13, 16);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(15, 18);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(16, 20);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 3) {
			if (killEnemyCount < 3) {
				choicedEnemySlimeNum  = Random.Range(20, 22);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(21, 24);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(22, 25);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 4) {
			if (killEnemyCount < 3) {
				choicedEnemySlimeNum  = Random.Range(23, 26);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(25, 28);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(26, 30);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 5) {
			if (killEnemyCount < 3) {
				choicedEnemySlimeNum  = Random.Range(30, 32);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(31, 34);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(32, 35);
			}
		} else if (DataManager.Instance.choicedEnemySpace == 6) {
			if (killEnemyCount < 3) {
				choicedEnemySlimeNum  = Random.Range(33, 36);
			} else if (killEnemyCount >= 3 && killEnemyCount < 5) {
				choicedEnemySlimeNum  = Random.Range(35, 38);
			} else if (killEnemyCount >= 5) {
				choicedEnemySlimeNum  = Random.Range(36, 40);
			}		
		} else if (DataManager.Instance.choicedEnemySpace == 7) {
			// Area 7 draws 0–2 to choose the 10s, 20s or 30s series. Kills 0–4 give 18, 28 or 38;
			// kills 5–9 give 19, 29 or 39; kills 10–15 give 40–42; and from kill 16 on, 43–45.
			// Backgrounds 2, 4 and 6 are those of the areas where each series' top slimes normally
			// appear. 40–42 share background 7, and 43–45 use 8, 9 and 10.
			int randomNum = Random.Range(0, 3);
			if (killEnemyCount < 5) {
				if (randomNum == 0) {
					choicedEnemySlimeNum  = 18;
					bgSpriteRenderer.sprite = bgSprite[2];
				} else if (randomNum == 1) {
					choicedEnemySlimeNum  = 28;
					bgSpriteRenderer.sprite = bgSprite[4];
				} else if (randomNum == 2) {
					choicedEnemySlimeNum  = 38;
					bgSpriteRenderer.sprite = bgSprite[6];
				}
			} else if (killEnemyCount >= 5 && killEnemyCount < 10) {
				if (randomNum == 0) {
					choicedEnemySlimeNum  = 19;
					bgSpriteRenderer.sprite = bgSprite[2];
				} else if (randomNum == 1) {
					choicedEnemySlimeNum  = 29;
					bgSpriteRenderer.sprite = bgSprite[4];
				} else if (randomNum == 2) {
					choicedEnemySlimeNum  = 39;
					bgSpriteRenderer.sprite = bgSprite[6];
				}
			} else if (killEnemyCount >= 10 && killEnemyCount < 16) {
				if (randomNum == 0) {
					choicedEnemySlimeNum  = 40;
					bgSpriteRenderer.sprite = bgSprite[7];
				} else if (randomNum == 1) {
					choicedEnemySlimeNum  = 41;
					bgSpriteRenderer.sprite = bgSprite[7];
				} else if (randomNum == 2) {
					choicedEnemySlimeNum  = 42;
					bgSpriteRenderer.sprite = bgSprite[7];
				}
			} else if (killEnemyCount >= 16) {
				if (randomNum == 0) {
					choicedEnemySlimeNum  = 43;
					bgSpriteRenderer.sprite = bgSprite[8];
				} else if (randomNum == 1) {
					choicedEnemySlimeNum  = 44;
					bgSpriteRenderer.sprite = bgSprite[9];
				} else if (randomNum == 2) {
					choicedEnemySlimeNum  = 45;
					bgSpriteRenderer.sprite = bgSprite[10];
				}
			} 
		}
	}

	/// <summary>
	/// Rolls the rewards for one kill into the reward fields. The int Random.Range excludes the top
	/// value, so Range(8, 12) pays 8–11. A test of Range(0, 100) &lt;= k passes on k + 1 of 100
	/// values, so k = 1 is a 2% chance and k = 40 is 41%. Money grows with the slime number, and
	/// the diamond chance goes from 2% for slime 0 to 36% for 43–45.
	/// </summary>
	private void SetRewardAmount(int enemySlimeNumber) {
		switch (enemySlimeNumber) {
		case 0:
			rewardMoney = Random.Range(8, 12);
			rewardDiamond = Random.Range(0, 100) <= 1 ? 1 : 0;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 40 ? true : false;
			break;
		case 1:
			rewardMoney = Random.Range(16, 24);
			rewardDiamond = Random.Range(0, 100) <= 2 ? 1 : 0;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 40 ? true : false;
			break;
		case 2:
			rewardMoney = Random.Range(40, 60);
			rewardDiamond = Random.Range(0, 100) <= 3 ? 1 : 0;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 30 ? true : false;
			break;
		case 3:
			rewardMoney = Random.Range(90, 150);
			rewardDiamond = Random.Range(0, 100) <= 4 ? 1 : 0;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 25 ? true : false;
			break;
		case 4:
			rewardMoney = Random.Range(250, 350);
			rewardDiamond = Random.Range(0, 100) <= 4 ? 1 : 0;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 10:
			rewardMoney = Random.Range(700, 900);
			rewardDiamond = Random.Range(0, 100) <= 5 ? 1 : 0;
			// From 10 up one seed colour is rolled by series: 10–19 roll blue, 20–29 red and 30–39
			// green, each at 21%. Slimes 0–4 and 40–45 roll no seed.
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 11:
			rewardMoney = Random.Range(1800, 2200);
			rewardDiamond = Random.Range(0, 100) <= 6 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 12:
			rewardMoney = Random.Range(4000, 6000);
			rewardDiamond = Random.Range(0, 100) <= 7 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		case 13:
			rewardMoney = Random.Range(11000, 15000);
			rewardDiamond = Random.Range(0, 100) <= 8 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 14:
			rewardMoney = Random.Range(30000, 34000);
			rewardDiamond = Random.Range(0, 100) <= 9 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 26 ? true : false;
			break;
		case 15:
			rewardMoney = Random.Range(70000, 90000);
			rewardDiamond = Random.Range(0, 100) <= 10 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 16:
			rewardMoney = Random.Range(180000, 220000);
			rewardDiamond = Random.Range(0, 100) <= 11 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 17:
			rewardMoney = Random.Range(450000, 550000);
			rewardDiamond = Random.Range(0, 100) <= 12 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 25 ? true : false;
			break;
		case 18:
			rewardMoney = Random.Range(1000000, 1400000);
			rewardDiamond = Random.Range(0, 100) <= 13 ? 1 : 0;
			rewardBlueSeed = 	Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 19 ? true : false;
			break;
		case 19:
			rewardMoney = Random.Range(2500000, 3100000);
			rewardDiamond = Random.Range(0, 100) <= 14 ? 1 : 0;
			rewardBlueSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardRedSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 20:
			// The 20s and 30s series repeat the 10s money, diamond and slime chances step for
			// step; only the seed colour differs.
			rewardMoney = Random.Range(700, 900);
			rewardDiamond = Random.Range(0, 100) <= 5 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 21:
			rewardMoney = Random.Range(1800, 2200);
			rewardDiamond = Random.Range(0, 100) <= 6 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 22:
			rewardMoney = Random.Range(4000, 6000);
			rewardDiamond = Random.Range(0, 100) <= 7 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		case 23:
			rewardMoney = Random.Range(11000, 15000);
			rewardDiamond = Random.Range(0, 100) <= 8 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 24:
			rewardMoney = Random.Range(30000, 34000);
			rewardDiamond = Random.Range(0, 100) <= 9 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 26 ? true : false;
			break;
		case 25:
			rewardMoney = Random.Range(70000, 90000);
			rewardDiamond = Random.Range(0, 100) <= 10 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 26:
			rewardMoney = Random.Range(180000, 220000);
			rewardDiamond = Random.Range(0, 100) <= 11 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 27:
			rewardMoney = Random.Range(450000, 550000);
			rewardDiamond = Random.Range(0, 100) <= 12 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 25 ? true : false;
			break;
			case 28:
			rewardMoney = Random.Range(1000000, 1400000);
			rewardDiamond = Random.Range(0, 100) <= 13 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 19 ? true : false;
			break;
		case 29:
			rewardMoney = Random.Range(2500000, 3100000);
			rewardDiamond = Random.Range(0, 100) <= 14 ? 1 : 0;
			rewardRedSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardGreenSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 30:
			rewardMoney = Random.Range(700, 900);
			rewardDiamond = Random.Range(0, 100) <= 5 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 31:
			rewardMoney = Random.Range(1800, 2200);
			rewardDiamond = Random.Range(0, 100) <= 6 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 27 ? true : false;
			break;
		case 32:
			rewardMoney = Random.Range(4000, 6000);
			rewardDiamond = Random.Range(0, 100) <= 7 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		case 33:
			rewardMoney = Random.Range(11000, 15000);
			rewardDiamond = Random.Range(0, 100) <= 8 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 34:
			rewardMoney = Random.Range(30000, 34000);
			rewardDiamond = Random.Range(0, 100) <= 9 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 26 ? true : false;
			break;
		case 35:
			rewardMoney = Random.Range(70000, 90000);
			rewardDiamond = Random.Range(0, 100) <= 10 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 20 ? true : false;
			break;
		case 36:
			rewardMoney = Random.Range(180000, 220000);
			rewardDiamond = Random.Range(0, 100) <= 11 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 37:
			rewardMoney = Random.Range(450000, 550000);
			rewardDiamond = Random.Range(0, 100) <= 12 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 25 ? true : false;
			break;
		case 38:
			rewardMoney = Random.Range(1000000, 1400000);
			rewardDiamond = Random.Range(0, 100) <= 13 ? 1 : 0;
			rewardGreenSeed = 	Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 19 ? true : false;
			break;
		case 39:
			rewardMoney = Random.Range(2500000, 3100000);
			rewardDiamond = Random.Range(0, 100) <= 14 ? 1 : 0;
			rewardGreenSeed = Random.Range(0, 100) <= 20 ? true : false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 15 ? true : false;
			break;
		case 40:
			// 40–42 share one set of rewards and 43–45 another, with higher money and diamond
			// chances and no seed.
			rewardMoney = Random.Range(8000000, 9500000);
			rewardDiamond = Random.Range(0, 100) <= 25 ? 1 : 0;
			rewardGreenSeed = 	false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 12 ? true : false;
			break;
		case 41:
			rewardMoney = Random.Range(8000000, 9500000);
			rewardDiamond = Random.Range(0, 100) <= 25 ? 1 : 0;
			rewardGreenSeed =
				false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 12 ? true : false;
			break;
		case 42:
			rewardMoney = Random.Range(8000000, 9500000);
			rewardDiamond = Random.Range(0, 100) <= 25 ? 1 : 0;
			rewardGreenSeed = false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 12 ? true : false;
			break;
		case 43:
			rewardMoney = Random.Range(20000000, 30000000);
			rewardDiamond = Random.Range(0, 100) <= 35 ? 1 : 0;
			rewardGreenSeed = false; 
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		case 44:
			rewardMoney = Random.Range(20000000, 30000000);
			rewardDiamond = Random.Range(0, 100) <= 35 ? 1 : 0;
			rewardGreenSeed = 	false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		case 45:
			rewardMoney = Random.Range(20000000, 30000000);
			rewardDiamond = Random.Range(0, 100) <= 35 ? 1 : 0;
			rewardGreenSeed = 	false;
			rewardBlueSeed = false;
			rewardRedSeed = false;
			rewardSlime = Random.Range(0, 100) <= 24 ? true : false;
			break;
		default:
			// Any other number only logs, leaving the reward fields from the previous roll in
			// place.
			Debug.Log("error");
			break;
		}
	}

	/// <summary>
	/// Loads one slime's sprite, localized name and stats into either the player's or the enemy's
	/// fields. The player branch also sets rest times and, for 43–45, scales the stats with
	/// DataManager's level for that slime; the enemy branch always uses level-0 values. Player and
	/// enemy stats match for the same number, except that enemies 20–29 have less HP, for example
	/// 26 instead of 27 for slime 20.
	/// </summary>
	private void SetSlimeAblity(int slimeNumber, bool isPlayer) {
		if (isPlayer) {
			// The sprite is set before the switch, so it comes from slimeSprite even for a number
			// that falls to the default case.
			playerSprite.sprite = slimeSprite[slimeNumber];
			switch(slimeNumber) {
			case 0:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "모모";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "モモ";
				} else {
					playerSlimeName = "Momo";
				}
				playerMaxSlimeHp = 10;
				playerSlimeDamage = 4; 
				playerSlimeAttribute = 0;
				// The particle number runs from 0 for slime 0 up to 19 for slime 45. It selects
				// both the effect object enabled in Start and the hit effect played on the enemy.
				playerParticleNum = 0;
				// Slime 0 has both rest settings at 0, so CalculateSlimeRestTime always stores 0
				// for it.
				playerRestTime = 0f;
				playerKillRestTime = 0f;
				break;
			case 1:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "포우";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ポウ";
				} else {
					playerSlimeName = "Pow";
				}
				playerMaxSlimeHp = 13;
				playerSlimeDamage = 5; 
				playerSlimeAttribute = 0;
				playerParticleNum = 0;
				playerRestTime = 1f;
				playerKillRestTime = 0f;
				break;
			case 2:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "포포";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ポポ";
				} else {
					playerSlimeName = "Popo";
				}
				playerMaxSlimeHp = 17;
				playerSlimeDamage = 7; 
				playerSlimeAttribute = 0;
				playerParticleNum = 0;
				playerRestTime = 2f;
				playerKillRestTime = 0f;
				break;
			case 3:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "코몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "コモン";
				} else {
					playerSlimeName = "Komong";
				}
				playerMaxSlimeHp = 22;
				playerSlimeDamage = 8; 
				playerSlimeAttribute = 0;
				playerParticleNum = 1;
				playerRestTime = 3f;
				playerKillRestTime = 0f;
				break;
			case 4:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "코코몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ココモン";
				} else {
					playerSlimeName = "Kokomong";
				}
				playerMaxSlimeHp = 28;
				playerSlimeDamage = 11; 
				playerSlimeAttribute = 0;
				playerParticleNum = 1;
				playerRestTime = 4f;
				playerKillRestTime = 0f;
				break;
			case 10:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "뮤";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ミュー";
				} else {
					playerSlimeName = "Mu";
				}
				playerMaxSlimeHp = 32;
				playerSlimeDamage = 13; 
				playerSlimeAttribute = 1;
				playerParticleNum = 2;
				playerRestTime = 4f;
				playerKillRestTime = 1f;
				break;
			case 11:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "뮤뮤";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ミュウミュウ";
				} else {
					playerSlimeName = "Mumu";
				}
				playerMaxSlimeHp = 42;
				playerSlimeDamage = 17; 
				playerSlimeAttribute = 1;
				playerParticleNum = 2;
				playerRestTime = 6f;
				playerKillRestTime = 1f;
				break;
			case 12:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "モン";
				} else {
					playerSlimeName = "Mong";
				}
				playerMaxSlimeHp = 54;
				playerSlimeDamage = 22; 
				playerSlimeAttribute = 1;
				playerParticleNum = 2;
				playerRestTime = 12f;
				playerKillRestTime = 3f;
				break;
			case 13:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "네몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ネモン";
				} else {
					playerSlimeName = "Nemong";
				}
				playerMaxSlimeHp = 70;
				playerSlimeDamage = 28; 
				playerSlimeAttribute = 1;
				playerParticleNum = 3;
				playerRestTime = 18f;
				playerKillRestTime = 4f;
				break;
			case 14:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "뿌요";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "プヨ";
				} else {
					playerSlimeName = "Booyo";
				}
				playerMaxSlimeHp = 91;
				playerSlimeDamage = 37; 
				playerSlimeAttribute = 1;
				playerParticleNum = 3;
				playerRestTime = 28f;
				playerKillRestTime = 5f;
				break;
			case 15:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "연몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ヨンモン";
				} else {
					playerSlimeName = "Yeonmong";
				}
				playerMaxSlimeHp = 118;
				playerSlimeDamage = 48; 
				playerSlimeAttribute = 1;
				playerParticleNum = 3;
				playerRestTime = 39f;
				playerKillRestTime = 6f;
				break;
			case 16:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "달파몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ダルパモン";
				} else {
					playerSlimeName = "Dalpamong";
				}
				playerMaxSlimeHp = 154;
				playerSlimeDamage = 63; 
				playerSlimeAttribute = 1;
				playerParticleNum = 3;
				playerRestTime = 50f;
				playerKillRestTime = 7f;
				break;
			case 17:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "소람";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ソラム";
				} else {
					playerSlimeName = "Soram";
				}
				playerMaxSlimeHp = 200;
				playerSlimeDamage = 81; 
				playerSlimeAttribute = 1;
				playerParticleNum = 4;
				playerRestTime = 62f;
				playerKillRestTime = 8f;
				break;
			case 18:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "붕몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ブンモン";
				} else {
					playerSlimeName = "Boong mong";
				}
				playerMaxSlimeHp = 260;
				playerSlimeDamage = 106; 
				playerSlimeAttribute = 1;
				playerParticleNum = 4;
				playerRestTime = 75f;
				playerKillRestTime = 9f;
				break;
			case 19:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "모비";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "モービー";
				} else {
					playerSlimeName = "Mobi";
				}
				playerMaxSlimeHp = 340;
				playerSlimeDamage = 133; 
				playerSlimeAttribute = 1;
				playerParticleNum = 5;
				playerRestTime = 90f;
				playerKillRestTime = 10f;
				break;
			case 20:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "보보";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ボボ";
				} else {
					playerSlimeName = "Bobo";
				}
				playerMaxSlimeHp = 27;
				playerSlimeDamage = 16; 
				playerSlimeAttribute = 2;
				playerParticleNum = 6;
				playerRestTime = 4f;
				playerKillRestTime = 1f;
				break;
			case 21:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "보니";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ボニ";
				} else {
					playerSlimeName = "Boni";
				}
				playerMaxSlimeHp = 36;
				playerSlimeDamage = 21; 
				playerSlimeAttribute = 2;
				playerParticleNum = 6;
				playerRestTime = 6f;
				playerKillRestTime = 1f;
				break;
			case 22:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "추버";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "チュボ";
				} else {
					playerSlimeName = "Choobuh";
				}
				playerMaxSlimeHp = 47;
				playerSlimeDamage = 29; 
				playerSlimeAttribute = 2;
				playerParticleNum = 6;
				playerRestTime = 10f;
				playerKillRestTime = 3f;
				break;
			case 23:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "보돌이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ボドルイ";
				} else {
					playerSlimeName = "Bodoli";
				}
				playerMaxSlimeHp = 60;
				playerSlimeDamage = 36; 
				playerSlimeAttribute = 2;
				playerParticleNum = 7;
				playerRestTime = 16f;
				playerKillRestTime = 4f;
				break;
			case 24:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "몽이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "モンイ";
				} else {
					playerSlimeName = "Mongi";
				}
				playerMaxSlimeHp = 78;
				playerSlimeDamage = 47; 
				playerSlimeAttribute = 2;
				playerParticleNum = 7;
				playerRestTime = 24f;
				playerKillRestTime = 5f;
				break;
			case 25:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "참새";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "スズメ";
				} else {
					playerSlimeName = "Chamsae";
				}
				playerMaxSlimeHp = 101;
				playerSlimeDamage = 61; 
				playerSlimeAttribute = 2;
				playerParticleNum = 7;
				playerRestTime = 33f;
				playerKillRestTime = 6f;
				break;
			case 26:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "불둘기";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "火ハト";
				} else {
					playerSlimeName = "Booldoolgi";
				}
				playerMaxSlimeHp = 131;
				playerSlimeDamage = 80; 
				playerSlimeAttribute = 2;
				playerParticleNum = 7;
				playerRestTime = 44f;
				playerKillRestTime = 7f;
				break;
			case 27:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "몽몽이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "モンモンイ";
				} else {
					playerSlimeName = "Mongmongi";
				}
				playerMaxSlimeHp = 168;
				playerSlimeDamage = 102; 
				playerSlimeAttribute = 2;
				playerParticleNum = 8;
				playerRestTime = 55f;
				playerKillRestTime = 8f;
				break;
			case 28:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "브러워";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ブラウォー";
				} else {
					playerSlimeName = "Beureoweo";
				}
				playerMaxSlimeHp = 217;
				playerSlimeDamage = 134; 
				playerSlimeAttribute = 2;
				playerParticleNum = 8;
				playerRestTime = 69f;
				playerKillRestTime = 9f;
				break;
			case 29:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "보케노";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ボ-ケノ";
				} else {
					playerSlimeName = "Bokeno";
				}
				playerMaxSlimeHp = 282;
				playerSlimeDamage = 166; 
				playerSlimeAttribute = 2;
				playerParticleNum = 9;
				playerRestTime = 80f;
				playerKillRestTime = 10f;
				break;
			case 30:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ピュー";
				} else {
					playerSlimeName = "Pue";
				}
				playerMaxSlimeHp = 40;
				playerSlimeDamage = 11; 
				playerSlimeAttribute = 3;
				playerParticleNum = 10;
				playerRestTime = 4f;
				playerKillRestTime = 1f;
				break;
			case 31:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "쀼";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ピュ";
				} else {
					playerSlimeName = "PPue";
				}
				playerMaxSlimeHp = 53;
				playerSlimeDamage = 14; 
				playerSlimeAttribute = 3;
				playerParticleNum = 10;
				playerRestTime = 6f;
				playerKillRestTime = 1f;
				break;
			case 32:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "파파퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "パパピュー";
				} else {
					playerSlimeName = "Papapyu";
				}
				playerMaxSlimeHp = 67;
				playerSlimeDamage = 20; 
				playerSlimeAttribute = 3;
				playerParticleNum = 10;
				playerRestTime = 14f;
				playerKillRestTime = 3f;
				break;
			case 33:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "퓨링";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ピュリン";
				} else {
					playerSlimeName = "Puring";
				}
				playerMaxSlimeHp = 87;
				playerSlimeDamage = 25; 
				playerSlimeAttribute = 3;
				playerParticleNum = 11;
				playerRestTime = 21f;
				playerKillRestTime = 4f;
				break;
			case 34:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "다유기";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ダユギ";
				} else {
					playerSlimeName = "Dayugi";
				}
				playerMaxSlimeHp = 113;
				playerSlimeDamage = 32; 
				playerSlimeAttribute = 3;
				playerParticleNum = 11;
				playerRestTime = 32f;
				playerKillRestTime = 5f;
				break;
			case 35:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "봉오리";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "つぼみ";
				} else {
					playerSlimeName = "Bongori";
				}
				playerMaxSlimeHp = 147;
				playerSlimeDamage = 41; 
				playerSlimeAttribute = 3;
				playerParticleNum = 11;
				playerRestTime = 44f;
				playerKillRestTime = 6f;
				break;
			case 36:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "나라퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ナラピュー";
				} else {
					playerSlimeName = "Narapue";
				}
				playerMaxSlimeHp = 192;
				playerSlimeDamage = 53; 
				playerSlimeAttribute = 3;
				playerParticleNum = 11;
				playerRestTime = 55f;
				playerKillRestTime = 7f;
				break;
			case 37:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "튜리";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "チュリ";
				} else {
					playerSlimeName = "Turi";
				}
				playerMaxSlimeHp = 250;
				playerSlimeDamage = 68; 
				playerSlimeAttribute = 3;
				playerParticleNum = 12;
				playerRestTime = 69f;
				playerKillRestTime = 8f;
				break;
			case 38:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "로토";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ロト";
				} else {
					playerSlimeName = "Roto";
				}
				playerMaxSlimeHp = 325;
				playerSlimeDamage = 89; 
				playerSlimeAttribute = 3;
				playerParticleNum = 12;
				playerRestTime = 84f;
				playerKillRestTime = 9f;
				break;
			case 39:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "나퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ナピュ";
				} else {
					playerSlimeName = "Napue";
				}
				playerMaxSlimeHp = 425;
				playerSlimeDamage = 109; 
				playerSlimeAttribute = 3;
				playerParticleNum = 13;
				playerRestTime = 100f;
				playerKillRestTime = 10f;
				break;
			case 40:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "부라더";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ブラザー";
				} else {
					playerSlimeName = "Burado";
				}
				playerMaxSlimeHp = 460;
				playerSlimeDamage = 156; 
				playerSlimeAttribute = 4;
				playerParticleNum = 14;
				playerRestTime = 200f;
				playerKillRestTime = 14f;
				break;
			case 41:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "포비";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ポビー";
				} else {
					playerSlimeName = "Pobi";
				}
				playerMaxSlimeHp = 530;
				playerSlimeDamage = 135; 
				playerSlimeAttribute = 4;
				playerParticleNum = 15;
				playerRestTime = 212f;
				playerKillRestTime = 14f;
				break;
			case 42:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "나보";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ナボ";
				} else {
					playerSlimeName = "Nabo";
				}
				playerMaxSlimeHp = 424;
				playerSlimeDamage = 170; 
				playerSlimeAttribute = 4;
				playerParticleNum = 16;
				playerRestTime = 196f;
				playerKillRestTime = 14f;
				break;
			case 43:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					// The name shows the stored level plus one, so level 0 reads Lv1.
					playerSlimeName = "오셔니프 Lv" + (DataManager.Instance.BBLevel + 1);
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "オーシャニーフ Lv" + (DataManager.Instance.BBLevel + 1);
				} else {
					playerSlimeName = "Oceanif Lv" + (DataManager.Instance.BBLevel + 1);
				}
				// Level scaling uses integer arithmetic evaluated left to right and truncated. HP
				// adds level × 640 × 40 / 100 and damage adds level × 192 × 7 / 100. At BBLevel 2
				// that gives HP 640 + 512 = 1152 and damage 192 + 26 = 218.
				playerMaxSlimeHp = 640 + DataManager.Instance.BBLevel * 640 * 40 / 100;
				playerSlimeDamage = 192 + DataManager.Instance.BBLevel * 192 * 7 / 100; 
				playerSlimeAttribute = 5;
				playerParticleNum = 17;
				// Rest time drops by 60 per level, but the cut is clamped to 100. Level 0 rests
				// 500, level 1 rests 440, and level 2 and above rest 400.
				playerRestTime = 500f - Mathf.Clamp(DataManager.Instance.BBLevel * 60f, 0f, 100f);
				playerKillRestTime = 10f;
				break;
			case 44:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "담풍 Lv" + (DataManager.Instance.RRLevel + 1);
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "ダンプーン Lv" + (DataManager.Instance.RRLevel + 1);
				} else {
					playerSlimeName = "DamPung Lv" + (DataManager.Instance.RRLevel + 1);
				}
				playerMaxSlimeHp = 590 + DataManager.Instance.RRLevel * 590 * 40 / 100;
				playerSlimeDamage = 205 + DataManager.Instance.RRLevel * 205 * 7 / 100; 
				playerSlimeAttribute = 6;
				playerParticleNum = 18;
				playerRestTime = 500f - Mathf.Clamp(DataManager.Instance.RRLevel * 60f, 0f, 100f);
				playerKillRestTime = 10f;
				break;
			case 45:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					playerSlimeName = "포레인 Lv" + (DataManager.Instance.GGLevel + 1);
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					playerSlimeName = "フォレイン Lv" + (DataManager.Instance.GGLevel + 1);
				} else {
					playerSlimeName = "Forrain Lv" + (DataManager.Instance.GGLevel + 1);
				}
				playerMaxSlimeHp = 690 + DataManager.Instance.GGLevel * 690 * 40 / 100;
				playerSlimeDamage = 181 + DataManager.Instance.GGLevel * 181 * 7 / 100; 
				playerSlimeAttribute = 7;
				playerParticleNum = 19;
				playerRestTime = 500f - Mathf.Clamp(DataManager.Instance.GGLevel * 60f, 0f, 100f);
				playerKillRestTime = 10f;
				break;

			// An unlisted number gets error stats of 2 HP and 2 damage. The particle and rest
			// fields keep whatever they held before.
			default:
				playerSlimeName = "error";
				playerMaxSlimeHp = 2;
				playerSlimeDamage = 2; 
				playerSlimeAttribute = 0;
				Debug.Log("Error");
				break;
			}
		} else {
			// The enemy's sprite is taken from the same slimeSprite array as the player's.
			enemySprite.sprite = slimeSprite[slimeNumber];
			switch(slimeNumber) {
			case 0:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "모모";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "モモ";
				} else {
					enemySlimeName = "Momo";
				}
				enemyMaxSlimeHp = 10;
				enemySlimeDamage = 4;
				enemySlimeAttribute = 0;
				enemyParticleNum = 0;
				break;
			case 1:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "포우";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ポウ";
				} else {
					enemySlimeName = "Pow";
				}
				enemyMaxSlimeHp = 13;
				enemySlimeDamage = 5;
				enemySlimeAttribute = 0;
				enemyParticleNum = 0;
				break;
			case 2:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "포포";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ポポ";
				} else {
					enemySlimeName = "Popo";
				}
				enemyMaxSlimeHp = 17;
				enemySlimeDamage = 7;
				enemySlimeAttribute = 0;
				enemyParticleNum = 0;
				break;
			case 3:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "코몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "コモン";
				} else {
					enemySlimeName = "Komong";
				}
				enemyMaxSlimeHp = 22;
				enemySlimeDamage = 8;
				enemySlimeAttribute = 0;
				enemyParticleNum = 1;
				break;
			case 4:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "코코몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ココモン";
				} else {
					enemySlimeName = "Kokomong";
				}
				enemyMaxSlimeHp = 28;
				enemySlimeDamage = 11;
				enemySlimeAttribute = 0;
				enemyParticleNum = 1;
				break;
			case 10:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "뮤";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ミュー";
				} else {
					enemySlimeName = "Mu";
				}
				enemyMaxSlimeHp = 32;
				enemySlimeDamage = 13;
				enemySlimeAttribute = 1;
				enemyParticleNum = 2;
				break;
			case 11:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "뮤뮤";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ミュウミュウ";
				} else {
					enemySlimeName = "Mumu";
				}
				enemyMaxSlimeHp = 42;
				enemySlimeDamage = 17; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 2;
				break;
			case 12:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "モン";
				} else {
					enemySlimeName = "Mong";
				}
				enemyMaxSlimeHp = 54;
				enemySlimeDamage = 22;
				enemySlimeAttribute = 1;
				enemyParticleNum = 2;
				break;
			case 13:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "네몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ネモン";
				} else {
					enemySlimeName = "Nemong";
				}
				enemyMaxSlimeHp = 70;
				enemySlimeDamage = 28; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 3;
				break;
			case 14:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "뿌요";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "プヨ";
				} else {
					enemySlimeName = "Booyo";
				}
				enemyMaxSlimeHp = 91;
				enemySlimeDamage = 37; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 3;
				break;
			case 15:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "연몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ヨンモン";
				} else {
					enemySlimeName = "Yeonmong";
				}
				enemyMaxSlimeHp = 118;
				enemySlimeDamage = 48; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 3;
				break;
			case 16:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "달파몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ダルパモン";
				} else {
					enemySlimeName = "Dalpamong";
				}
				enemyMaxSlimeHp = 154;
				enemySlimeDamage = 63; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 3;
				break;
			case 17:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "소람";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ソラム";
				} else {
					enemySlimeName = "Soram";
				}
				enemyMaxSlimeHp = 200;
				enemySlimeDamage = 81; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 4;
				break;
			case 18:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "붕몽";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ブンモン";
				} else {
					enemySlimeName = "Boong Mong";
				}
				enemyMaxSlimeHp = 260;
				enemySlimeDamage = 106; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 4;
				break;
			case 19:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "모비";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "モービー";
				} else {
					enemySlimeName = "Mobi";
				}
				enemyMaxSlimeHp = 340;
				enemySlimeDamage = 133; 
				enemySlimeAttribute = 1;
				enemyParticleNum = 5;
				break;
			case 20:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "보보";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ボボ";
				} else {
					enemySlimeName = "Bobo";
				}
				enemyMaxSlimeHp = 26;
				enemySlimeDamage = 16; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 6;
				break;
			case 21:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "보니";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ボニ";
				} else {
					enemySlimeName = "Boni";
				}
				enemyMaxSlimeHp = 34;
				enemySlimeDamage = 21; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 6;
				break;
			case 22:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "추버";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "チュボ";
				} else {
					enemySlimeName = "Choobuh";
				}
				enemyMaxSlimeHp = 44;
				enemySlimeDamage = 29; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 6;
				break;
			case 23:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "보돌이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ボドルイ";
				} else {
					enemySlimeName = "Bodoli";
				}
				enemyMaxSlimeHp = 56;
				enemySlimeDamage = 36; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 7;
				break;
			case 24:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "몽이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "モンイ";
				} else {
					enemySlimeName = "Mongi";
				}
				enemyMaxSlimeHp = 73;
				enemySlimeDamage = 47; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 7;
				break;
			case 25:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "참새";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "スズメ";
				} else {
					enemySlimeName = "Chamsae";
				}
				enemyMaxSlimeHp = 95;
				enemySlimeDamage = 61; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 7;
				break;
			case 26:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "불둘기";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "火ハト";
				} else {
					enemySlimeName = "Booldoolgi";
				}
				enemyMaxSlimeHp = 124;
				enemySlimeDamage = 80; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 7;
				break;
			case 27:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "몽몽이";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "モンモンイ";
				} else {
					enemySlimeName = "Mongmongi";
				}
				enemyMaxSlimeHp = 160;
				enemySlimeDamage = 102; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 8;
				break;
			case 28:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "브러워";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ブラウォー";
				} else {
					enemySlimeName = "Beureoweo";
				}
				enemyMaxSlimeHp = 208;
				enemySlimeDamage = 134; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 8;
				break;
			case 29:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "보케노";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ボ-ケノ";
				} else {
					enemySlimeName = "Bokeno";
				}
				enemyMaxSlimeHp = 272;
				enemySlimeDamage = 166; 
				enemySlimeAttribute = 2;
				enemyParticleNum = 9;
				break;
			case 30:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ピュー";
				} else {
					enemySlimeName = "Pue";
				}
				enemyMaxSlimeHp = 40;
				enemySlimeDamage = 11; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 10;
				break;
			case 31:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "쀼";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ピュ";
				} else {
					enemySlimeName = "PPue";
				}
				enemyMaxSlimeHp = 53;
				enemySlimeDamage = 14; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 10;
				break;
			case 32:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "파파퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "パパピュー";
				} else {
					enemySlimeName = "Papepue";
				}
				enemyMaxSlimeHp = 67;
				enemySlimeDamage = 20; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 10;
				break;
			case 33:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "퓨링";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ピュリン";
				} else {
					enemySlimeName = "Puring";
				}
				enemyMaxSlimeHp = 87;
				enemySlimeDamage = 25; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 11;
				break;
			case 34:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "다유기";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ダユギ";
				} else {
					enemySlimeName = "Dayugi";
				}
				enemyMaxSlimeHp = 113;
				enemySlimeDamage = 32; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 11;
				break;
			case 35:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "봉오리";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "つぼみ";
				} else {
					enemySlimeName = "Bongori";
				}
				enemyMaxSlimeHp = 147;
				enemySlimeDamage = 41; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 11;
				break;
			case 36:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "나라퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ナラピュー";
				} else {
					enemySlimeName = "Narapue";
				}
				enemyMaxSlimeHp = 192;
				enemySlimeDamage = 53; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 11;
				break;
			case 37:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "튜리";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "チュリ";
				} else {
					enemySlimeName = "Turi";
				}
				enemyMaxSlimeHp = 250;
				enemySlimeDamage = 68; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 12;
				break;
			case 38:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "로토";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ロト";
				} else {
					enemySlimeName = "Roto";
				}
				enemyMaxSlimeHp = 325;
				enemySlimeDamage = 89; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 12;
				break;
			case 39:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "나퓨";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ナピュ";
				} else {
					enemySlimeName = "Napue";
				}
				enemyMaxSlimeHp = 425;
				enemySlimeDamage = 109; 
				enemySlimeAttribute = 3;
				enemyParticleNum = 13;
				break;
			case 40:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "부라더";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ブラザー";
				} else {
					enemySlimeName = "Burado";
				}
				enemyMaxSlimeHp = 460;
				enemySlimeDamage = 156; 
				enemySlimeAttribute = 4;
				enemyParticleNum = 14;
				break;
			case 41:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "포비";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ポビー";
				} else {
					enemySlimeName = "Pobi";
				}
				enemyMaxSlimeHp = 530;
				enemySlimeDamage = 135; 
				enemySlimeAttribute = 4;
				enemyParticleNum = 15;
				break;
			case 42:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "나보";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ナボ";
				} else {
					enemySlimeName = "Nabo";
				}
				enemyMaxSlimeHp = 424;
				enemySlimeDamage = 170; 
				enemySlimeAttribute = 4;
				enemyParticleNum = 16;
				break;
			case 43:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "오셔니프";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "オーシャニーフ";
				} else {
					enemySlimeName = "Oceanif";
				}
				// Enemies 43–45 use the player's level-0 values and carry no level suffix in their
				// names.
				enemyMaxSlimeHp = 640;
				enemySlimeDamage = 192; 
				enemySlimeAttribute = 5;
				enemyParticleNum = 17;
				break;
			case 44:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "담풍";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "ダンプーン";
				} else {
					enemySlimeName = "DamPung";
				}
				enemyMaxSlimeHp = 590;
				enemySlimeDamage = 205; 
				enemySlimeAttribute = 6;
				enemyParticleNum = 18;
				break;
			case 45:
				if (Application.systemLanguage == SystemLanguage.Korean) {
					enemySlimeName = "포레인";
				} else if (Application.systemLanguage == SystemLanguage.Japanese) {
					enemySlimeName = "フォレイン";
				} else {
					enemySlimeName = "Forrain";
				}
				enemyMaxSlimeHp = 690;
				enemySlimeDamage = 181; 
				enemySlimeAttribute = 7;
				enemyParticleNum = 19;
				break;

			default:
				// An unlisted enemy number gets the same error stats as the player's default case,
				// and its particle number keeps its previous value.
				enemySlimeName = "error";
				enemyMaxSlimeHp = 2;
				enemySlimeDamage = 2; 
				enemySlimeAttribute = 0;
				Debug.Log("Error");
				break;
			}
		}
	}
}
