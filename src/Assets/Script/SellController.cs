/*
 * Runs the sell spot for slimes. It shows the current slime count against a cap of 40, and when a
 * dragged slime is released over it, it opens a localized panel offering that slime's price. A
 * repeating timer started in Start recomputes the count from DataManager every 0.1 seconds and
 * recolors the label. The trigger callbacks pick the slime and fill its price, name and good-slime
 * flag through PriceAndNameSet. The panel buttons then call YesSellFirst, YesSell or NoSell, which
 * all use the selectedSlime, slimePrice and isGoodSlime fields set during selection.
 */
using UnityEngine;
using UnityEngine.UI;

public class SellController : MonoBehaviour
{
    SpriteRenderer sellSpriteRenderer;
    public Text slimeCountText;
    /// <summary>
    /// Static, so every instance shares one value, and it is rewritten on each CalculateSlimeCount
    /// tick.
    /// </summary>
    public static int currentSlimeCount = 0;
    /// <summary>
    /// True once the count reaches maxSlimeCount; static like the count and refreshed together with
    /// it.
    /// </summary>
    public static bool isCurrentSlimeMax;
    int maxSlimeCount = 40;
    int slimePrice;
    string slimeName;
    /// <summary>
    /// Set by PriceAndNameSet; when true, YesSellFirst asks a second time before selling.
    /// </summary>
    bool isGoodSlime;

    public GameObject sellPanel;
    public GameObject reallySellPanel;
    public Image slimeImage;
    public Text sellText;
    public Sprite[] slimeSprite;
    /// <summary>
    /// The slime object chosen in OnTriggerStay2D; YesSell destroys it and reads its SlimeCtrl.
    /// </summary>
    GameObject selectedSlime;

    public GameObject sellTutorialDialog;
    public Font japFont;
    public Font thaiFont;

    private void Awake()
    {
        // Cached here because the trigger callbacks recolor this sprite.
        sellSpriteRenderer = GetComponent<SpriteRenderer>();
    }

    //판매 튜토리얼 켜기.
    private void OnMouseDown()
    {
        // The tutorial shows only while neither flag is set, and setting sellTutorial to true
        // makes every later tap do nothing.
        if (!DataManager.Instance.sellTutorial && !DataManager.Instance.tutorial)
        {
            SoundManager.Instance.ClickSound();
            sellTutorialDialog.SetActive(true);
            DataManager.Instance.sellTutorial = true;
        }
    }

    //판매 튜토리얼 끄기.
    public void CloseSellTutorial()
    {
        SoundManager.Instance.ClickSound();
        // Only hides the dialog; the sellTutorial flag set when it opened stays true.
        sellTutorialDialog.SetActive(false);
    }
    void Start()
    {
        // Starts immediately and repeats every 0.1 seconds for the life of this component, so the
        // label follows counts changed anywhere.
        InvokeRepeating("CalculateSlimeCount", 0, 0.1f);
    }
    void CalculateSlimeCount()
    {
        // Sums slots 0 to 4 and 10 to 39, the same numbers PriceAndNameSet knows; slots 5 to 9 are
        // left out of the total.
        currentSlimeCount = DataManager.Instance.slimeCount[0] + DataManager.Instance.slimeCount[1] + DataManager.Instance.slimeCount[2] + DataManager.Instance.slimeCount[3] + DataManager.Instance.slimeCount[4] + DataManager.Instance.slimeCount[10]+ DataManager.Instance.slimeCount[11]+ DataManager.Instance.slimeCount[12]+ DataManager.Instance.slimeCount[13]+ DataManager.Instance.slimeCount[14]+ DataManager.Instance.slimeCount[15]+ DataManager.Instance.slimeCount[16]+ DataManager.Instance.slimeCount[17]+ DataManager.Instance.slimeCount[18]+ DataManager.Instance.slimeCount[19]+ DataManager.Instance.slimeCount[20]+ DataManager.Instance.slimeCount[21]+ DataManager.Instance.slimeCount[22]+ DataManager.Instance.slimeCount[23]+ DataManager.Instance.slimeCount[24]+ DataManager.Instance.slimeCount[25]+ DataManager.Instance.slimeCount[26]+ DataManager.Instance.slimeCount[27]+ DataManager.Instance.slimeCount[28]+ DataManager.Instance.slimeCount[29]+ DataManager.Instance.slimeCount[30]+ DataManager.Instance.slimeCount[31]+ DataManager.Instance.slimeCount[32]+ DataManager.Instance.slimeCount[33]+ DataManager.Instance.slimeCount[34]+ DataManager.Instance.slimeCount[35]+ DataManager.Instance.slimeCount[36]+ DataManager.Instance.slimeCount[37]+ DataManager.Instance.slimeCount[38]+ DataManager.Instance.slimeCount[39];

        // The cap counts as reached at equality: with 40 slimes the flag turns true.
        if (currentSlimeCount >= maxSlimeCount)
        {
            isCurrentSlimeMax = true;
        }
        else
        {
            isCurrentSlimeMax = false;
        }

        ResetText();
    }

