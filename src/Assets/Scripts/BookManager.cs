/*
 * Drives a paged slime encyclopedia screen: five pages of slot images, switched by NextButton and
 * PreviousButton through a wrapping page index, and a detail panel for one selected slime. A
 * selection starts in ClickSlimeButton, which checks the unlock flag in DataManager.Instance,
 * moves the check mark, stores the slime number in selectTopSlime and then calls
 * ChangeTopSlimeImageAndExplanation to rewrite the portrait, name, description, stats, poo price
 * and star row. Slime numbers are shared indexes into slimeSlot, topSlimeSprite and DataManager's
 * unlockSlime and slimeCount arrays, in the ranges 0 to 4, 10 to 19, 20 to 29, 30 to 39 and 40 to
 * 45. All text is chosen from Application.systemLanguage, and Japanese and Thai also swap in their
 * own font. Start fills the detail panel for slime 0 before any click.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds only scene references and two indexes. The inspector must supply arrays long enough for
/// every index used below, because no method here checks bounds before indexing.
/// </summary>
public class BookManager : MonoBehaviour {

	/// <summary>
	/// One GameObject per page, indexed by slotNumber. The paging code reaches indexes 0 to 4, so
	/// at least five entries are needed. Each turn deactivates the current page before activating
	/// the new one, so exactly one page is meant to be visible.
	/// </summary>
	public GameObject[] SlimeSlotSet;
	/// <summary>
	/// Current page, kept in 0 to 4 by the paging methods. As an unassigned int field it starts at
	/// 0, so page 0 is taken to be the one showing when the screen opens.
	/// </summary>
	int slotNumber;
	/// <summary>
	/// Heading over the slot pages. AttributeTitleTextChange rewrites it after each page turn, and
	/// nothing else writes it.
	/// </summary>
	public Text attribueTitleText;
	/// <summary>
	/// Slot images indexed by slime number, up to 45. Entries may be null for numbers that have no
	/// slot, and both loops skip those. Each non-null slot needs children named SlimeImage and
	/// Check, because transform.Find looks them up by name.
	/// </summary>
	public Image[] slimeSlot;
	/// <summary>
	/// Frame sprite that UnlockSlimeBook puts on every slot it finds unlocked, replacing the
	/// scene's locked frame.
	/// </summary>
	public Sprite unlockSprite;
	/// <summary>
	/// Large portraits for the detail panel, indexed directly by selectTopSlime. It needs an entry
	/// at every number that can be selected, up to 45.
	/// </summary>
	public Sprite[] topSlimeSprite;
	/// <summary>
	/// Receives topSlimeSprite[selectTopSlime] on each refresh of the detail panel.
	/// </summary>
	public Image topSlimeImage;
	/// <summary>
	/// Slime number shown in the detail panel. It starts at 0, so Start can show the first slime
	/// without any click. ClickSlimeButton changes it only for unlocked slimes.
	/// </summary>
	int selectTopSlime;
	/// <summary>
	/// Five star images forming a rating row. Each switch case enables a leading run of them, from
	/// none to all five, and disables the rest. Every case writes all five flags, so no stale star
	/// survives a change of selection.
	/// </summary>
	public Image[] starSlot;
	/// <summary>
	/// Title, description and stat texts are written by every switch case. The stat text gets
	/// multi-line strings and, for levelled specials above level 0, rich-text color tags.
	/// </summary>
	public Text slimeTitleText;
	public Text slimeExplanationText;
	public Text slimeStatInfoText;
	/// <summary>
	/// Shows the price string for the selected slime. The three levelled specials compute it from
	/// their level; every other case writes a fixed string.
	/// </summary>
	public Text pooPriceText;
	/// <summary>
	/// Type tags chosen by ClickSlimeButton: index 0 for numbers below 5, 1 for 10 to 19, 2 for 20
	/// to 29, 3 for 30 to 39 and 4 for 40 to 45, so five entries are needed.
	/// </summary>
	public Sprite[] slimePooTagSprite;
	/// <summary>
	/// Tag image whose sprite only ClickSlimeButton replaces. ChangeTopSlimeImageAndExplanation
	/// never touches it, so the first display from Start keeps the tag set in the scene.
	/// </summary>
	public Image slimePooTagImage;

	/// <summary>
	/// Small slot pictures for slimes 40 to 45, read at index slime number minus 40, so six entries
	/// are needed.
	/// </summary>
	public Sprite[] specialSlimeMiniSprite;

	/// <summary>
	/// Fonts assigned only when the system language is Japanese or Thai. The Korean and fallback
	/// branches never assign a font, so a Text in those languages keeps whatever font it already
	/// has.
	/// </summary>
	public Font japFont;
	public Font thaiFont;
	
	// Use this for initialization
	void Start () {
		// selectTopSlime is still 0 here, so the panel opens on slime 0. The page heading is not
		// set here and keeps its scene text until the first page turn.
		ChangeTopSlimeImageAndExplanation();
	}
	/// <summary>
	/// Restyles every unlocked slot by reading DataManager.Instance.unlockSlime at the slot's slime
	/// number. Locked and null slots are left untouched, so this never re-locks a slot. Both
	/// slimeSlot and unlockSlime need at least 46 entries, or the second loop throws an index
	/// error.
	/// </summary>
	void UnlockSlimeBook(){
		for(int i=0; i < 40; i++){
			if(slimeSlot[i] != null){
				// Only a true flag acts. A false flag leaves the slot with its locked look from
				// the scene.
				if(DataManager.Instance.unlockSlime[i] == true){
					// Ordinary slimes 0 to 39 get the unlocked frame, and their SlimeImage child
					// gets an opaque white tint. A white tint makes a Unity Image draw its sprite
					// in its own colours.
					slimeSlot[i].sprite = unlockSprite;
					(slimeSlot[i].transform.Find("SlimeImage").GetComponent<Image>()).color = new Color32(255,255,255,255);
				}
			}
		}
		// Specials 40 to 45 keep their sprite colours as they are. Instead their inner picture is
		// resized to 140 by 140 and replaced. Slime 43, for example, takes
		// specialSlimeMiniSprite[3].
		for(int i=40; i < 46; i++){
			if(slimeSlot[i] != null){
				if(DataManager.Instance.unlockSlime[i] == true){
					slimeSlot[i].sprite = unlockSprite;
					(slimeSlot[i].transform.Find("SlimeImage").GetComponent<RectTransform>()).sizeDelta = new Vector2(140,140);
					(slimeSlot[i].transform.Find("SlimeImage").GetComponent<Image>()).sprite = specialSlimeMiniSprite[i-40];
				}
			}
		}
	}
	/// <summary>
	/// Turns to the next page, wrapping from the last page, 4, back to 0, and then refreshes the
	/// heading. The index stays in 0 to 4 as long as it starts there.
	/// </summary>
	public void NextButton(){
		SoundManager.Instance.ClickSound();

		// For every page but the last this is a plain step: from page 2 it hides page 2 and shows
		// page 3.
		if(slotNumber != 4){
			SlimeSlotSet[slotNumber].SetActive(false);
			slotNumber++;
			SlimeSlotSet[slotNumber].SetActive(true);
		}
		else if(slotNumber == 4){
			// Reached only when slotNumber is 4. It hides page 4 and shows page 0, closing the
			// loop.
			SlimeSlotSet[slotNumber].SetActive(false);
			slotNumber = 0;
			SlimeSlotSet[slotNumber].SetActive(true);
		}
		// Must come after the index change, because AttributeTitleTextChange reads slotNumber
		// rather than taking a parameter.
		AttributeTitleTextChange();
	}
	/// <summary>
	/// Mirror of NextButton. It steps back one page and wraps from page 0 to page 4, then refreshes
	/// the heading.
	/// </summary>
	public void PreviousButton(){
		SoundManager.Instance.ClickSound();

		// For pages 1 to 4 this steps down by one; page 3, for instance, becomes page 2.
		if(slotNumber != 0){
			SlimeSlotSet[slotNumber].SetActive(false);
			slotNumber--;
			SlimeSlotSet[slotNumber].SetActive(true);
		}
		else if(slotNumber == 0){
			// Only page 0 wraps, here to the last page, 4.
			SlimeSlotSet[slotNumber].SetActive(false);
			slotNumber = 4;
			SlimeSlotSet[slotNumber].SetActive(true);
		}
		AttributeTitleTextChange();
	}
	/// <summary>
	/// Maps slotNumber to a type heading in the system language: 0 basic, 1 water, 2 fire, 3 grass,
	/// 4 special. Any other value leaves the text unchanged.
	/// </summary>
	void AttributeTitleTextChange()
	{
		// Each page block tests Korean, then Japanese, then Thai, and falls back to English for
		// every other language. Only the Japanese and Thai branches change the font.
		if(slotNumber == 0){
			if(Application.systemLanguage == SystemLanguage.Korean)
				attribueTitleText.text = "기본 슬라임";
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				attribueTitleText.font = japFont;
				attribueTitleText.text = "基本的なスライム";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				attribueTitleText.font = thaiFont;
				attribueTitleText.text = "สไลม์ทั่วไป";
			}
			else
				attribueTitleText.text = "Basic Slime";
		}
		else if(slotNumber == 1){
			// Water page heading, chosen with the same four-way language test as page 0.
			if(Application.systemLanguage == SystemLanguage.Korean)
				attribueTitleText.text = "물 슬라임";
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				attribueTitleText.font = japFont;
				attribueTitleText.text = "水スライム";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				attribueTitleText.font = thaiFont;
				attribueTitleText.text = "สไลม์ธาตุน้ำ";
			}
			else
				attribueTitleText.text = "Water Slime";

		}
		else if(slotNumber == 2){
			// Fire page heading, same language order.
			if(Application.systemLanguage == SystemLanguage.Korean)
				attribueTitleText.text = "불 슬라임";
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				attribueTitleText.font = japFont;
				attribueTitleText.text = "火スライム";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				attribueTitleText.font = thaiFont;
				attribueTitleText.text = "สไลม์ธาตุไฟ";
			}
			else
				attribueTitleText.text = "Fire Slime";
		}
		else if(slotNumber == 3){
			// Grass page heading, same language order.
			if(Application.systemLanguage == SystemLanguage.Korean)
				attribueTitleText.text = "풀 슬라임";
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				attribueTitleText.font = japFont;
				attribueTitleText.text = "草スライム";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				attribueTitleText.font = thaiFont;
				attribueTitleText.text = "สไลม์ธาตุพฤกษา";
			}
			else
				attribueTitleText.text = "Grass Slime";

		}
		else if(slotNumber == 4){
			// Special page heading, for the page whose slots hold slimes 40 to 45.
			if(Application.systemLanguage == SystemLanguage.Korean)
				attribueTitleText.text = "스페셜 슬라임";
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				attribueTitleText.font = japFont;
				attribueTitleText.text = "スペシャルスライム";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				attribueTitleText.font = thaiFont;
				attribueTitleText.text = "สไลม์พิเศษ";
			}
			else
				attribueTitleText.text = "Special Slime";
		}
	}
	/// <summary>
	/// Marks as unlocked every slime whose owned count in DataManager.Instance.slimeCount is above
	/// zero. It only ever sets flags to true, so a count that later falls to 0 leaves the slime
	/// unlocked. The loop runs over unlockSlime.Length, so slimeCount must be at least that long.
	/// </summary>
	void CheckUnlockSlime(){
		for(int i=0; i<DataManager.Instance.unlockSlime.Length; i++)
		{
			// Both arrays use the same index, so slime i's count drives slime i's flag. A count of
			// 3 at index 22, for example, unlocks slime 22.
			if(DataManager.Instance.slimeCount[i] > 0){
				DataManager.Instance.unlockSlime[i] = true;
			}
		}
	}
	/// <summary>
	/// Handles a slot press that carries the slime's number. A locked slime is ignored entirely: no
	/// sound, no check mark and no change to the panel.
	/// </summary>
	public void ClickSlimeButton(int slimeNum){
		if(DataManager.Instance.unlockSlime[slimeNum]){
			// First clears the Check mark on every slot, skipping nulls, so at most one slot is
			// marked afterwards.
			for(int i=0; i < slimeSlot.Length; i++){
				if(slimeSlot[i] != null){
					// Hides the marker by disabling its Image component rather than its
					// GameObject, so the Check object itself stays active.
					slimeSlot[i].transform.Find("Check").GetComponent<Image>().enabled = false;
				}
			}
			// The click sound plays only for unlocked slimes, after the old marks are cleared.
			SoundManager.Instance.ClickSound();

			// Unlike the loop above, this indexes slimeSlot[slimeNum] with no null test, so any
			// number that can be clicked needs a real slot.
			slimeSlot[slimeNum].transform.Find("Check").GetComponent<Image>().enabled = true;
			// Must be written before the refresh call, because ChangeTopSlimeImageAndExplanation
			// reads selectTopSlime rather than taking a parameter.
			selectTopSlime = slimeNum;
			ChangeTopSlimeImageAndExplanation();
			// Picks the type tag from the number's range. For example, 23 falls in 20 to 29 and
			// gets slimePooTagSprite[2]. Numbers 5 to 9 match no branch and keep the previous tag.
			if(slimeNum < 5){
				slimePooTagImage.sprite = slimePooTagSprite[0];
			}
			else if(slimeNum >= 10 && slimeNum < 20){
				slimePooTagImage.sprite = slimePooTagSprite[1];
			}
			else if(slimeNum >= 20 && slimeNum < 30){
				slimePooTagImage.sprite = slimePooTagSprite[2];
			}
			else if(slimeNum >= 30 && slimeNum < 40){
				slimePooTagImage.sprite = slimePooTagSprite[3];
			}
			else if(slimeNum >= 40 && slimeNum < 46){
				// All six specials share the last tag, whatever their level.
				slimePooTagImage.sprite = slimePooTagSprite[4];
			}
		}
	}
	/// <summary>
	/// Rewrites the detail panel for selectTopSlime. Every case sets the title, description, stats,
	/// price and all five stars. A number with no case, such as 5 to 9, still swaps the portrait
	/// but leaves every text and star as it was.
	/// </summary>
	public void ChangeTopSlimeImageAndExplanation(){
		// The portrait is set before the switch for every value, so topSlimeSprite needs an entry
		// at the selected index even when no case matches.
		topSlimeImage.sprite = topSlimeSprite[selectTopSlime];
		// Cases run 0 to 4 (no type), 10 to 19 (water), 20 to 29 (fire), 30 to 39 (grass) and 40
		// to 45 (special). These are the same ranges ClickSlimeButton uses for tags.
		switch(selectTopSlime)
		{
		// Every case follows one layout: a Korean, Japanese, Thai or fallback English block for
		// the three texts, then a price string and five star flags that do not depend on language.
		case 0://Momo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "모모";
				slimeExplanationText.text = "특색없이 생겼지만, 눈에 띄기 싫어하는 성격이라 만족하고 있다.";
				slimeStatInfoText.text = "속성: 없음 \n체력: 10\n최대 공격력: 4\n특수능력: 없음";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				// The Japanese and Thai blocks assign the font to all three detail texts before
				// writing. The Korean and English blocks keep whatever font each Text already has.
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "モモ";
				slimeExplanationText.text = "特徴のない姿だが、\n目立ちが嫌い性格なので、\n満足している。";
				slimeStatInfoText.text = "属性: なし \n体力: 10\n最大攻撃力: 4\n特殊能力: なし";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				// The Thai block keeps the Latin name as the title while the description and stats
				// are in Thai.
				slimeTitleText.text = "Momo";
				slimeExplanationText.text = "ขี้เบื่อไม่ค่อยใส่ใจ อยู่นิ่งๆแหละดีแล้ว";
				slimeStatInfoText.text = "ชนิด: ไม่มี \nHP: 10\nพลังโจมตีสูงสุด: 4\nความสามารถพิเศษ: ไม่มี";
			}
			else
			{
				slimeTitleText.text = "Momo";
				slimeExplanationText.text = "It doesn't have any distinct feature on appearance. But it is satisfied with it because of its shyness";
				slimeStatInfoText.text = "Type: None \nHealth: 10\nMax Damage: 4\nSpecial Ability: None";
			}
			// The price is a fixed string, identical in every language, for all slimes except 43
			// to 45.
			pooPriceText.text = "1";
			// Slimes 0 and 1 show no stars: all five are switched off.
			starSlot[0].enabled = false;
			starSlot[1].enabled = false;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 1://Pow
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "포우";
				slimeExplanationText.text = "튀어나온 정수리는 만져보면 사실 말랑말랑하다.";
				slimeStatInfoText.text = "속성: 없음 \n체력: 13\n최대 공격력: 5\n특수능력: 없음";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ポウ";
				slimeExplanationText.text = "飛び出した\n頭頂部は触れてみると、\n実際にほやほやだ。";
				slimeStatInfoText.text = "属性: なし \n体力: 13\n最大攻撃力: 5\n特殊能力: なし";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Pow";
				slimeExplanationText.text = "โหนกที่ยื่นออกมาตรงห\nน้าผากมันนุ่มมากนะ";
				slimeStatInfoText.text = "ชนิด: ไม่มี \nHP: 13\nพลังโจมตีสูงสุด: 5\nความสามารถพิเศษ: ไม่มี";
			}
			else
			{
				slimeTitleText.text = "Pow";
				slimeExplanationText.text = "Top of its prominent head is in fact very soft.";
				slimeStatInfoText.text = "Type: None \nHealth: 13\nMax Damage: 5\nSpecial Ability: None";
			}
			pooPriceText.text = "2";
			starSlot[0].enabled = false;
			starSlot[1].enabled = false;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 2://Popo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "포포";
				slimeExplanationText.text = "'만세!'라는 소리가 나는 듯 하지만 가까이 가면 조용해진다.";
				slimeStatInfoText.text = "속성: 없음 \n체력: 17\n최대 공격력: 7\n특수능력: 없음";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ポポ";
				slimeExplanationText.text = "「万歳！」という\n音がするようだが、\n近づくと静かになる。";
				slimeStatInfoText.text = "属性: なし \n体力: 17\n最大攻撃力: 7\n特殊能力: なし";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Popo";
				slimeExplanationText.text = "มันมักจะส่งเสียงดังตลอด \nแต่จริงๆแล้วสงบเงียบระวังตัว";
				slimeStatInfoText.text = "ชนิด: ไม่มี \nHP: 17\nพลังโจมตีสูงสุด: 7\nความสามารถพิเศษ: ไม่มี";
			}
			else
			{
				slimeTitleText.text = "Popo";
				slimeExplanationText.text = "It seems that it is saying 'Hurray!', but it gets quiet as soon as you get close.";
				slimeStatInfoText.text = "Type: None \nHealth: 17\nMax Damage: 7\nSpecial Ability: None";
			}
			pooPriceText.text = "5";
			// From here on the star row is always a leading run. Slime 2 lights only the first
			// star, as do slimes 3 and 4.
			starSlot[0].enabled = true;
			starSlot[1].enabled = false;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 3://Komong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "코몽";
				slimeExplanationText.text = "날개는 소리를 내는 데 쓴다. 파닥파닥.";
				slimeStatInfoText.text = "속성: 없음 \n체력: 22\n최대 공격력: 8\n특수능력: 없음";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "コモン";
				slimeExplanationText.text = "翼は音を出すのに使う。\nパタパタ。";
				slimeStatInfoText.text = "属性: なし \n体力: 22\n最大攻撃力: 8\n特殊能力: なし";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Komong";
				slimeExplanationText.text = "ปีกมีไว้ทำเสียง พรึ่บ พรั่บ";
				slimeStatInfoText.text = "ชนิด: ไม่มี \nHP: 22\nพลังโจมตีสูงสุด: 8\nความสามารถพิเศษ: ไม่มี";
			}
			else
			{
				slimeTitleText.text = "Komong";
				slimeExplanationText.text = "Wings are for making noise. Flap flap.";
				slimeStatInfoText.text = "Type: None \nHealth: 22\nMax Damage: 8\nSpecial Ability: None";
			}
			pooPriceText.text = "12";
			starSlot[0].enabled = true;
			starSlot[1].enabled = false;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 4://Kokomong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "코코몽";
				slimeExplanationText.text = "깨어있는 모습을 발견하면 행운이 찾아온다고 한다.";
				slimeStatInfoText.text = "속성: 없음 \n체력: 28\n최대 공격력: 11\n특수능력: 없음";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ココモン";
				slimeExplanationText.text = "目覚めているところを\n見ると幸運が来るらしい。";
				slimeStatInfoText.text = "属性: なし \n体力: 28\n最大攻撃力: 11\n特殊能力: なし";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Kokomong";
				slimeExplanationText.text = "มีคำกล่าว ถ้าคุณได้สบตามัน คุณจะโชคดี";
				slimeStatInfoText.text = "ชนิด: ไม่มี \nHP: 28\nพลังโจมตีสูงสุด: 11\nความสามารถพิเศษ: ไม่มี";
			}
			else
			{
				slimeTitleText.text = "Kokomong";
				slimeExplanationText.text = "People say, If you find it's awaken state, It brings good luck";
				slimeStatInfoText.text = "Type: None \nHealth: 28\nMax Damage: 11\nSpecial Ability: None";
			}
			pooPriceText.text = "30";
			starSlot[0].enabled = true;
			starSlot[1].enabled = false;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		// The water group starts at 10, not 5. Slimes 10 to 13 show two stars, 14 to 17 three, and
		// 18 and 19 four.
		case 10://Mu
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "뮤";
				slimeExplanationText.text = "물같은걸 끼얹어보았다.";
				// Stat lines are separated by \n, so each value starts a new line in the stat
				// Text.
				slimeStatInfoText.text = "속성: 물 \n체력: 32\n최대 공격력: 13\n특수능력: 불속성에\n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ミュー";
				slimeExplanationText.text = "水のようなものをかけてみた。";
				slimeStatInfoText.text = "属性: 水 \n体力: 32\n最大攻撃力: 13\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mu";
				slimeExplanationText.text = "ลองเทน้ำลงบนตัวมันดูสิ";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 32\nพลังโจมตีสูงสุด: 13\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Mu";
				slimeExplanationText.text = "Tried pouring water over it";
				slimeStatInfoText.text = "Type: Water \nHealth: 32\nMax Damage: 13\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "80";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 11://Mumu
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "뮤뮤";
				slimeExplanationText.text = "뮤가 엉뚱하게 합쳐져 버렸다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 42\n최대 공격력: 17\n특수능력: 불속성에\n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ミュウミュウ";
				slimeExplanationText.text = "ミューがとんでもなく\n合わさってしまった。";
				slimeStatInfoText.text = "属性: 水 \n体力: 42\n最大攻撃力: 17\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mumu";
				slimeExplanationText.text = "การรวมร่างของ Mu";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 42\nพลังโจมตีสูงสุด: 17\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Mumu";
				slimeExplanationText.text = "Mu has unexpectedly merged.";
				slimeStatInfoText.text = "Type: Water \nHealth: 42\nMax Damage: 17\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "200";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 12://Mong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "몽";
				slimeExplanationText.text = "어쩐지 속이 더부룩하다고 생각하고 있다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 54\n최대 공격력: 22\n특수능력: 불속성에\n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "モン";
				slimeExplanationText.text = "なんか腹が\nもたれていると\n考えている。";
				slimeStatInfoText.text = "属性: 水 \n体力: 54\n最大攻撃力: 22\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mong";
				slimeExplanationText.text = "ฉันรู้แล้วว่าทำไมฉันรู้สึก\nอึดอัดไปหมด";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 54\nพลังโจมตีสูงสุด: 22\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Mong";
				slimeExplanationText.text = "It knew there was a reason why It felt bloated.";
				slimeStatInfoText.text = "Type: Water \nHealth: 54\nMax Damage: 22\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "500";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 13://Nemong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "네몽";
				slimeExplanationText.text = "체온은 낮지만 성격도 차갑지는 않다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 70\n최대 공격력: 28\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ネモン";
				slimeExplanationText.text = "体温は低いが性格も\n涼しくはない。";
				slimeStatInfoText.text = "属性: 水 \n体力: 70\n最大攻撃力: 28\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Nemong";
				slimeExplanationText.text = "แม้อากาศจะหนาว\nแต่ตัวมันไม่เย็นนะ";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 70\nพลังโจมตีสูงสุด: 28\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Nemong";
				slimeExplanationText.text = "Temperature is low but it's personality is not cold.";
				slimeStatInfoText.text = "Type: Water \nHealth: 70\nMax Damage: 28\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "1300";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 14://Booyo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "뿌요";
				slimeExplanationText.text = "뭐 때문에 비가 오는지 자기만 모르고 있다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 91\n최대 공격력: 37\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "プヨ";
				slimeExplanationText.text = "何のために雨が来るか、\n自分だけ知っていない。";
				slimeStatInfoText.text = "属性: 水 \n体力: 91\n最大攻撃力: 37\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Booyo";
				slimeExplanationText.text = "มันยังไม่รู้เลย\nว่าทำไมฝนถึงตก";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 91\nพลังโจมตีสูงสุด: 37\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Booyo";
				slimeExplanationText.text = "Only one that doesn't know why it is raining.";
				slimeStatInfoText.text = "Type: Water \nHealth: 91\nMax Damage: 37\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "3200";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			// Booyo, slime 14, is the first water slime with a third star.
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 15://Yeonmong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "연몽";
				slimeExplanationText.text = "연몽은 속이 깊다. 300픽셀 정도…?";
				slimeStatInfoText.text = "속성: 물 \n체력: 118\n최대 공격력: 48\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ヨンモン";
				slimeExplanationText.text = "ヨンモン考え深い。 \n300ピクセル程度...？";
				slimeStatInfoText.text = "属性: 水 \n体力: 118\n最大攻撃力: 48\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Yeonmong";
				slimeExplanationText.text = "ตัวกลวงๆ ลึกสัก \n300 พิกเซลมั๊ง?";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 118\nพลังโจมตีสูงสุด: 48\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Yeonmong";
				slimeExplanationText.text = "Yeonmong is deep inside. About 300 pixels deep?";
				slimeStatInfoText.text = "Type: Water \nHealth: 118\nMax Damage: 48\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "8000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 16://Dalpamong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "달파몽";
				slimeExplanationText.text = "월세를 얻어 만족하고 있다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 154\n최대 공격력: 63\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ダルパモン";
				slimeExplanationText.text = "家賃を得て満足している。";
				slimeStatInfoText.text = "属性: 水 \n体力: 154\n最大攻撃力: 63\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Dalpamong";
				slimeExplanationText.text = "เปลือกแสนสบาย \nเช่าอยู่ได้ทั้งปี ฟรีดาวน์!";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 154\nพลังโจมตีสูงสุด: 63\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Dalpamong";
				slimeExplanationText.text = "Now he can pay the montly rent, and he feels complacent about his lovely new home.";
				slimeStatInfoText.text = "Type: Water \nHealth: 154\nMax Damage: 63\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "20000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 17://Soram
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "소람";
				slimeExplanationText.text = "집안에는 각종 조개껍데기를 수집중이다. 컬렉션은 미공개.";
				slimeStatInfoText.text = "속성: 물 \n체력: 200\n최대 공격력: 81\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ソラム";
				slimeExplanationText.text = "家の中には、\n各種の貝殻を収集している。\nコレクションは未公開。";
				slimeStatInfoText.text = "属性: 水 \n体力: 200\n最大攻撃力: 81\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Soram";
				slimeExplanationText.text = "ชอบสะสมเปลือกหอย \nจำนวนเปลือกหอย\nที่สะสมไม่ถูกเปิดเพย";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 200\nพลังโจมตีสูงสุด: 81\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Soram";
				slimeExplanationText.text = "Has a collection of various shellfish at home. Collection unrevealed.";
				slimeStatInfoText.text = "Type: Water \nHealth: 200\nMax Damage: 81\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "50000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 18://Boongmong
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "붕몽";
				slimeExplanationText.text = "몸은 커졌지만 기억력이 3초로 줄어버렸다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 260\n최대 공격력: 106\n특수능력: 불속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ブンモン";
				slimeExplanationText.text = "体は大きくなったが、\n記憶力が3秒に減ってしまった。";
				slimeStatInfoText.text = "属性: 水 \n体力: 260\n最大攻撃力: 106\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Boong mong";
				slimeExplanationText.text = "ร่างใหญ่ ความจำสั้น 3 วิ";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 260\nพลังโจมตีสูงสุด: 106\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Boong mong";
				slimeExplanationText.text = "Bigger body, but 3 second memory";
				slimeStatInfoText.text = "Type: Water \nHealth: 260\nMax Damage: 106\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "120000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			// Slimes 18 and 19 light four stars, the most any typed, non-special slime reaches.
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		case 19://Mobi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "모비";
				slimeExplanationText.text = "어렸을때 물고기를 삼켰는데, 커서 고래가 돼버렸다.";
				slimeStatInfoText.text = "속성: 물 \n체력: 340\n최대 공격력: 133\n특수능력: 불속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "モービー";
				slimeExplanationText.text = "子供の頃、魚を飲み込んだが、\n成長してクジ\nラになってしまった。";
				slimeStatInfoText.text = "属性: 水 \n体力: 340\n最大攻撃力: 133\n特殊能力: 火属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mobi";
				slimeExplanationText.text = "กินปลาตัวเล็กเพื่อ\nจะโตไปเป็นปลาวาฬ";
				slimeStatInfoText.text = "ชนิด: น้ำ \nHP: 340\nพลังโจมตีสูงสุด: 133\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ไฟ";
			}
			else
			{
				slimeTitleText.text = "Mobi";
				slimeExplanationText.text = "Swallowed a fish when it was little, but grew up to become a whale.";
				slimeStatInfoText.text = "Type: Water \nHealth: 340\nMax Damage: 133\nSpecial Ability:\nLess damages from fire type.";
			}
			pooPriceText.text = "280000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		// The fire group repeats the water star pattern: 20 to 23 two stars, 24 to 27 three, 28
		// and 29 four.
		case 20://Bobo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "보보";
				slimeExplanationText.text = "울타리에 불이 번질까 걱정했지만 그러지 않아 다행이다.";
				slimeStatInfoText.text = "속성: 불 \n체력: 27\n최대 공격력: 16\n특수능력: 풀속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ボボ";
				slimeExplanationText.text = "フェンスに火が広がるかと思って\n心配したがそうはないので\n良かった。";
				slimeStatInfoText.text = "属性: 火 \n体力: 27\n最大攻撃力: 16\n特殊能力: 草属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Bobo";
				slimeExplanationText.text = "กเคยทำไฟไหม้รั้ว\nบ้านครั้งหนึ่ง \nโชคดีที่ดับไฟทัน";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 27\nพลังโจมตีสูงสุด: 16\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Bobo";
				slimeExplanationText.text = "Worried that the fence would catch on fire. Glad it did not happen.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 27\nMax Damage: 16\nSpecial Ability:\nLess damages from grass type.";
			}
			// Prices are not ordered across groups. Bobo at 72 sits below water slime Mu at 80,
			// though both show two stars.
			pooPriceText.text = "72";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 21://Boni
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "보니";
				slimeExplanationText.text = "나무가 불에 타지 않는다. 혹시 몸통은 젤리가 아닐까?";
				slimeStatInfoText.text = "속성: 불 \n체력: 36\n최대 공격력: 21\n특수능력: 풀속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ボニ";
				slimeExplanationText.text = "木が燃えない。\nもしかしたら、\n体はゼリーではないか？";
				slimeStatInfoText.text = "属性: 火 \n体力: 36\n最大攻撃力: 21\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Boni";
				slimeExplanationText.text = "ต้นไม้ทำมาจากเยลลี่ใช่ไหม \nมันไม่ไหม้ไฟ";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 36\nพลังโจมตีสูงสุด: 21\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Boni";
				slimeExplanationText.text = "The tree does not burn, is the body made of jelly?";
				slimeStatInfoText.text = "Type: Fire \nHealth: 36\nMax Damage: 21\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "180";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 22://Choobuh
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "추버";
				slimeExplanationText.text = "추위를 많이 타는 것 같다.";
				slimeStatInfoText.text = "속성: 불 \n체력: 47\n최대 공격력: 29\n특수능력: 풀속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "チュボ";
				slimeExplanationText.text = "寒がりそうだ。";
				slimeStatInfoText.text = "属性: 火 \n体力: 47\n最大攻撃力: 29\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Choobuh";
				slimeExplanationText.text = "ขี้หนาว";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 47\nพลังโจมตีสูงสุด: 29\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Choobuh";
				slimeExplanationText.text = "Sensitive to the cold.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 47\nMax Damage: 29\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "450";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 23://Bodoli
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "보돌이";
				slimeExplanationText.text = "보통 돌이 두개는 만나야 불이 붙지 않나…? 특이한 친구다.";
				slimeStatInfoText.text = "속성: 불 \n체력: 60\n최대 공격력: 36\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ボドルイ";
				slimeExplanationText.text = "通常、石は二つが会わなければ\n火がつかないか...？\n特異な友人だ。";
				slimeStatInfoText.text = "属性: 火 \n体力: 60\n最大攻撃力: 36\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Bodoli";
				slimeExplanationText.text = "หินสองก้อนติดไฟไม่ได้เหรอ?\nแปลกใจจริงๆ";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 60\nพลังโจมตีสูงสุด: 36\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Bodoli";
				slimeExplanationText.text = "Doesn't two rocks make a fire? Weird dude indeed.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 60\nMax Damage: 36\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "1170";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 24://Mongi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "몽이";
				slimeExplanationText.text = "물지는 않는다. 다만 데일 우려가 있음.";
				slimeStatInfoText.text = "속성: 불 \n체력: 78\n최대 공격력: 47\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "モンイ";
				slimeExplanationText.text = "かんではない。\nただしやけどの恐れがある。";
				slimeStatInfoText.text = "属性: 火 \n体力: 78\n最大攻撃力: 47\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mongi";
				slimeExplanationText.text = "ไม่กัด แต่ระวังโดนเผา";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 78\nพลังโจมตีสูงสุด: 47\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Mongi";
				slimeExplanationText.text = "Does not bite, but beware of getting burnt.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 78\nMax Damage: 47\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "2880";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 25://Chamsae
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "참새";
				slimeExplanationText.text = "불사조…를 기대했건만 성장이 멈춘 것 같다.";
				slimeStatInfoText.text = "속성: 불 \n체력: 101\n최대 공격력: 61\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "スズメ";
				slimeExplanationText.text = "不死鳥...を期待したけれども、\n成長が止まったようだ。";
				slimeStatInfoText.text = "属性: 火 \n体力: 101\n最大攻撃力: 61\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Chamsae";
				slimeExplanationText.text = "ตจะเติบโตไปเป็นนกฟินิกซ์...\nคาดว่าจะหยุดโตแล้วล่ะ";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 101\nพลังโจมตีสูงสุด: 61\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Chamsae";
				slimeExplanationText.text = "Expected a phoenix...guess it stopped growing.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 101\nMax Damage: 61\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "7200";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 26://Boldoolgi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "불둘기";
				slimeExplanationText.text = "참새가 크면 비둘기가 된다는 설이 있지만 참새의 엄마는 아닌듯.";
				slimeStatInfoText.text = "속성: 불 \n체력: 131\n최대 공격력: 80\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "火ハト";
				slimeExplanationText.text = "スズメが成長して\n鳩になるという説があるが、\nスズメの母ではないようだ。";
				slimeStatInfoText.text = "属性: 火 \n体力: 131\n最大攻撃力: 80\n特殊能力: 草属性に\n少ないダメージを\n受ける。";


			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Booldoolgi";
				slimeExplanationText.text = "ตมีคำกล่าวว่า \nนกกระจอกจะเติบใหญ่\nไปเป็นนกพิราบ\nแล้วแม่กระจอกล่ะ?";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 131\nพลังโจมตีสูงสุด: 80\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";


			}
			else
			{
				slimeTitleText.text = "Booldoolgi";
				slimeExplanationText.text = "There is a theory that sparrows become pigeons, but I suppose it is not the sparrow's mother.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 131\nMax Damage: 80\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "18000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 27://Mongmongi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "몽몽이";
				slimeExplanationText.text = "온 들판을 뛰어다니지 않도록 각별한 주의가 필요.";
				slimeStatInfoText.text = "속성: 불 \n체력: 168\n최대 공격력: 102\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "モンモンイ";
				slimeExplanationText.text = "全野原を走らないように、\n特別な注意が必要。";
				slimeStatInfoText.text = "属性: 火 \n体力: 168\n最大攻撃力: 102\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Mongmongi";
				slimeExplanationText.text = "ต้องดูแลเป็นพิเศษเพื่อ\nไม่ใช่วิ่งพล่านไปทั่วแผนที่";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 168\nพลังโจมตีสูงสุด: 102\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";

			}
			else
			{
				slimeTitleText.text = "Mongmongi";
				slimeExplanationText.text = "Need special attention to prevent it from running around the whole field.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 168\nMax Damage: 102\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "45000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 28://Beureoweo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "브러워";
				slimeExplanationText.text = "샤워를 정말 싫어한다. 속살이 드러나서 그러는 걸까?";
				slimeStatInfoText.text = "속성: 불 \n체력: 217\n최대 공격력: 134\n특수능력: 풀속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ブラウォー";
				slimeExplanationText.text = "シャワーを本当に嫌い。\n中身が現れてそうだろうか？";
				slimeStatInfoText.text = "属性: 火 \n体力: 217\n最大攻撃力: 134\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Beureoweo";
				slimeExplanationText.text = "ตเกลียดการอาบน้ำ \nไม่อยากให้ใครเห็นผิวพรรณ";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 217\nพลังโจมตีสูงสุด: 134\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Beureoweo";
				slimeExplanationText.text = "Hates showers. Is it shy to show some skin?";
				slimeStatInfoText.text = "Type: Fire \nHealth: 217\nMax Damage: 134\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "108000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		case 29://Bokeno
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "보케노";
				slimeExplanationText.text = "화산이지만 자기가 퐁듀….정도라고 생각하는 것 같다.";
				slimeStatInfoText.text = "속성: 불 \n체력: 282\n최대 공격력: 166\n특수능력: 풀속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ボ-ケノ";
				slimeExplanationText.text = "火山だが、自分がフォンデュ...\n程度と思っているようだ。";
				slimeStatInfoText.text = "属性: 火 \n体力: 282\n最大攻撃力: 166\n特殊能力: 草属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Bokeno";
				slimeExplanationText.text = "ตความร้อนที่มันปล่อยอ\nอกมาละลายชีสได้เลยนะ";
				slimeStatInfoText.text = "ชนิด: ไฟ \nHP: 282\nพลังโจมตีสูงสุด: 166\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ พฤกษา";
			}
			else
			{
				slimeTitleText.text = "Bokeno";
				slimeExplanationText.text = "A volcano...but thinks of itself as a sort of fondue.";
				slimeStatInfoText.text = "Type: Fire \nHealth: 282\nMax Damage: 166\nSpecial Ability:\nLess damages from grass type.";
			}
			pooPriceText.text = "252000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		// The grass group repeats the same star layout: 30 to 33 two, 34 to 37 three, 38 and 39
		// four.
		case 30://Pue
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "퓨";
				slimeExplanationText.text = "이파리는 까도 까도 계속 나온다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 40\n최대 공격력: 11\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ピュー";
				slimeExplanationText.text = "葉っぱはかんでもずっと\n出てくる。";
				slimeStatInfoText.text = "属性: 草 \n体力: 40\n最大攻撃力: 11\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Pue";
				slimeExplanationText.text = "ใบไม้ร่วงไปตามกาลเวลา \nแต่สำหรับมันทำให้ร่วงทั้งปี";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 40\nพลังโจมตีสูงสุด: 11\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Pue";
				slimeExplanationText.text = "No matter how many leaves you slap away, they keep coming and coming.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 40\nMax Damage: 11\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "96";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 31://Ppue
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "쀼";
				slimeExplanationText.text = "손은 추울때 이파리를 가까이 덮는 데 쓰는 것 같다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 53\n최대 공격력: 14\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ピュ";
				slimeExplanationText.text = "手は寒いとき葉っぱを近く\n覆うために使うようだ。";
				slimeStatInfoText.text = "属性: 草 \n体力: 53\n最大攻撃力: 14\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Ppue";
				slimeExplanationText.text = "ใช้ใบไม้เพื่อความอบอุ่น";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 53\nพลังโจมตีสูงสุด: 14\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Ppue";
				slimeExplanationText.text = "Using leaves for warm maybe.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 53\nMax Damage: 14\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "240";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 32://Papapyu
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "파파퓨";
				slimeExplanationText.text = "성장기라 훌쩍 커서 좋아하지만, 성장이 멈췄다는걸 아직 모르는듯...";
				slimeStatInfoText.text = "속성: 풀 \n체력: 67\n최대 공격력: 20\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "パパピュー";
				slimeExplanationText.text = "成長期なのでふわりと\n成長して喜ぶが、\n成長が止まったことをまだ\n知らないよう..";
				slimeStatInfoText.text = "属性: 草 \n体力: 67\n最大攻撃力: 20\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Papapyu";
				slimeExplanationText.text = "ชื่นชมในการเติบโตเพื่อเรียนรู้\nแต่มันไม่รู้ว่ามันโตเต็มที่แล้ว";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 67\nพลังโจมตีสูงสุด: 20\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Papapyu";
				slimeExplanationText.text = "Delighted because it thinks it will continue to know, but does not realize that the growth in complete.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 67\nMax Damage: 20\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "600";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 33://Puring
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "퓨링";
				slimeExplanationText.text = "알코올엔 강하지만 꽃향기에 항상 취해있다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 87\n최대 공격력: 25\n특수능력: 물속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ピュリン";
				slimeExplanationText.text = "アルコールには強いが花の\n香りにいつも酔っている。";
				slimeStatInfoText.text = "属性: 草 \n体力: 87\n最大攻撃力: 25\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Puring";
				slimeExplanationText.text = "ความทานทนต่อฤิทธิ์แอล\nกอฮอล์ไม่ช่วยมันเรื่อง\nอาการแพ้เกสรดอกไม้";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 87\nพลังโจมตีสูงสุด: 25\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Puring";
				slimeExplanationText.text = "Torlence on alchohol, but always get drunk with scent of flowers.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 87\nMax Damage: 25\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "1580";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = false;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 34://Dayugi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "다유기";
				slimeExplanationText.text = "사람을 잘 따르지만 안으면 좀 따갑다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 113\n최대 공격력: 32\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ダユギ";
				slimeExplanationText.text = "人をよく従うが、\n抱くとちょっと痛い。";
				slimeStatInfoText.text = "属性: 草 \n体力: 113\n最大攻撃力: 32\n特殊能力: 水属性に\n少ないダメージを\n受ける。";


			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Dayugi";
				slimeExplanationText.text = "ชอบติดตามผู้ค\nนแต่หนามแหลมๆมักเป็น\nอุปสรรคเสมอ";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 113\nพลังโจมตีสูงสุด: 32\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Dayugi";
				slimeExplanationText.text = "Obedient to human, but prickly when hugged.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 113\nMax Damage: 32\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "3880";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 35://Bongori
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "봉오리";
				slimeExplanationText.text = "머리가 무거워서 기우뚱기우뚱한다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 147\n최대 공격력: 41\n특수능력: 물속성에 \n적은 데미지를 받는다.";
			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "つぼみ";
				slimeExplanationText.text = "頭が重くて傾いている。";
				slimeStatInfoText.text = "属性: 草 \n体力: 147\n最大攻撃力: 41\n特殊能力: 水属性に\n少ないダメージを\n受ける。";


			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Bongori";
				slimeExplanationText.text = "มันแกว่งหัวตลอด\nเวลาจากน้ำหนักหัวของมัน";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 147\nพลังโจมตีสูงสุด: 41\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Bongori";
				slimeExplanationText.text = "Sway from side to side because of heavy head.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 147\nMax Damage: 41\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "9680";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 36://Narapue
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "나라퓨";
				slimeExplanationText.text = "주인 몰래 나는 연습을 한다. 날아서 뭐하려고…?";
				slimeStatInfoText.text = "속성: 풀 \n체력: 192\n최대 공격력: 53\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ナラピュー";
				slimeExplanationText.text = "主人ひそかに飛ぶ練習をする。\n飛んで何する...？";
				slimeStatInfoText.text = "属性: 草 \n体力: 192\n最大攻撃力: 53\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Narapue";
				slimeExplanationText.text = "กำลังฝึกบินเพื่อภารกิจลับ...\nไม่รู้ทำไม?";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 192\nพลังโจมตีสูงสุด: 53\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Narapue";
				slimeExplanationText.text = "Try to fly without a master knowing. What for...?";
				slimeStatInfoText.text = "Type: Grass \nHealth: 192\nMax Damage: 53\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "24200";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 37://Turi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "튜리";
				slimeExplanationText.text = "가끔 울타리 밖을 나가서 헤어스타일을 정돈하고 오는 듯.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 250\n최대 공격력: 68\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "チュリ";
				slimeExplanationText.text = "たまにフェンスの\n外に出てヘアスタイル\nに整えてくるよう。";
				slimeStatInfoText.text = "属性: 草 \n体力: 250\n最大攻撃力: 68\n特殊能力: 水属性に\n少ないダメージを\n受ける。";
			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Turi";
				slimeExplanationText.text = "บางทีก็หนีออกจากฟาร์มเพื่อ\nไปจัดแต่งทรงผมใหม่";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 250\nพลังโจมตีสูงสุด: 68\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";
			}
			else
			{
				slimeTitleText.text = "Turi";
				slimeExplanationText.text = "Sometimes goes out of fence and take care of hairstyles.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 250\nMax Damage: 68\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "60500";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = false;
			starSlot[4].enabled = false;
			break;
		case 38://Roto
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "로토";
				slimeExplanationText.text = "겨울에도 추위를 타지 않도록 진화함. 하지만 더듬이는 춥다.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 325\n최대 공격력: 89\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ロト";
				slimeExplanationText.text = "冬でも寒さに負けない\nように進化する。\nしかし、触角は寒い。";
				slimeStatInfoText.text = "属性: 草 \n体力: 325\n最大攻撃力: 89\n特殊能力: 水属性に\n少ないダメージを\n受ける。";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Roto";
				slimeExplanationText.text = "วิวัฒนาการเพื่อทนต่อ\nอากาศหนาว ยกเว้นเสาบนหัว";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 325\nพลังโจมตีสูงสุด: 89\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";

			}
			else
			{
				slimeTitleText.text = "Roto";
				slimeExplanationText.text = "Evolved as not be cold in winter, but antenna is cold.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 325\nMax Damage: 89\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "145200";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		case 39://Napue
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "나퓨";
				slimeExplanationText.text = "나퓨는 새 키우는 게임을 비밀리에 만들고 있는듯.";
				slimeStatInfoText.text = "속성: 풀 \n체력: 425\n최대 공격력: 109\n특수능력: 물속성에 \n적은 데미지를 받는다.";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ナピュ";
				slimeExplanationText.text = "ナピュは鳥を育てる\nゲームをひそかに作っ\nているよう。";
				slimeStatInfoText.text = "属性: 草 \n体力: 425\n最大攻撃力: 109\n特殊能力: 水属性に\n少ないダメージを\n受ける。";


			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Napue";
				slimeExplanationText.text = "มันถูกสร้างขึ\nนจากเกมเลี้ยงนก";
				slimeStatInfoText.text = "ชนิด: พฤกษา \nHP: 425\nพลังโจมตีสูงสุด: 109\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ น้ำ";


			}
			else
			{
				slimeTitleText.text = "Napue";
				slimeExplanationText.text = "Napue seems to be making a game that raising a bird.";
				slimeStatInfoText.text = "Type: Grass \nHealth: 425\nMax Damage: 109\nSpecial Ability:\nLess damages from water type.";
			}
			pooPriceText.text = "338800";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = false;
			break;
		// Specials 40 to 42 have fixed stats and light all five stars. Their stat block also names
		// two other slimes in parentheses.
		case 40://Burado
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "부라더";
				slimeExplanationText.text = "부라더가 제일 좋아하는건 부라더소다";
				slimeStatInfoText.text = "속성: 스페셜 \n체력: 460\n최대 공격력: 156\n특수능력: 모든 속성에\n 적은 데미지를 받는다.\n(모비x보케노)";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ブラザー";
				slimeExplanationText.text = "ブラザーの\n一番好きなものは\nブラザーソーダ";
				slimeStatInfoText.text = "属性: スペシャル \n体力: 460\n最大攻撃力: 156\n特殊能力: あらゆる\n属性に少ないダメ\nージを受ける。\n(モービーxボ-ケノ)";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Burado";
				slimeExplanationText.text = "Burado ชอบกิน \nPowerade ที่สุด";
				slimeStatInfoText.text = "ชนิด: แบบพิเศษ \nHP: 460\nพลังโจมตีสูงสุด: 156\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ทั้งหมด.\n(Mobi x Bokeno)";
			}
			else
			{
				slimeTitleText.text = "Burado";
				slimeExplanationText.text = "Burado likes Powerade the most.";
				slimeStatInfoText.text = "Type: Special \nHealth: 460\nMax Damage: 156\nSpecial Ability:\nLess damages from all type.\n(Mobi x Bokeno)";
			}
			// Fixed price string, like every slime that has no level.
			pooPriceText.text = "720000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		case 41://Pobi
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "포비";
				slimeExplanationText.text = "포비는 따로 샤워시킬 필요는 없다. 가끔 솔질만 해주면 항상 깨끗함을 유지할 수 있음.";
				slimeStatInfoText.text = "속성: 스페셜 \n체력: 530\n최대 공격력: 135\n특수능력: 모든 속성에\n 적은 데미지를 받는다.\n(모비x나퓨)";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ポビー";
				slimeExplanationText.text = "時々ブラシをかける\nだけでもふだん綺麗なままで\n維持することが出来る。";
				slimeStatInfoText.text = "属性: スペシャル \n体力: 530\n最大攻撃力: 135\n特殊能力: あらゆる\n属性に少ないダメ\nージを受ける。\n(モービーxナピュ)";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Pobi";
				slimeExplanationText.text = "คุณไม่จำเป็นต้องพา Pobi \nไปอาบน้ำ แค่แปรงขน\nเบาๆก็สะอาดแล้ว";
				slimeStatInfoText.text = "ชนิด: แบบพิเศษ \nHP: 530\nพลังโจมตีสูงสุด: 135\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ทั้งหมด.\n(Mobi x Napue)";
			}
			else
			{
				slimeTitleText.text = "Pobi";
				slimeExplanationText.text = "You don't have to get Pobi a shower. You can always keep it clean if you keep brushing.";
				slimeStatInfoText.text = "Type: Special \nHealth: 530\nMax Damage: 135\nSpecial Ability:\nLess damages from all type.\n(Mobi x Napue)";
			}
			pooPriceText.text = "740000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		case 42://Nabo
			if(Application.systemLanguage == SystemLanguage.Korean){
				slimeTitleText.text = "나보";
				slimeExplanationText.text = "나퓨가 혼자 만들던 새키우기 게임에 동료가 생겼다.";
				slimeStatInfoText.text = "속성: 스페셜 \n체력: 424\n최대 공격력: 170\n특수능력: 모든 속성에\n 적은 데미지를 받는다.\n(보케노x나퓨)";

			}
			else if(Application.systemLanguage == SystemLanguage.Japanese)
			{
				slimeTitleText.font = japFont;
				slimeExplanationText.font = japFont;
				slimeStatInfoText.font = japFont;
				
				slimeTitleText.text = "ナボ";
				slimeExplanationText.text = "ナッフューが一人で\n作っていた鳥の扱いゲーム\nに友達ができた。";
				slimeStatInfoText.text = "属性: スペシャル \n体力: 424\n最大攻撃力: 170\n特殊能力: あらゆる\n属性に少ないダメ\nージを受ける。\n(ボ-ケノxナピュ)";

			}
			else if(Application.systemLanguage == SystemLanguage.Thai)
			{
				slimeTitleText.font = thaiFont;
				slimeExplanationText.font = thaiFont;
				slimeStatInfoText.font = thaiFont;
				
				slimeTitleText.text = "Nabo";
				slimeExplanationText.text = "เพื่อนใหม่เข้าร่วม \nNapue ในเกมเลี้ยงนก\nที่เขาสร้างขึ้น";
				slimeStatInfoText.text = "ชนิด: แบบพิเศษ \nHP: 424\nพลังโจมตีสูงสุด: 170\nความสามารถพิเศษ: รับความเสียหายรอ\nงจากการโจมตีแบบ ทั้งหมด.\n(Bokeno x Napue)";

			}
			else
			{
				slimeTitleText.text = "Nabo";
				slimeExplanationText.text = "A new friend joined Napue in the bird breeding game he was making.";
				slimeStatInfoText.text = "Type: Special \nHealth: 424\nMax Damage: 170\nSpecial Ability:\nLess damages from all type.\n(Bokeno x Napue)";
			}
			pooPriceText.text = "700000";
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		// First of three levelled specials. The stored level is shown plus one, and a test on
		// level 0 decides whether bonus amounts are appended to the stats.
		case 43://Oceanif
			// Level 0 prints the plain base stats. Any other value uses the bonus-bearing strings
			// in the else branch.
			if(DataManager.Instance.BBLevel == 0)
			{
				if(Application.systemLanguage == SystemLanguage.Korean){
					// The title adds 1 to the stored level, so BBLevel 0 reads Lv.1 and BBLevel 2
					// reads Lv.3.
					slimeTitleText.text = "오셔니프 Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "친구를 만들고 싶지만 다른 물속 친구들은 살짝만 부딪혀도 멀리 날아가고 만다.";
					slimeStatInfoText.text = "속성: 스페셜 블루\n체력: 640\n최대 공격력: 192\n특수능력: 불속성에\n특히 작은 데미지를 받는다.\n(부라더x포비)";

				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "オーシャニーフ Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "友達を作りたいけど、\n他の水の中の友達は少し\nぶつかるだけで遠く\n飛んでいってしまう。";
					slimeStatInfoText.text = "属性: スペシャル 水\n体力: 640\n最大攻撃力: 192\n特殊能力: 火属性に特に少\nしのダメージを受ける。\n(ブラザーxポビー)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "Oceanif Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "วาฬผู้โดดเดี่ยว \nด้วยขนาดมโหฬาร \nแค่แตะเบาๆเพื่อนก็ปลิวหายไปหมด \nแต่เขาก็ชอบหาเพื่อนใหม่ๆนะ";
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ น้ำ\nHP: 640\nพลังโจมตีสูงสุด: 192\nความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุไฟ.\n(Burado x Pobi)";
				}
				else
				{
					slimeTitleText.text = "Oceanif Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "Oceanif is huge whale. He is having a hard time making friends because of his gigantic size.";
					slimeStatInfoText.text = "Type: Special Blue\nHealth: 640\nMax Damage: 192\nSpecial Ability:\nEspecially less damages from fire type.\n(Burado x Pobi)";
				}
			}
			else
			{
				if(Application.systemLanguage == SystemLanguage.Korean){
					slimeTitleText.text = "오셔니프 Lv " + (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "친구를 만들고 싶지만 다른 물속 친구들은 살짝만 부딪혀도 멀리 날아가고 만다.";
					// Bonus health is level*640*40/100 and bonus damage is level*192*7/100, each
					// evaluated left to right. With an integer level of 2: 2*640=1280, *40=51200,
					// /100=512; for damage, 384*7=2688, /100=26, with the fraction dropped. Only
					// the bonus is shown, in green through a rich-text color tag, after the
					// unchanged base value.
					slimeStatInfoText.text = "속성: 스페셜 블루\n체력: 640<color=#008000ff>(+" + (DataManager.Instance.BBLevel*640*40/100) + ")</color>\n최대 공격력: 192<color=#008000ff>(+" + (DataManager.Instance.BBLevel*192*7/100) + ")</color>\n특수능력: 불속성에\n특히 작은 데미지를 받는다.\n(부라더x포비)";
					
				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "オーシャニーフ Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "友達を作りたいけど、\n他の水の中の友達は少し\nぶつかるだけで遠く\n飛んでいってしまう。";
					slimeStatInfoText.text = "属性: スペシャル 水\n体力: 640<color=#008000ff>(+" + (DataManager.Instance.BBLevel*640*40/100) + ")</color>\n最大攻撃力: 192<color=#008000ff>(+" + (DataManager.Instance.BBLevel*192*7/100) + ")</color>\n特殊能力: 火属性に特に少\nしのダメージを受ける。\n(ブラザーxポビー)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "Oceanif Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "วาฬผู้โดดเดี่ยว \nด้วยขนาดมโหฬาร \nแค่แตะเบาๆเพื่อนก็ปลิวหายไปหมด \nแต่เขาก็ชอบหาเพื่อนใหม่ๆนะ";
					// The Thai string is built from three concatenated literals and ends up with
					// the same line layout as the other languages.
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ น้ำ\nHP: 640<color=#008000ff>(+" + (DataManager.Instance.BBLevel*640*40/100) + ")</color>\n"
						+ "พลังโจมตีสูงสุด: 192<color=#008000ff>(+" + (DataManager.Instance.BBLevel*192*7/100) + ")</color>\n"
							+ "ความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุไฟ.\n(Burado x Pobi)";
				}
				else
				{
					slimeTitleText.text = "Oceanif Lv."+ (DataManager.Instance.BBLevel + 1).ToString();
					slimeExplanationText.text = "Oceanif is huge whale. He is having a hard time making friends because of his gigantic size.";
					slimeStatInfoText.text = "Type: Special Blue\nHealth: 640<color=#008000ff>(+" + (DataManager.Instance.BBLevel*640*40/100) + ")</color>\nMax Damage: 192<color=#008000ff>(+" + (DataManager.Instance.BBLevel*192*7/100) + ")</color>\nSpecial Ability:\nEspecially less damages from fire type.\n(Burado x Pobi)";
				}
			}
			// The price grows linearly with level as (level+1)*1500000: level 0 gives 1500000 and
			// level 2 gives 4500000. Concatenating with an empty string turns the number into
			// text. If the level is an int, the product passes int.MaxValue once level+1 reaches
			// 1432.
			pooPriceText.text = "" + (DataManager.Instance.BBLevel+1)*1500000;
			// Every special slime lights all five stars, whatever its level.
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		case 44://Dampung
			// Same scheme as case 43, driven by RRLevel, with base health 590 and damage 205.
			if(DataManager.Instance.RRLevel == 0){
				if(Application.systemLanguage == SystemLanguage.Korean){
					slimeTitleText.text = "담풍 Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "사람을 잘 따른다. 아니...사람들이 잘 따른다고 해야 하나?";
					slimeStatInfoText.text = "속성: 스페셜 레드\n체력: 590\n최대 공격력: 205\n특수능력: 풀속성에\n특히 작은 데미지를 받는다.\n(부라더x나보)";
				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "ダンプーン Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "人によく懐く。\nいや…人がよく懐くと\n言うべきかな？";
					slimeStatInfoText.text = "属性: スペシャル火\n体力: 590\n最大攻撃力: 205\n特殊能力: 草属性に特に少\nしのダメージを受ける。\n(ブラザーxナボ)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "DamPung Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "เชื่อฟังมนุษย์เป็นอย่างดี\u200B... \nหรือ มนุษย์ควรเชื่อฟัง Dampung?";
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ ไฟ\nHP: 590\nพลังโจมตีสูงสุด: 205\nความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุพฤกษา.\n(Burado x Nabo)";
				}
				else
				{
					slimeTitleText.text = "DamPung Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "Obeys humans well...\nOr should I say humans obey Dampung well?";
					slimeStatInfoText.text = "Type: Special Red\nHealth: 590\nMax Damage: 205\nSpecial Ability:\nEspecially less damages from grass type.\n(Burado x Nabo)";
				}
			}
			else
			{
				if(Application.systemLanguage == SystemLanguage.Korean){
					slimeTitleText.text = "담풍 Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "사람을 잘 따른다. 아니...사람들이 잘 따른다고 해야 하나?";
					// Same 40 and 7 percent per-level factors as Oceanif. For RRLevel 1 with
					// integer arithmetic, 590*40/100 gives 236 and 205*7/100 gives 1435/100 = 14.
					slimeStatInfoText.text = "속성: 스페셜 레드\n체력: 590<color=#008000ff>(+" + (DataManager.Instance.RRLevel*590*40/100) + ")</color>\n최대 공격력: 205<color=#008000ff>(+" + (DataManager.Instance.RRLevel*205*7/100) + ")</color>\n특수능력: 풀속성에\n특히 작은 데미지를 받는다.\n(부라더x나보)";
				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "ダンプーン Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "人によく懐く。\nいや…人がよく懐くと\n言うべきかな？";
					slimeStatInfoText.text = "属性: スペシャル火\n体力: 590<color=#008000ff>(+" + (DataManager.Instance.RRLevel*590*40/100) + ")</color>\n最大攻撃力: 205<color=#008000ff>(+" + (DataManager.Instance.RRLevel*205*7/100) + ")</color>\n特殊能力: 草属性に特に少\nしのダメージを受ける。\n(ブラザーxナボ)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "DamPung Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "เชื่อฟังมนุษย์เป็นอย่างดี\u200B... \nหรือ มนุษย์ควรเชื่อฟัง Dampung?";
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ ไฟ\nHP: 590<color=#008000ff>(+" + (DataManager.Instance.RRLevel*590*40/100) + ")</color>" +
						"\nพลังโจมตีสูงสุด: 205<color=#008000ff>(+" + (DataManager.Instance.RRLevel*205*7/100) + ")</color>\n" +
							"ความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุพฤกษา.\n(Burado x Nabo)";
				}
				else
				{
					slimeTitleText.text = "DamPung Lv."+ (DataManager.Instance.RRLevel + 1).ToString();
					slimeExplanationText.text = "Obeys humans well...\nOr should I say humans obey Dampung well?";
					slimeStatInfoText.text = "Type: Special Red\nHealth: 590<color=#008000ff>(+" + (DataManager.Instance.RRLevel*590*40/100) + ")</color>\nMax Damage: 205<color=#008000ff>(+" + (DataManager.Instance.RRLevel*205*7/100) + ")</color>\nSpecial Ability:\nEspecially less damages from grass type.\n(Burado x Nabo)";
				}
			}
			// Uses the same price step of 1500000 per level as Oceanif, here keyed on RRLevel.
			pooPriceText.text = "" + (DataManager.Instance.RRLevel+1)*1500000;
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		case 45://Forrain
			// Forrain repeats the levelled pattern with GGLevel, base health 690 and damage 181.
			// At GGLevel 3 the health bonus is 3*690*40/100 = 828 and the damage bonus is
			// 3*181*7/100 = 3801/100 = 38.
			if(DataManager.Instance.GGLevel == 0){
				if(Application.systemLanguage == SystemLanguage.Korean){
					slimeTitleText.text = "포레인 Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "더울땐 물을 많이 마시고, 추우면 불을 더 세게 피우는 것 같다.";
					slimeStatInfoText.text = "속성: 스페셜 그린 \n체력: 690\n최대 공격력: 181\n특수능력: 물속성에\n특히 작은 데미지를 받는다.\n(포비x나보)";
				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "フォレイン Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "暑いときは水\nをたくさん飲んで、\n寒いときは火をもっと\n強く付けるらしい。";
					slimeStatInfoText.text = "属性: スペシャル草\n体力: 690\n最大攻撃力: 181\n特殊能力: 水属性に特に少\nしのダメージを受ける。\n(ポビーxナボ)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "Forrain Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "มันสร้างลูกไฟขนาด\nใหญ่เมื่ออากาศเย็น \nและดื่มน้ำมากเมื่ออากาศร้อน";
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ พฤกษา\nHP: 690\nพลังโจมตีสูงสุด: 181\nความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุน้ำ.\n(Pobi x Nabo)";
				}
				else
				{
					slimeTitleText.text = "Forrain Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "It seems that Forrain drinks a lot of water when hot, and makes bigger fire when cold.";
					slimeStatInfoText.text = "Type: Special Green\nHealth: 690\nMax Damage: 181\nSpecial Ability:\nEspecially Less damages from water type.\n(Pobi x Nabo)";
				}
			}
			else
			{
				if(Application.systemLanguage == SystemLanguage.Korean){
					slimeTitleText.text = "포레인 Lv " + (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "더울땐 물을 많이 마시고, 추우면 불을 더 세게 피우는 것 같다.";
					// Same bonus formula as the other two levelled specials, with Forrain's base
					// values substituted.
					slimeStatInfoText.text = "속성: 스페셜 그린 \n체력: 690<color=#008000ff>(+" + (DataManager.Instance.GGLevel*690*40/100) + ")</color>\n최대 공격력: 181<color=#008000ff>(+" + (DataManager.Instance.GGLevel*181*7/100) + ")</color>\n특수능력: 물속성에\n특히 작은 데미지를 받는다.\n(포비x나보)";
					
				}
				else if(Application.systemLanguage == SystemLanguage.Japanese)
				{
					slimeTitleText.font = japFont;
					slimeExplanationText.font = japFont;
					slimeStatInfoText.font = japFont;
					
					slimeTitleText.text = "フォレイン Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "暑いときは水\nをたくさん飲んで、\n寒いときは火をもっと\n強く付けるらしい。";
					slimeStatInfoText.text = "属性: スペシャル草\n体力: 690<color=#008000ff>(+" + (DataManager.Instance.GGLevel*690*40/100) + ")</color>\n最大攻撃力: 181<color=#008000ff>(+" + (DataManager.Instance.GGLevel*181*7/100) + ")</color>\n特殊能力: 水属性に特に少\nしのダメージを受ける。\n(ポビーxナボ)";
				}
				else if(Application.systemLanguage == SystemLanguage.Thai)
				{
					slimeTitleText.font = thaiFont;
					slimeExplanationText.font = thaiFont;
					slimeStatInfoText.font = thaiFont;
					
					slimeTitleText.text = "Forrain Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "มันสร้างลูกไฟขนาด\nใหญ่เมื่ออากาศเย็น \nและดื่มน้ำมากเมื่ออากาศร้อน";
					slimeStatInfoText.text = "ชนิด: แบบพิเศษ พฤกษา\nHP: 690<color=#008000ff>(+" + (DataManager.Instance.GGLevel*690*40/100) + ")</color>"
						+ "\nพลังโจมตีสูงสุด: 181<color=#008000ff>(+" + (DataManager.Instance.GGLevel*181*7/100) + ")</color>\nความสามารถพิเศษ: รโดยเฉพาะความเสียหายที่น้อ\nยลงจากธาตุน้ำ.\n(Pobi x Nabo)";
				}
				else
				{
					slimeTitleText.text = "Forrain Lv."+ (DataManager.Instance.GGLevel + 1).ToString();
					slimeExplanationText.text = "It seems that Forrain drinks a lot of water when hot, and makes bigger fire when cold.";
					slimeStatInfoText.text = "Type: Special Green\nHealth: 690<color=#008000ff>(+" + (DataManager.Instance.GGLevel*690*40/100) + ")</color>\nMax Damage: 181<color=#008000ff>(+" + (DataManager.Instance.GGLevel*181*7/100) + ")</color>\nSpecial Ability:\nEspecially Less damages from water type.\n(Pobi x Nabo)";
				}
			}
			// Last price rule, (GGLevel+1)*1500000. With GGLevel 3 it comes to 6000000.
			pooPriceText.text = "" + (DataManager.Instance.GGLevel+1)*1500000;
			starSlot[0].enabled = true;
			starSlot[1].enabled = true;
			starSlot[2].enabled = true;
			starSlot[3].enabled = true;
			starSlot[4].enabled = true;
			break;
		}
	}
}
