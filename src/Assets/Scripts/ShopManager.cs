/*
 * Runs a shop screen whose purchases read and change shared counters on the DataManager singleton
 * (money, diamonds, upgrade levels and prices) and play feedback through SoundManager. Three tab
 * buttons switch which scroll view is shown, and each successful purchase ends by calling
 * ResetText, which redraws every label from the stored values. A random box is a two-step flow:
 * RandomBoxSorting charges diamonds and rolls a hidden reward code for each slot into result and
 * colorSlimeResult. RandomBoxResult then reveals one slot per click. CloseRandomBoxPanel resets
 * the buttons and counter before the next box. The special seed purchase keeps the buyMoney choice
 * between opening the confirm dialog and answering it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManager : MonoBehaviour
{
    public GameObject topItemTitle;
    public GameObject topBoxTitle;
    public GameObject topDiamondTitle;

    public GameObject itemScrollRect;
    public GameObject boxScrollRect;
    public GameObject diamondScrollRect;

    /// <summary>
    /// Sprite given to the selected tab header; the other two headers get offSprite.
    /// </summary>
    public Sprite onSprite;
    public Sprite offSprite;

    public Text shovelSpawnDelayText;
    public Text shovelSpawnPriceText;

    public Text slimePooDelayText;
    public Text slimePooPriceText;

    public Text blueSeedPurchaseNumberText;
    public Text blueSeedPriceText;
    public Text redSeedPurchaseNumberText;
    public Text redSeedPriceText;
    public Text greenSeedPurchaseNumberText;
    public Text greenSeedPriceText;

    public Text specialSeedTitleText;
    public Text specialSeedExplanationText;

    public Text maxTotalSpendTimeText;
    public Text maxTotalPriceText;
    public Text maxSpawnShovelNumText;
    public Text maxSpawnShovelNumPriceText;

    public GameObject randomBoxPanel;
    /// <summary>
    /// One Image per reward slot, also carrying the Button that is turned off once the slot is
    /// revealed; array position matches the slotNum passed to RandomBoxResult.
    /// </summary>
    public Image[] boxReward;
    /// <summary>
    /// Cover sprites shown before a reveal: index 0 is the plain cover, 1 to 3 hint a colored slime
    /// in the normal box, and 4 to 7 mark the premium tiers.
    /// </summary>
    public Sprite[] veil;
    /// <summary>
    /// Indexed by the final reward code, which can be 0 to 4, 10 to 14, 20 to 24 or 30 to 34, so it
    /// must be long enough for index 34; slime uses the same codes for prefabs.
    /// </summary>
    public Sprite[] slimeReward;
    public GameObject[] slime;
    public GameObject randomboxExitButton;
    /// <summary>
    /// Counts revealed slots in the open box; reaching 5 shows the exit button, and
    /// CloseRandomBoxPanel sets it back to 0.
    /// </summary>
    private int clickCount = 0;
    public ParticleSystem confetti;
    public GameObject reallyBuySpecialSeed;

    /// <summary>
    /// Shovel and poo upgrade prices are multiplied by these factors, so they grow tenfold per
    /// level.
    /// </summary>
    private int shovelIncreasePrice = 10;
    private int pooIncreasePrice = 10;
    /// <summary>
    /// Seed prices grow by this base times the square of the purchase count (see PurchaseBlueSeed).
    /// </summary>
    private int blueSeedIncreasePrice = 500;
    private int redSeedIncreasePrice = 500;
    private int greenSeedIncreasePrice = 500;
    /// <summary>
    /// Stored as long because 15,000,000,000 is larger than the int maximum of 2,147,483,647.
    /// </summary>
    private long specialSeedMoneyPrice = 15000000000;
    private int specialSeedDiamondPrice = 80;

    /// <summary>
    /// Diamond prices for the tractor and max shovel upgrades rise by these fixed amounts per
    /// purchase.
    /// </summary>
    private int maxTotalIncreasePrice = 4;
    private int maxSpawnShovelNumIncreasePrice = 3;

    /// <summary>
    /// Reward code per slot, written by RandomBoxSorting and read by RandomBoxResult: 0 to 4 is a
    /// direct index, 5 means use colorSlimeResult, and 10 or more is a direct index.
    /// </summary>
    private int[] result = new int[5];
    /// <summary>
    /// Only meaningful in a slot whose result is 5; it then holds 10, 20 or 30.
    /// </summary>
    private int[] colorSlimeResult = new int[5];
    /// <summary>
    /// Set by ConfirmPurchaseSpecialSeedByMoney and read by YesPurchaseSpecialSeed to pick money or
    /// diamonds.
    /// </summary>
    private bool buyMoney;

    /// <summary>
    /// Used only for Japanese and Thai system languages; Korean and English keep the labels'
    /// existing fonts.
    /// </summary>
    public Font japFont;
    public Font thaiFont;

    /// <summary>
    /// A normal box costs 5 diamonds and a premium box 30; if the chosen box is not affordable,
    /// only the error sound plays and no state changes.
    /// </summary>
    public void RandomBoxSorting(bool isPremium)
    {
        if (!isPremium && DataManager.Instance.currentDiamond >= 5)
        {
            // Stopping before playing restarts the confetti from the beginning even if the last
            // burst is still running.
            confetti.Stop();
            confetti.Play();
            SoundManager.Instance.RandomboxSound();
            DataManager.Instance.currentDiamond -= 5;
            randomBoxPanel.SetActive(true);
            for (int i = 0; i < boxReward.Length; i++)
            {
                // The integer Random.Range excludes its upper bound, so this gives 0 to 5; a 5 (1
                // in 6) means a colored slime.
                result[i] = Random.Range(0, 6);
                if (result[i] < 5)
                {
                    boxReward[i].sprite = veil[0];
                }
                else
                {
                    // Picks 1, 2 or 3, which selects the matching colored cover; multiplying by 10
                    // then turns it into reward code 10, 20 or 30.
                    colorSlimeResult[i] = Random.Range(1, 4);
                    boxReward[i].sprite = veil[colorSlimeResult[i]];
                    colorSlimeResult[i] *= 10;
                }
            }
        }
        else if (isPremium && DataManager.Instance.currentDiamond >= 30)
        {
            confetti.Stop();
            confetti.Play();
            SoundManager.Instance.RandomboxSound();
            DataManager.Instance.currentDiamond -= 30;
            randomBoxPanel.SetActive(true);
            int random = 0;
            for (int i = 0; i < boxReward.Length; i++)
            {
                // Ten equal outcomes: 0 gives code 4 (10%), and each of the three groups of three
                // gives a tier (30% each).
                random = Random.Range(0, 10);
                if (random == 0)
                {
                    // Code 4 is below 5, so the reveal uses it directly, the same reward as a
                    // normal box's 4.
                    result[i] = 4;
                    boxReward[i].sprite = veil[4];
                }
                else if (random == 1 || random == 2 || random == 3)
                {
                    // Range(10, 15) yields 10 to 14; the 20s and 30s tiers below work the same way
                    // with their own covers.
                    result[i] = Random.Range(10, 15);
                    boxReward[i].sprite = veil[5];
                }
                else if (random == 4 || random == 5 || random == 6)
                {
                    result[i] = Random.Range(20, 25);
                    boxReward[i].sprite = veil[6];
                }
                else if (random == 7 || random == 8 || random == 9)
                {
                    result[i] = Random.Range(30, 35);
                    boxReward[i].sprite = veil[7];
                }
            }
        }
        else
        {
            // Reached when the selected box type is not affordable, including a premium request
            // with fewer than 30 diamonds.
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more diamond");
        }
    }

    /// <summary>
    /// Reveals slot slotNum from the codes stored by the last RandomBoxSorting call: it swaps the
    /// cover for the reward sprite and spawns the matching slime at the origin. Codes 6 to 9 are
    /// never produced, so every roll falls into one of the three branches.
    /// </summary>
    public void RandomBoxResult(int slotNum)
    {
        SoundManager.Instance.AchievementSound();
        if (result[slotNum] < 5)
        {
            boxReward[slotNum].sprite = slimeReward[result[slotNum]];
            Instantiate(slime[result[slotNum]], Vector3.zero, Quaternion.identity);
            // Turning off the slot's button stops a second click on it, so clickCount counts
            // distinct revealed slots.
            boxReward[slotNum].GetComponent<Button>().interactable = false;
            clickCount++;
        }
        else if (result[slotNum] == 5)
        {
            // For code 5 the index comes from colorSlimeResult, so a rolled color 2 shows and
            // spawns entry 20.
            boxReward[slotNum].sprite = slimeReward[colorSlimeResult[slotNum]];
            Instantiate(slime[colorSlimeResult[slotNum]], Vector3.zero, Quaternion.identity);
            boxReward[slotNum].GetComponent<Button>().interactable = false;
            clickCount++;
        }
        else if (result[slotNum] >= 10)
        {
            boxReward[slotNum].sprite = slimeReward[result[slotNum]];
            Instantiate(slime[result[slotNum]], Vector3.zero, Quaternion.identity);
            boxReward[slotNum].GetComponent<Button>().interactable = false;
            clickCount++;
        }
        // All five slots have been opened, so the player may now leave the panel.
        if (clickCount == 5)
        {
            randomboxExitButton.SetActive(true);
        }
    }

    /// <summary>
    /// Readies the panel for the next box by re-enabling every slot button, hiding the exit button
    /// and clearing the reveal count. result and colorSlimeResult are left as they are because the
    /// next RandomBoxSorting overwrites them.
    /// </summary>
    public void CloseRandomBoxPanel()
    {
        SoundManager.Instance.ClickSound();
        randomBoxPanel.SetActive(false);
        for (int i = 0; i < boxReward.Length; i++)
        {
            boxReward[i].GetComponent<Button>().interactable = true;
        }
        randomboxExitButton.SetActive(false);
        clickCount = 0;
    }

    /// <summary>
    /// Fills every shop label from the stored values when the scene starts.
    /// </summary>
    void Start()
    {
        ResetText();
    }

    /// <summary>
    /// Selects the item tab; passing false switches tabs without the click sound.
    /// </summary>
    public void ItemButtonClick(bool sound)
    {
        if (sound)
        {
            SoundManager.Instance.ClickSound();
        }
        topItemTitle.GetComponent<Image>().sprite = onSprite;
        topBoxTitle.GetComponent<Image>().sprite = offSprite;
        topDiamondTitle.GetComponent<Image>().sprite = offSprite;
        // Among siblings, a higher sibling index is drawn later, so the selected header is drawn
        // over the other two.
        topItemTitle.transform.SetSiblingIndex(2);
        topBoxTitle.transform.SetSiblingIndex(1);
        topDiamondTitle.transform.SetSiblingIndex(0);
        itemScrollRect.SetActive(true);
        boxScrollRect.SetActive(false);
        diamondScrollRect.SetActive(false);
    }

    /// <summary>
    /// Selects the box tab with the same sprite and ordering scheme as ItemButtonClick.
    /// </summary>
    public void BoxButtonClick(bool sound)
    {
        if (sound)
        {
            SoundManager.Instance.ClickSound();
        }
        topItemTitle.GetComponent<Image>().sprite = offSprite;
        topBoxTitle.GetComponent<Image>().sprite = onSprite;
        topDiamondTitle.GetComponent<Image>().sprite = offSprite;
        topItemTitle.transform.SetSiblingIndex(1);
        topBoxTitle.transform.SetSiblingIndex(2);
        topDiamondTitle.transform.SetSiblingIndex(0);
        itemScrollRect.SetActive(false);
        boxScrollRect.SetActive(true);
        diamondScrollRect.SetActive(false);
    }

    /// <summary>
    /// Selects the diamond tab with the same sprite and ordering scheme as ItemButtonClick.
    /// </summary>
    public void DiamondButtonClick(bool sound)
    {
        if (sound)
        {
            SoundManager.Instance.ClickSound();
        }
        topItemTitle.GetComponent<Image>().sprite = offSprite;
        topBoxTitle.GetComponent<Image>().sprite = offSprite;
        topDiamondTitle.GetComponent<Image>().sprite = onSprite;
        topItemTitle.transform.SetSiblingIndex(1);
        topBoxTitle.transform.SetSiblingIndex(0);
        topDiamondTitle.transform.SetSiblingIndex(2);
        itemScrollRect.SetActive(false);
        boxScrollRect.SetActive(false);
        diamondScrollRect.SetActive(true);
    }

    /// <summary>
    /// Shortens a count to one decimal place with a unit letter. For example, 12345 becomes 12345 /
    /// 100 = 123 by integer division, then 12.3, giving "12.3K". 1,500,000 gives 15, then "1.5M".
    /// Values under 1000, including negatives, are returned as plain digits, and values of 10^18 or
    /// more return null.
    /// </summary>
    string TranslateNumberUnit(long number)
    {
        if (number < 1000)
        {
            return number.ToString();
        }
        else if (number >= 1000 && number < 1000000)
        {
            return (Mathf.Floor(number / 100) / 10).ToString() + "K";
        }
        else if (number >= 1000000 && number < 1000000000)
        {
            return (Mathf.Floor(number / 100000) / 10).ToString() + "M";
        }
        else if (number >= 1000000000 && number < 1000000000000)
        {
            return (Mathf.Floor(number / 100000000) / 10).ToString() + "G";
        }
        else if (number >= 1000000000000 && number < 1000000000000000)
        {
            return (Mathf.Floor(number / 100000000000) / 10).ToString() + "T";
        }
        else if (number >= 1000000000000000 && number < 1000000000000000000)
        {
            return (Mathf.Floor(number / 100000000000000) / 10).ToString() + "P";
        }
        return null;
    }

    /// <summary>
    /// Rewrites every shop label from DataManager. It runs on Start and after each successful
    /// purchase, and its MAX conditions match the guards in the purchase methods, so a maxed
    /// upgrade shows "MAX" and its purchase does nothing.
    /// </summary>
    void ResetText()
    {
        //shovel price
        if (DataManager.Instance.shovelSpawnDelay > 2f)
        {
            // Shows the current delay and the delay after one more upgrade, for example "5s▶4s";
            // at 2 seconds or less the upgrade is shown as maxed.
            shovelSpawnDelayText.text = string.Format("{0}s▶{1}s", DataManager.Instance.shovelSpawnDelay, (DataManager.Instance.shovelSpawnDelay - 1));
            shovelSpawnPriceText.text = string.Format("{0}", TranslateNumberUnit(DataManager.Instance.shovelUpgradePrice));
        }
        else
        {
            shovelSpawnDelayText.text = string.Format("{0}s", DataManager.Instance.shovelSpawnDelay);
            shovelSpawnPriceText.text = "MAX";
        }
        //slimepoo price
        if (DataManager.Instance.pooUpgradeLevel < 10)
        {
            // The poo upgrade is capped by level (10) rather than by the delay value.
            slimePooDelayText.text = string.Format("{0}s▶{1}s", DataManager.Instance.pooDelay, (DataManager.Instance.pooDelay - 1));
            slimePooPriceText.text = string.Format("{0}", TranslateNumberUnit(DataManager.Instance.pooUpgradePrice));
        }
        else
        {
            slimePooDelayText.text = string.Format("{0}s", DataManager.Instance.pooDelay);
            slimePooPriceText.text = "MAX";
        }
        //blue seed price
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            blueSeedPurchaseNumberText.text = "구매수:" + DataManager.Instance.blueSeedNumber;
        }
        else if(Application.systemLanguage == SystemLanguage.Japanese)
        {
            blueSeedPurchaseNumberText.font = japFont;
            blueSeedPurchaseNumberText.text = "購入数:" + DataManager.Instance.blueSeedNumber;
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            blueSeedPurchaseNumberText.font = thaiFont;
            blueSeedPurchaseNumberText.text = "จำนวน:" + DataManager.Instance.blueSeedNumber;
        }
        else
        {
            blueSeedPurchaseNumberText.text = string.Format("{0}\npurchased", DataManager.Instance.blueSeedNumber);
        }
        blueSeedPriceText.text = string.Format("{0}", TranslateNumberUnit(DataManager.Instance.blueSeedPrice));
        //red seed price
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            redSeedPurchaseNumberText.text = "구매수:" + DataManager.Instance.redSeedNumber;
        }
        else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            redSeedPurchaseNumberText.font = japFont;
            redSeedPurchaseNumberText.text = "購入数:" + DataManager.Instance.redSeedNumber;
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            redSeedPurchaseNumberText.font = thaiFont;
            redSeedPurchaseNumberText.text = "จำนวน:" + DataManager.Instance.redSeedNumber;
        }
        else
        {
            redSeedPurchaseNumberText.text = string.Format("{0}\npurchased", DataManager.Instance.redSeedNumber);
        }
        redSeedPriceText.text = string.Format("{0}", TranslateNumberUnit(DataManager.Instance.redSeedPrice));
        //green seed price
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            greenSeedPurchaseNumberText.text = "구매수:" + DataManager.Instance.greenSeedNumber;
        }
        else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            greenSeedPurchaseNumberText.font = japFont;
            greenSeedPurchaseNumberText.text = "購入数:" + DataManager.Instance.greenSeedNumber;
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            greenSeedPurchaseNumberText.font = thaiFont;
            greenSeedPurchaseNumberText.text = "จำนวน:" + DataManager.Instance.greenSeedNumber;
        }
        else
        {
            greenSeedPurchaseNumberText.text = string.Format("{0}\npurchased", DataManager.Instance.greenSeedNumber);
        }
        greenSeedPriceText.text = string.Format("{0}", TranslateNumberUnit(DataManager.Instance.greenSeedPrice));
        //tractor
        if (DataManager.Instance.maxTotalSpendTimeLevel < 22)
        {
            // The limit is stored in seconds and shown in hours, so 5400 appears as "1.5H".
            maxTotalSpendTimeText.text = string.Format("{0}H", DataManager.Instance.maxTotalSpendTime / 3600f);
            maxTotalPriceText.text = string.Format("{0}", DataManager.Instance.maxTotalSpendTimeDiamondPrice);
        }
        else
        {
            maxTotalSpendTimeText.text = string.Format("{0}H", DataManager.Instance.maxTotalSpendTime / 3600f);
            maxTotalPriceText.text = "MAX";
        }
        //max spawn shovel
        if (DataManager.Instance.maxSpawnShovelLevel < 12)
        {
            // Both language branches format the same text, so the language has no effect on this
            // label.
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                maxSpawnShovelNumText.text = string.Format("{0}▶{1}", DataManager.Instance.maxSpawnShovelNum, (DataManager.Instance.maxSpawnShovelNum + 1));
            }
            else
            {
                maxSpawnShovelNumText.text = string.Format("{0}▶{1}", DataManager.Instance.maxSpawnShovelNum, (DataManager.Instance.maxSpawnShovelNum + 1));
            }
            maxSpawnShovelNumPriceText.text = string.Format("{0}", DataManager.Instance.maxSpawnShovelPrice);
        }
        else
        {
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                maxSpawnShovelNumText.text = string.Format("{0}", DataManager.Instance.maxSpawnShovelNum);
            }
            else
            {
                maxSpawnShovelNumText.text = string.Format("{0}", DataManager.Instance.maxSpawnShovelNum);
            }
            maxSpawnShovelNumPriceText.text = "MAX";
        }
        //special seed
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            specialSeedTitleText.text = "의문의 씨앗";
            specialSeedExplanationText.text = "어딘가에 쓰이는\n씨앗인듯 하다.\n보유개수 : " + DataManager.Instance.currentSpecialSeed;
        }
        else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            specialSeedTitleText.font = japFont;
            specialSeedExplanationText.font = japFont;
            specialSeedTitleText.text = "謎の種";
            specialSeedExplanationText.text = "どこかで使われる\n種のようだ。\n所持数 : " + DataManager.Instance.currentSpecialSeed;
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            specialSeedTitleText.font = thaiFont;
            specialSeedExplanationText.font = thaiFont;
            specialSeedTitleText.text = "เมล็ดพันธุ์ลึกลับ";
            specialSeedExplanationText.text = "ยังไม่ทราบแน่ชัดว่าจะใช้ที่ไหน\nจำนวนที่มีอยู่: " + DataManager.Instance.currentSpecialSeed;
        }
        else
        {
            specialSeedTitleText.text = "Mysterious Seed";
            specialSeedExplanationText.text = "Seems like a seed\nthat is used somewhere.\npossession : " + DataManager.Instance.currentSpecialSeed;
        }
    }


    /// <summary>
    /// No-op, not even a sound, once the delay is 2 seconds or less. Otherwise a purchase costs the
    /// current price, lowers the delay by 1 second and multiplies the price by 10, so 100 becomes
    /// 1000.
    /// </summary>
    public void PurchaseShovelSpawnDelay()
    {
        if (DataManager.Instance.shovelSpawnDelay > 2f)
        {
            if (DataManager.Instance.currentMoney >= DataManager.Instance.shovelUpgradePrice)
            {
                SoundManager.Instance.BuySound();
                DataManager.Instance.currentMoney -= DataManager.Instance.shovelUpgradePrice;
                DataManager.Instance.shovelUpgradeLevel++;
                DataManager.Instance.shovelUpgradePrice *= shovelIncreasePrice;
                DataManager.Instance.shovelSpawnDelay -= 1;
                ResetText();
            }
            else
            {
                SoundManager.Instance.ErrorSound();
                Debug.Log("need more money");
            }
        }
    }

    /// <summary>
    /// Same flow as the shovel upgrade, but it is capped at upgrade level 10 and lowers the poo
    /// delay by 1 second per purchase.
    /// </summary>
    public void PurchaseSlimePooDelay()
    {
        if (DataManager.Instance.pooUpgradeLevel < 10)
        {
            if (DataManager.Instance.currentMoney >= DataManager.Instance.pooUpgradePrice)
            {
                SoundManager.Instance.BuySound();
                DataManager.Instance.currentMoney -= DataManager.Instance.pooUpgradePrice;
                DataManager.Instance.pooUpgradeLevel++;
                DataManager.Instance.pooUpgradePrice *= pooIncreasePrice;
                DataManager.Instance.pooDelay -= 1;
                ResetText();
            }
            else
            {
                SoundManager.Instance.ErrorSound();
                Debug.Log("need more money");
            }
        }
    }

    /// <summary>
    /// Seed prices keep rising with no cap. The count is raised before the price, so the added
    /// amount is 500 × n² for the new count n: the first purchase adds 500, the second 2000 and the
    /// third 4500.
    /// </summary>
    public void PurchaseBlueSeed()
    {
        if (DataManager.Instance.currentMoney >= DataManager.Instance.blueSeedPrice)
        {
            SoundManager.Instance.BuySound();
            DataManager.Instance.currentMoney -= DataManager.Instance.blueSeedPrice;
            DataManager.Instance.blueSeedNumber += 1;
            DataManager.Instance.blueSeedPrice += (blueSeedIncreasePrice * DataManager.Instance.blueSeedNumber * DataManager.Instance.blueSeedNumber);
            // blueSeedNumber counts all purchases for pricing, while currentBlueSeed is the number
            // held.
            DataManager.Instance.currentBlueSeed += 1;
            ResetText();
        }
        else
        {
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more money");
        }
    }

    /// <summary>
    /// Same pricing and counting as PurchaseBlueSeed, applied to the red seed fields.
    /// </summary>
    public void PurchaseRedSeed()
    {
        if (DataManager.Instance.currentMoney >= DataManager.Instance.redSeedPrice)
        {
            SoundManager.Instance.BuySound();
            DataManager.Instance.currentMoney -= DataManager.Instance.redSeedPrice;
            DataManager.Instance.redSeedNumber += 1;
            DataManager.Instance.redSeedPrice += (redSeedIncreasePrice * DataManager.Instance.redSeedNumber * DataManager.Instance.redSeedNumber);
            DataManager.Instance.currentRedSeed += 1;
            ResetText();
        }
        else
        {
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more money");
        }
    }

    /// <summary>
    /// Same pricing and counting as PurchaseBlueSeed, applied to the green seed fields.
    /// </summary>
    public void PurchaseGreenSeed()
    {
        if (DataManager.Instance.currentMoney >= DataManager.Instance.greenSeedPrice)
        {
            SoundManager.Instance.BuySound();
            DataManager.Instance.currentMoney -= DataManager.Instance.greenSeedPrice;
            DataManager.Instance.greenSeedNumber += 1;
            DataManager.Instance.greenSeedPrice += (greenSeedIncreasePrice * DataManager.Instance.greenSeedNumber * DataManager.Instance.greenSeedNumber);
            DataManager.Instance.currentGreenSeed += 1;
            ResetText();
        }
        else
        {
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more money");
        }
    }

    /// <summary>
    /// Pays in diamonds. Each purchase adds 1800 seconds (half an hour) to the time limit and 4
    /// diamonds to the next price, and it stops at level 22.
    /// </summary>
    public void PurchaseTractor()
    {
        if (DataManager.Instance.maxTotalSpendTimeLevel < 22)
        {
            if (DataManager.Instance.currentDiamond >= DataManager.Instance.maxTotalSpendTimeDiamondPrice)
            {
                SoundManager.Instance.BuySound();
                DataManager.Instance.currentDiamond -= DataManager.Instance.maxTotalSpendTimeDiamondPrice;
                DataManager.Instance.maxTotalSpendTime += 1800;
                DataManager.Instance.maxTotalSpendTimeDiamondPrice += maxTotalIncreasePrice;
                DataManager.Instance.maxTotalSpendTimeLevel++;
                ResetText();
            }
            else
            {
                SoundManager.Instance.ErrorSound();
                Debug.Log("need more money");
            }
        }
    }

    /// <summary>
    /// Pays in diamonds. Each purchase raises the shovel limit by 1 and the next price by 3, and it
    /// stops at level 12.
    /// </summary>
    public void PurchaseMaxShovelNum()
    {
        if (DataManager.Instance.maxSpawnShovelLevel < 12)
        {
            if (DataManager.Instance.currentDiamond >= DataManager.Instance.maxSpawnShovelPrice)
            {
                SoundManager.Instance.BuySound();
                DataManager.Instance.currentDiamond -= DataManager.Instance.maxSpawnShovelPrice;
                DataManager.Instance.maxSpawnShovelNum += 1;
                DataManager.Instance.maxSpawnShovelPrice += maxSpawnShovelNumIncreasePrice;
                DataManager.Instance.maxSpawnShovelLevel += 1;
                ResetText();
            }
            else
            {
                SoundManager.Instance.ErrorSound();
                Debug.Log("need more money");
            }
        }
    }

    /// <summary>
    /// The first step of the special seed purchase: it remembers the currency choice and opens the
    /// confirm dialog, whose answer buttons call YesPurchaseSpecialSeed or NoPurchaseSpecialSeed.
    /// </summary>
    public void ConfirmPurchaseSpecialSeedByMoney(bool _buyMoney)
    {
        SoundManager.Instance.ClickSound();
        buyMoney = _buyMoney;
        reallyBuySpecialSeed.SetActive(true);
    }

    /// <summary>
    /// Buys with the currency stored in buyMoney and closes the dialog whether or not the player
    /// could afford it.
    /// </summary>
    public void YesPurchaseSpecialSeed()
    {
        SoundManager.Instance.ClickSound();

        if (buyMoney)
        {
            PurchaseSpecialSeedbyMoney();
        }
        else
        {
            PurchaseSpecialSeedbyDiamond();

        }

        reallyBuySpecialSeed.SetActive(false);
    }

    /// <summary>
    /// Closes the dialog with no purchase; buyMoney stays set until the next confirm overwrites it.
    /// </summary>
    public void NoPurchaseSpecialSeed()
    {
        SoundManager.Instance.ClickSound();

        reallyBuySpecialSeed.SetActive(false);
    }

    /// <summary>
    /// The money price is fixed at specialSeedMoneyPrice and does not rise after a purchase.
    /// </summary>
    public void PurchaseSpecialSeedbyMoney()
    {
        if (DataManager.Instance.currentMoney >= specialSeedMoneyPrice)
        {
            SoundManager.Instance.BuySound();
            DataManager.Instance.currentMoney -= specialSeedMoneyPrice;
            DataManager.Instance.currentSpecialSeed += 1;
            ResetText();
        }
        else
        {
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more money");
        }
    }

    /// <summary>
    /// The diamond price is fixed at 80 and does not rise after a purchase.
    /// </summary>
    public void PurchaseSpecialSeedbyDiamond()
    {
        if (DataManager.Instance.currentDiamond >= specialSeedDiamondPrice)
        {
            SoundManager.Instance.BuySound();
            DataManager.Instance.currentDiamond -= specialSeedDiamondPrice;
            DataManager.Instance.currentSpecialSeed += 1;
            ResetText();
        }
        else
        {
            SoundManager.Instance.ErrorSound();
            Debug.Log("need more money");
        }
    }
}