    void ResetText()
    {
        // The label is white under the cap and red at or above it, and it reads like 35/40.
        if (!isCurrentSlimeMax)
        {
           slimeCountText.color = new Color32(255, 255, 255, 255);
        }
        else
        {
            slimeCountText.color = new Color32(255, 0, 0, 255);
        }

        slimeCountText.text = currentSlimeCount + "/" + maxSlimeCount;
    }

    //판매할 슬라임 첫 터치.
    private void OnTriggerStay2D(Collider2D coll)
    {
        if (coll.CompareTag("SLIME"))
        {
            //택배기사에 가져다 대면 픽! 하고 싱긋해짐.
            if (coll.GetComponent<SlimeCtrl>().isDragOnSell && !DataManager.Instance.tutorial)
            {
                // OnTriggerStay2D runs on each physics step while the slime overlaps, so the
                // sprite stays dimmed to gray as long as the dragged slime is held here; during
                // the main tutorial nothing reacts.
                sellSpriteRenderer.color = new Color32(200,200, 200, 255);
            }

            //손가락을 떼면 판매 할건지 물어봄.
            if (coll.GetComponent<SlimeCtrl>().isSell && !DataManager.Instance.tutorial)
            {
                // Once the slime reports isSell, the tint returns to white and this slime becomes
                // the one the panel buttons act on.
                sellSpriteRenderer.color = new Color32(255, 255, 255, 255);
                selectedSlime = coll.gameObject;
                // slimeSprite is indexed by slimeNum, so it needs an entry at every number up to
                // 39.
                slimeImage.sprite = slimeSprite[coll.GetComponent<SlimeCtrl>().slimeNum];
                // Must run before the text is built, since the text reads slimePrice and
                // slimeName.
                PriceAndNameSet(coll.GetComponent<SlimeCtrl>().slimeNum);
                //korean
                if (Application.systemLanguage == SystemLanguage.Korean)
                {
                    // Only the Korean text names the slime; the other languages show just the
                    // price.
                    sellText.text = "" + slimeName + "를(을)\n" + TranslateNumberUnit(slimePrice) + "골드에\n판매할까요?";
                }
                //japan
                else if (Application.systemLanguage == SystemLanguage.Japanese)
                {
                    // Japanese and Thai switch the label font; the Korean and English branches
                    // keep whichever font the label currently has.
                    sellText.font = japFont;
                    sellText.text = "" + TranslateNumberUnit(slimePrice) + "ゴール\nドでスライムを\n売りますか？";
                }
                //thailend
                else if (Application.systemLanguage == SystemLanguage.Thai)
                {
                    sellText.font = thaiFont;
                    sellText.text = "คุณต้องกา\nรขายสไลม์\u200Bเ\nป็นจำนวน " + TranslateNumberUnit(slimePrice) + "gold?";
                }
                //english
                else
                {
                    sellText.text = "Do you want to sell this slime " + TranslateNumberUnit(slimePrice) + "gold?";
                }
                // The panel appears only after its image and text are filled.
                sellPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Shortens a number to one decimal with a K, M, G, T or P suffix. Integer division drops
    /// digits first, then dividing by 10 keeps one decimal: 1200 gives 12, then 1.2K; 1600000 gives
    /// 16, then 1.6M; 16000 gives 160, then 16K. Values below 1000, negatives included, print
    /// unchanged, and 10^18 or more yields null.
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

    //손가락을 떼서 다시 색상 복귀.
    private void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.CompareTag("SLIME"))
        {
            if (coll.GetComponent<SlimeCtrl>().isDragOnSell && !DataManager.Instance.tutorial)
            {
                // Undoes the gray tint from OnTriggerStay2D when a dragged slime leaves without
                // being sold.
                sellSpriteRenderer.color = new Color32(255, 255, 255, 255);
            }
        }
    }

    //좋은 색상의 슬라임을 판매하려 하면 2차 확인.
    public void YesSellFirst()
    {
        //좋은색상이면 2차 확인.
        if (isGoodSlime)
        {
            // For good slimes, the first panel is swapped for the second confirmation panel
            // instead of selling.
            SoundManager.Instance.ClickSound();
            reallySellPanel.SetActive(true);
            sellPanel.SetActive(false);
        }
        //아니면 바로 판매.
        else
        {
            YesSell();
        }
    }

    public void YesSell()
    {
        SoundManager.Instance.BuySound();
        // Destroy takes effect at the end of the frame, so the next line can still read the
        // slime's SlimeCtrl.
        Destroy(selectedSlime);
        // The lower stored count is picked up by the next CalculateSlimeCount tick.
        DataManager.Instance.slimeCount[selectedSlime.GetComponent<SlimeCtrl>().slimeNum]--;
        // slimePrice holds whatever the last PriceAndNameSet call set for the selected slime.
        DataManager.Instance.currentMoney += slimePrice;
        sellPanel.SetActive(false);
        // Both panels are hidden so this method works from either confirmation step.
        reallySellPanel.SetActive(false);
    }

    public void NoSell()
    {
        SoundManager.Instance.ClickSound();
        sellPanel.SetActive(false);
        // Closes both panels and keeps the slime; selectedSlime still points at it until the next
        // selection.
        reallySellPanel.SetActive(false);
    }
    /// <summary>
    /// Sets the price, Korean name and good-slime flag for a slime number. Numbers 0 to 4 and 10 to
    /// 39 are known; 13 to 19, 23 to 29 and 33 to 39, all priced 260000 or more, count as good. Any
    /// other number only logs and leaves the three fields as the previous call set them.
    /// </summary>
    void PriceAndNameSet(int slimeNum)
    {
        //향상몬
        if (slimeNum == 0)
        {
            slimePrice = 100;
            slimeName = "모모";
            isGoodSlime = false;
        }
        else if (slimeNum == 1)
        {
            slimePrice = 200;
            slimeName = "포우";
            isGoodSlime = false;
        }
        else if (slimeNum == 2)
        {
            slimePrice = 500;
            slimeName = "포포";
            isGoodSlime = false;
        }
        else if (slimeNum == 3)
        {
            slimePrice = 1200;
            slimeName = "코몽";
            isGoodSlime = false;
        }
        else if (slimeNum == 4)
        {
            slimePrice = 3000;
            slimeName = "코코몽";
            isGoodSlime = false;
        }
        else if (slimeNum == 10)
        {
            slimePrice = 16000;
            slimeName = "뮤";
            isGoodSlime = false;
        }
        else if (slimeNum == 11)
        {
            slimePrice = 40000;
            slimeName = "뮤뮤";
            isGoodSlime = false;
        }
        else if (slimeNum == 12)
        {
            slimePrice = 100000;
            slimeName = "몽";
            isGoodSlime = false;
        }
        else if (slimeNum == 13)
        {
            slimePrice = 260000;
            slimeName = "네몽";
            isGoodSlime = true;
        }
        else if (slimeNum == 14)
        {
            slimePrice = 640000;
            slimeName = "뿌요";
            isGoodSlime = true;
        }
        else if (slimeNum == 15)
        {
            slimePrice = 1600000;
            slimeName = "연몽";
            isGoodSlime = true;
        }
        else if (slimeNum == 16)
        {
            slimePrice = 4000000;
            slimeName = "달파몽";
            isGoodSlime = true;
        }
        else if (slimeNum == 17)
        {
            slimePrice = 10000000;
            slimeName = "소람";
            isGoodSlime = true;
        }
        else if (slimeNum == 18)
        {
            slimePrice = 24000000;
            slimeName = "붕몽";
            isGoodSlime = true;
        }
        else if (slimeNum == 19)
        {
            slimePrice = 56000000;
            slimeName = "모비";
            isGoodSlime = true;
        }

        //보보포
        else if (slimeNum == 20)
        {
            // The 20s and 30s repeat the price ladder of the 10s, except 24, which sells for
            // 520000 where 14 and 34 sell for 640000.
            slimePrice = 16000;
            slimeName = "보보";
            isGoodSlime = false;
        }
        else if (slimeNum == 21)
        {
            slimePrice = 40000;
            slimeName = "보니";
            isGoodSlime = false;
        }
        else if (slimeNum == 22)
        {
            slimePrice = 100000;
            slimeName = "추버";
            isGoodSlime = false;
        }
        else if (slimeNum == 23)
        {
            slimePrice = 260000;
            slimeName = "보돌이";
            isGoodSlime = true;
        }
        else if (slimeNum == 24)
        {
            slimePrice = 520000;
            slimeName = "몽이";
            isGoodSlime = true;
        }
        else if (slimeNum == 25)
        {
            slimePrice = 1600000;
            slimeName = "참새";
            isGoodSlime = true;
        }
        else if (slimeNum == 26)
        {
            slimePrice = 4000000;
            slimeName = "불둘기";
            isGoodSlime = true;
        }
        else if (slimeNum == 27)
        {
            slimePrice = 10000000;
            slimeName = "몽몽이";
            isGoodSlime = true;
        }
        else if (slimeNum == 28)
        {
            slimePrice = 24000000;
            slimeName = "브러워";
            isGoodSlime = true;
        }
        else if (slimeNum == 29)
        {
            slimePrice = 56000000;
            slimeName = "보케노";
            isGoodSlime = true;
        }

        //퓨헤히
        else if (slimeNum == 30)
        {
            slimePrice = 16000;
            slimeName = "퓨";
            isGoodSlime = false;
        }
        else if (slimeNum == 31)
        {
            slimePrice = 40000;
            slimeName = "쀼";
            isGoodSlime = false;
        }
        else if (slimeNum == 32)
        {
            slimePrice = 100000;
            slimeName = "파파퓨";
            isGoodSlime = false;
        }
        else if (slimeNum == 33)
        {
            slimePrice = 260000;
            slimeName = "퓨링";
            isGoodSlime = true;
        }
        else if (slimeNum == 34)
        {
            slimePrice = 640000;
            slimeName = "다유기";
            isGoodSlime = true;
        }
        else if (slimeNum == 35)
        {
            slimePrice = 1600000;
            slimeName = "봉오리";
            isGoodSlime = true;
        }
        else if (slimeNum == 36)
        {
            slimePrice = 4000000;
            slimeName = "나라퓨";
            isGoodSlime = true;
        }
        else if (slimeNum == 37)
        {
            slimePrice = 10000000;
            slimeName = "튜리";
            isGoodSlime = true;
        }
        else if (slimeNum == 38)
        {
            slimePrice = 24000000;
            slimeName = "로토";
            isGoodSlime = true;
        }
        else if (slimeNum == 39)
        {
            slimePrice = 56000000;
            slimeName = "나퓨";
            isGoodSlime = true;
        }
        else
        {
            // Reached for 5 to 9 and any other unknown number; the price, name and flag keep their
            // old values.
            Debug.Log("error");
        }
    }
}
