/*
 * Localizes the game's user interface once, at startup, according to the operating system language
 * Unity reports. Start reads Application.systemLanguage in two chains of checks, each with the
 * same tests in the same order: Korean, Japanese, Thai, then a catch-all branch with English
 * strings and eng_ sprites. The first chain writes display strings into Text components. In the
 * Japanese and Thai branches it also swaps their fonts, and a few dialog buttons get sprites here
 * too. The second chain swaps the sprites on image-based buttons, popups and backgrounds, and the
 * method ends by resizing three menu buttons to fit their new sprites.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds no state of its own beyond Inspector references: every Text, Image, Sprite and Font field
/// must be wired in the scene before play. Start dereferences them without null checks, so one
/// missing reference throws there and stops the rest of Start. Elements after that line stay in
/// whatever language the scene was authored in.
/// </summary>
public class TranslateLanguage : MonoBehaviour {

    /// <summary>
    /// Title and explanation pairs for the upgrade panel entries. Start overwrites their text in
    /// every branch, and replaces their font only in the Japanese and Thai branches.
    /// </summary>
    [SerializeField]
    public Text shovelTitleText;
    [SerializeField]
    public Text shovelExplanationText;
    [SerializeField]
    public Text pooTitleText;
    [SerializeField]
    public Text pooExplanationText;
    [SerializeField]
    public Text blueTitleText;
    [SerializeField]
    public Text blueExplanationText;
    [SerializeField]
    public Text redTitleText;
    [SerializeField]
    public Text redExplanationText;
    [SerializeField]
    public Text greenTitleText;
    [SerializeField]
    public Text greenExplanationText;
    [SerializeField]
    public Text totalTimeTitleText;
    [SerializeField]
    public Text totalTimeExplanationText;
    [SerializeField]
    public Text maxShovelTitleText;
    [SerializeField]
    public Text maxShovelExplanationText;
    /// <summary>
    /// Text for the two slime box offers in the shop, each with a title, an explanation and a
    /// buy-button label. The label is a Text here, unlike the diamond buy buttons further down,
    /// which are Images whose sprite changes.
    /// </summary>
    [SerializeField]
    public Text normalBoxTitleText;
    [SerializeField]
    public Text normalBoxExplanationText;
    [SerializeField]
    public Text normalBoxbuyButtonText;
    [SerializeField]
    public Text advancedBoxTitleText;
    [SerializeField]
    public Text advancedBoxExplanationText;
    [SerializeField]
    public Text advancedBoxbuyButtonText;
    /// <summary>
    /// Title, explanation and price Text for each of the four gem packs. The price strings are
    /// literal display text set per language in Start; nothing here reads a price from a store. The
    /// amounts and formats therefore differ between branches, and a price change has to be made in
    /// all four branches by hand.
    /// </summary>
    [SerializeField]
    public Text diamond20TitleText;
    [SerializeField]
    public Text diamond20ExplanationText;
    [SerializeField]
    public Text diamond20PriceText;
    [SerializeField]
    public Text diamond110TitleText;
    [SerializeField]
    public Text diamond110ExplanationText;
    [SerializeField]
    public Text diamond110PriceText;
    [SerializeField]
    public Text diamond240TitleText;
    [SerializeField]
    public Text diamond240ExplanationText;
    [SerializeField]
    public Text diamond240PriceText;
    [SerializeField]
    public Text diamond1400TitleText;
    [SerializeField]
    public Text diamond1400ExplanationText;
    [SerializeField]
    public Text diamond1400PriceText;

    /// <summary>
    /// Label for the basic slime entry; it gets one translated string per branch.
    /// </summary>
    [SerializeField]
    public Text basicSlimeTitleText;

    /// <summary>
    /// Question shown by the exit dialog; its okay and no buttons are the okay_Exit and no_Exit
    /// images below.
    /// </summary>
    [SerializeField]
    public Text exitText;

    /// <summary>
    /// Titles of the seven areas on the exploration panel: one normal area and two each for green,
    /// blue and red. The Japanese and Thai branches embed line breaks in several of them.
    /// </summary>
    [SerializeField]
    public Text normalTitleText;
    [SerializeField]
    public Text green1TitleText;
    [SerializeField]
    public Text green2TitleText;
    [SerializeField]
    public Text blue1TitleText;
    [SerializeField]
    public Text blue2TitleText;
    [SerializeField]
    public Text red1TitleText;
    [SerializeField]
    public Text red2TitleText;


    /// <summary>
    /// Each image-based button from here on follows one pattern. An Image in the scene has four
    /// Sprite fields, one per supported language (korea_, eng_, jap_, thai_), and the second chain
    /// in Start copies one of them into Image.sprite. A new language needs a new Sprite field per
    /// group and a new branch in both chains.
    /// </summary>
    [SerializeField]
    public Image fieldGuideButtonImage;
    [SerializeField]
    public Sprite korea_fieldGuideButton;
    [SerializeField]
    public Sprite eng_fieldGuideButton;
    [SerializeField]
    public Sprite jap_fieldGuideButton;
    [SerializeField]
    public Sprite thai_fieldGuideButton;

    /// <summary>
    /// Adventure button image and its four localized sprites. After the sprite swap, Start resizes
    /// this image to the new sprite's native size.
    /// </summary>
    [SerializeField]
    public Image adventureButtonImage;
    [SerializeField]
    public Sprite korea_adventureButton;
    [SerializeField]
    public Sprite eng_adventureButton;
    [SerializeField]
    public Sprite jap_adventureButton;
    [SerializeField]
    public Sprite thai_adventureButton;

    /// <summary>
    /// Shop button image and its four language variants. Like the adventure and field guide
    /// buttons, it is resized to its sprite's native size at the end of Start.
    /// </summary>
    [SerializeField]
    public Image shopButtonImage;
    [SerializeField]
    public Sprite korea_shopButton;
    [SerializeField]
    public Sprite eng_shopButton;
    [SerializeField]
    public Sprite jap_shopButton;
    [SerializeField]
    public Sprite thai_shopButton;

    /// <summary>
    /// Six separate okay-button Images in different dialogs. All six receive the same per-language
    /// okay sprite in the second chain, so one Sprite asset serves every one of them.
    /// </summary>
    [SerializeField]
    public Image okay_EarnGold;
    [SerializeField]
    public Image okay_AdError;
    [SerializeField]
    public Image okay_GetDiaByAd;
    [SerializeField]
    public Image okay_Exit;
    [SerializeField]
    public Image okay_GetDiaPurchase;
    [SerializeField]
    public Image okay_RandomBox;
    /// <summary>
    /// The okay sprites are used in both chains. The first chain puts them on the review, sell
    /// panel, full-fence, buy-confirm and install dialogs, and the second chain puts them on the
    /// six okay_ images and the yes button of the really-sell dialog.
    /// </summary>
    [SerializeField]
    public Sprite korea_okayButton;
    [SerializeField]
    public Sprite eng_okayButton;
    [SerializeField]
    public Sprite jap_okayButton;
    [SerializeField]
    public Sprite thai_okayButton;

    /// <summary>
    /// Previous and next paging buttons; each Image gets its language's sprite in the second chain.
    /// </summary>
    [SerializeField]
    public Image previousButtonImage;
    [SerializeField]
    public Sprite korea_previousButton;
    [SerializeField]
    public Sprite eng_previousButton;
    [SerializeField]
    public Sprite jap_previousButton;
    [SerializeField]
    public Sprite thai_previousButton;

    [SerializeField]
    public Image nextButtonImage;
    [SerializeField]
    public Sprite korea_nextButton;
    [SerializeField]
    public Sprite eng_nextButton;
    [SerializeField]
    public Sprite jap_nextButton;
    [SerializeField]
    public Sprite thai_nextButton;

    /// <summary>
    /// Yes-button image and its sprites. The yes sprites also go to installYesButton in the first
    /// chain and to okayAchievementButton in the second.
    /// </summary>
    [SerializeField]
    public Image yesButtonImage;
    [SerializeField]
    public Sprite korea_yesButton;
    [SerializeField]
    public Sprite eng_yesButton;
    [SerializeField]
    public Sprite jap_yesButton;
    [SerializeField]
    public Sprite thai_yesButton;

    /// <summary>
    /// Image targets for no-button sprites. The second chain sets no_Exit and no_RestSlime, and the
    /// first chain puts the same no sprites on the review, sell panel, buy-confirm and install
    /// dialogs.
    /// </summary>
    [SerializeField]
    public Image no_Exit;
    [SerializeField]
    public Image no_RestSlime;
    [SerializeField]
    public Image no_review;
    [SerializeField]
    public Sprite korea_noButton;
    [SerializeField]
    public Sprite eng_noButton;
    [SerializeField]
    public Sprite jap_noButton;
    [SerializeField]
    public Sprite thai_noButton;

    /// <summary>
    /// Exploration popup image; the whole popup graphic is replaced per language rather than drawn
    /// as Text.
    /// </summary>
    [SerializeField]
    public Image explore_popupImage;
    [SerializeField]
    public Sprite korea_explore_popup;
    [SerializeField]
    public Sprite eng_explore_popup;
    [SerializeField]
    public Sprite jap_explore_popup;
    [SerializeField]
    public Sprite thai_explore_popup;

    /// <summary>
    /// Background of the random box screen, swapped as a whole sprite per language.
    /// </summary>
    [SerializeField]
    public Image randomBoxBGIamge;
    [SerializeField]
    public Sprite korea_randomBoxBG;
    [SerializeField]
    public Sprite eng_randomBoxBG;
    [SerializeField]
    public Sprite jap_randomBoxBG;
    [SerializeField]
    public Sprite thai_randomBoxBG;

    /// <summary>
    /// Three Images that all show the same per-language free gem ad sprite; the second chain
    /// assigns one shared sprite to each of them.
    /// </summary>
    [SerializeField]
    public Image freeGemAdImage1;
    [SerializeField]
    public Image freeGemAdImage2;
    [SerializeField]
    public Image freeGemAdImage3;
    [SerializeField]
    public Sprite korea_freeGemAd;
    [SerializeField]
    public Sprite eng_freeGemAd;
    [SerializeField]
    public Sprite jap_freeGemAd;
    [SerializeField]
    public Sprite thai_freeGemAd;

    /// <summary>
    /// Item shop and slime box tab buttons, each with four language sprites swapped in the second
    /// chain.
    /// </summary>
    [SerializeField]
    public Image itemShopButtonImage;
    [SerializeField]
    public Sprite korea_itemShopButton;
    [SerializeField]
    public Sprite eng_itemShopButton;
    [SerializeField]
    public Sprite jap_itemShopButton;
    [SerializeField]
    public Sprite thai_itemShopButton;

    [SerializeField]
    public Image slimeBoxButton;
    [SerializeField]
    public Sprite korea_slimeBoxButton;
    [SerializeField]
    public Sprite eng_slimeBoxButton;
    [SerializeField]
    public Sprite jap_slimeBoxButton;
    [SerializeField]
    public Sprite thai_slimeBoxButton;

    /// <summary>
    /// Gem tab button image and its four sprites, handled the same way as the other shop tab
    /// buttons.
    /// </summary>
    [SerializeField]
    public Image gemButtonImage;
    [SerializeField]
    public Sprite korea_gemButton;
    [SerializeField]
    public Sprite eng_gemButton;
    [SerializeField]
    public Sprite jap_gemButton;
    [SerializeField]
    public Sprite thai_gemButton;

    /// <summary>
    /// Buy buttons for the four gem packs. Each language has one shared buy sprite, except Korean,
    /// which has two fields. The Korean branch of the second chain assigns the _Android one to all
    /// four buttons.
    /// </summary>
    [SerializeField]
    public Image buyButton_20;
    [SerializeField]
    public Image buyButton_110;
    [SerializeField]
    public Image buyButton_240;
    [SerializeField]
    public Image buyButton_1400;
    [SerializeField]
    public Sprite korea_buyButton_Android;
    [SerializeField]
    public Sprite korea_buyButton_IOS;
    [SerializeField]
    public Sprite eng_buyButton;
    [SerializeField]
    public Sprite jap_buyButton;
    [SerializeField]
    public Sprite thai_buyButton;

    /// <summary>
    /// Evolution screen background, replaced as a whole per-language sprite.
    /// </summary>
    [SerializeField]
    public Image evolutionBGImage;
    [SerializeField]
    public Sprite korea_evolutionBG;
    [SerializeField]
    public Sprite eng_evolutionBG;
    [SerializeField]
    public Sprite jap_evolutionBG;
    [SerializeField]
    public Sprite thai_evolutionBG;

    /// <summary>
    /// Three use-button Images that share one per-language sprite, the same way the free gem ad
    /// images do.
    /// </summary>
    [SerializeField]
    public Image useButtonImage1;
    [SerializeField]
    public Image useButtonImage2;
    [SerializeField]
    public Image useButtonImage3;
    [SerializeField]
    public Sprite korea_useButton;
    [SerializeField]
    public Sprite eng_useButton;
    [SerializeField]
    public Sprite jap_useButton;
    [SerializeField]
    public Sprite thai_useButton;

    /// <summary>
    /// Review prompt. The first chain sets its text and gives its two buttons the okay and no
    /// sprites of the current language.
    /// </summary>
    [SerializeField]
    public Text reviewText;
    [SerializeField]
    public Image reviewYesButton;
    [SerializeField]
    public Image reviewNoButton;

    /// <summary>
    /// Two tutorial dialog lines. Some branches break them with an embedded newline, so the break
    /// falls where the string puts it rather than where the box wraps.
    /// </summary>
    [SerializeField]
    public Text tutorialDialog1Text;
    [SerializeField]
    public Text tutorialDialog2Text;

    /// <summary>
    /// Sell panel buttons and its tutorial text. The first chain sets the sprites and the text
    /// together, alongside the other dialog text.
    /// </summary>
    [SerializeField]
    public Image sellPanelYesButtonImage;
    [SerializeField]
    public Image sellPanelNoButtonImage;
    [SerializeField]
    public Text tutorialSellText;

    /// <summary>
    /// Message shown when the fence can hold no more slimes, plus its single confirm button, which
    /// gets the okay sprite.
    /// </summary>
    [SerializeField]
    public Text maxSlimeDialogText;
    [SerializeField]
    public Image maxSlimeYesButton;

    /// <summary>
    /// Purchase confirmation dialog. Its yes and no buttons get the okay and no sprites in the
    /// first chain.
    /// </summary>
    [SerializeField]
    public Text ReallyBuyItemDialogText;
    [SerializeField]
    public Image yesSpecialSeedButton;
    [SerializeField]
    public Image noSpecialSeedButton;

    /// <summary>
    /// Fonts swapped onto most Text fields in the Japanese and Thai branches. The Korean and
    /// catch-all branches never set a font, so those Texts keep the font assigned in the scene.
    /// </summary>
    [SerializeField]
    public Font japFont;
    [SerializeField]
    public Font thaiFont;

    /// <summary>
    /// Success messages after gaining gems from an ad or from a purchase.
    /// </summary>
    [SerializeField]
    public Text getDiamondbyAdText;
    [SerializeField]
    public Text getDiamondByPurchase;

    /// <summary>
    /// Sell confirmation. The text is set in the first chain and its two button sprites in the
    /// second chain, so the dialog is only fully localized once Start completes.
    /// </summary>
    [SerializeField]
    public Text reallySellText;
    [SerializeField]
    public Image yesReallySellImageButton;
    [SerializeField]
    public Image noReallySellImageButton;

    /// <summary>
    /// Message for gems earned from achievements; the second chain puts the yes sprite on its
    /// button.
    /// </summary>
    [SerializeField]
    public Text GetDiamondByAchievementText;
    [SerializeField]
    public Image okayAchievementButton;

    //설치 초대
    [SerializeField]
    public Text reallyInstallText;
    /// <summary>
    /// Install offer and success texts with three buttons. Start never assigns a font to these
    /// Texts. The Japanese, Thai and catch-all branches write the same English strings into them,
    /// while only the Korean branch has its own wording.
    /// </summary>
    [SerializeField]
    public Text successInstallText;
    [SerializeField]
    public Image installYesButton;
    [SerializeField]
    public Image installNoButton;
    [SerializeField]
    public Image installOkayButton;

    //광고 에러
    [SerializeField]
    public Text adsErrorText;

    /// <summary>
    /// Unity calls Start once, before this component's first Update, so the language is picked once
    /// per component lifetime. A language change on the device while the game runs has no effect
    /// until the scene loads again. Example: with systemLanguage German, neither chain matches
    /// Korean, Japanese or Thai, so both fall to their final else branches, giving English text and
    /// eng_ sprites. SystemLanguage.Unknown goes the same way.
    /// </summary>
    void Start()
    {

        //텍스트 설명 내용들 번역
        if (Application.systemLanguage == SystemLanguage.Korean)
        {

            //업그레이드 패널
            shovelTitleText.text = "땅파기 레벨업";
            // Korean branch: it only writes strings and a few button sprites. It assigns no font,
            // so the scene's default font must be able to draw Hangul.
            shovelExplanationText.text = "삽이 더 빠르게 등장합니다.";
            pooTitleText.text = "활발한 장운동";
            pooExplanationText.text = "모든 슬라임이 응아를 더 빨리 만들어 냅니다.";
            blueTitleText.text = "블루씨앗";
            blueExplanationText.text = "물속성 슬라임으로 진화시킬 수 있습니다.";
            redTitleText.text = "레드씨앗";
            redExplanationText.text = "불속성 슬라임으로 진화시킬 수 있습니다.";
            greenTitleText.text = "그린씨앗";
            greenExplanationText.text = "풀속성 슬라임으로 진화시킬 수 있습니다.";
            totalTimeTitleText.text = "진정한 불로소득";
            totalTimeExplanationText.text = "응아를 접속종료후에도 일정시간 자동 수집합니다.";
            maxShovelTitleText.text = "삽 최대개수 증가";
            maxShovelExplanationText.text = "맵에 존재하는 삽의 최대개수를 늘립니다.";

            //상점 패널
            normalBoxTitleText.text = "일반슬라임 뽑기";
            normalBoxExplanationText.text = "일반슬라임 5마리를 뽑습니다.";
            normalBoxbuyButtonText.text = "구매";
            advancedBoxTitleText.text = "고급슬라임 뽑기";
            advancedBoxExplanationText.text = "고급슬라임 5마리를 뽑습니다";
            advancedBoxbuyButtonText.text = "구매";
            diamond20TitleText.text = "보석 20개";
            diamond20ExplanationText.text = "두 손 가득히 찰만한 양입니다.";
            // The Korean prices use thousands separators and no currency sign, unlike the
            // dollar-suffixed strings in the Thai and catch-all branches.
            diamond20PriceText.text = "1,000";
            diamond110TitleText.text = "보석 110개";
            diamond110ExplanationText.text = "보따리가 두둑해집니다.";
            diamond110PriceText.text = "5,000";
            diamond240TitleText.text = "보석 240개";
            diamond240ExplanationText.text = "들고 가시기 무거울텐데 괜찮으시겠어요?";
            diamond240PriceText.text = "10,000";
            diamond1400TitleText.text = "보석 1400개";
            diamond1400ExplanationText.text = "보석이 4자리수라니...배송은 트럭으로 해드립니다.";
            diamond1400PriceText.text = "50,000";

            //기본 슬라임
            basicSlimeTitleText.text = "기본 슬라임";

            //게임 종료
            exitText.text = "게임을 종료하시겠습니까?";

            //탐험 패널
            normalTitleText.text = "아가들을 위한 놀이터";
            green1TitleText.text = "풀밭을 걷고 싶을 때";
            green2TitleText.text = "산행을 하고 싶을 때";
            blue1TitleText.text = "악어떼가 나온다";
            blue2TitleText.text = "노인과 바다";
            red1TitleText.text = "강건너 불구경";
            red2TitleText.text = "화끈한 불지옥";

            //리뷰창
            reviewText.text = "게임이 재밌으시다면 리뷰를 남겨주세요!";
            // The review dialog's button sprites are set here in the first chain rather than in
            // the second chain with the other sprites. Either place works because both chains
            // always pick the same language.
            reviewYesButton.sprite = korea_okayButton;
            reviewNoButton.sprite = korea_noButton;

            //튜토리얼 창
            tutorialDialog1Text.text = "삽을 클릭하면 슬라임이 나옵니다.";
            // The embedded newline fixes where the second tutorial line breaks; shortening or
            // lengthening the text may need the break moved.
            tutorialDialog2Text.text = "같은 슬라임 두마리를 합치면\n상위 단계로 진화합니다.";

            //판매 창
            sellPanelYesButtonImage.sprite = korea_okayButton;
            sellPanelNoButtonImage.sprite = korea_noButton;
            tutorialSellText.text = "팔고 싶은 슬라임을 끌어다 놓으세요.\n판매하면 골드를 얻을 수 있습니다.";

            //슬라임 가득참
            maxSlimeDialogText.text = "울타리가 가득차서 더 이상\n슬라임을 획득할 수 없습니다.";
            maxSlimeYesButton.sprite = korea_okayButton;

            //상점 뽑기 창
            ReallyBuyItemDialogText.text = "정말로 아이템을 구매하시겠습니까?";
            yesSpecialSeedButton.sprite = korea_okayButton;
            noSpecialSeedButton.sprite = korea_noButton;

            //보석 얻음
            getDiamondbyAdText.text = "성공적으로 획득했습니다.\n축하합니다!";
            getDiamondByPurchase.text = "성공적으로 구매했습니다.\n축하합니다!";

            //진짜 판매창
            reallySellText.text = "정말로 슬라임을 판매하시겠습니까?";

            //업적 획득
            GetDiamondByAchievementText.text = "업적으로 보석을 획득했습니다.";

            //설치창 초대
            reallyInstallText.text = "'물고기 어디까지 키워봤니' 앱을 설치하고 보석 10개를 받으시겠습니까?";
            successInstallText.text = "보석을 성공적으로 획득했습니다.\n축하합니다!";
            // The install dialog buttons use the yes, no and okay sprites of the same language;
            // all three are set in this first chain.
            installYesButton.sprite = korea_yesButton;
            installNoButton.sprite = korea_noButton;
            installOkayButton.sprite = korea_okayButton;

            //광고에러 메시지
            adsErrorText.text = "하루에 너무 많은 광고를 봤거나, 에러로 인해 동영상 광고 실행이 불가능 합니다. 일정 시간 후 다시 시도해주시길 바랍니다.";
        }
        else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            //폰트 수정
            shovelTitleText.font = japFont;
            // Japanese branch: each listed Text first gets japFont and then its Japanese string.
            // The install and ad-error Texts are missing from this list, and so are the
            // sprite-only buttons.
            shovelExplanationText.font = japFont;
            pooTitleText.font = japFont;
            pooExplanationText.font = japFont;
            blueTitleText.font = japFont;
            blueExplanationText.font = japFont;
            redTitleText.font = japFont;
            redExplanationText.font = japFont;
            greenTitleText.font = japFont;
            greenExplanationText.font = japFont;
            totalTimeTitleText.font = japFont;
            totalTimeExplanationText.font = japFont;
            maxShovelTitleText.font = japFont;
            maxShovelExplanationText.font = japFont;
            normalBoxTitleText.font = japFont;
            normalBoxExplanationText.font = japFont;
            normalBoxbuyButtonText.font = japFont;
            advancedBoxTitleText.font = japFont;
            advancedBoxExplanationText.font = japFont;
            advancedBoxbuyButtonText.font = japFont;
            diamond20TitleText.font = japFont;
            diamond20ExplanationText.font = japFont;
            diamond20PriceText.font = japFont;
            diamond110TitleText.font = japFont;
            diamond110ExplanationText.font = japFont;
            diamond110PriceText.font = japFont;
            diamond240TitleText.font = japFont;
            diamond240ExplanationText.font = japFont;
            diamond240PriceText.font = japFont;
            diamond1400TitleText.font = japFont;
            diamond1400ExplanationText.font = japFont;
            diamond1400PriceText.font = japFont;
            basicSlimeTitleText.font = japFont;
            exitText.font = japFont;
            normalTitleText.font = japFont;
            green1TitleText.font = japFont;
            green2TitleText.font = japFont;
            blue1TitleText.font = japFont;
            blue2TitleText.font = japFont;
            red1TitleText.font = japFont;
            red2TitleText.font = japFont;

            reviewText.font = japFont;

            tutorialDialog1Text.font = japFont;
            tutorialDialog2Text.font = japFont;

            tutorialSellText.font = japFont;

            maxSlimeDialogText.font = japFont;

            ReallyBuyItemDialogText.font = japFont;

            getDiamondbyAdText.font = japFont;
            getDiamondByPurchase.font = japFont;

            reallySellText.font = japFont;

            GetDiamondByAchievementText.font = japFont;

            //텍스트 번역
            //업그레이드 패널
            shovelTitleText.text = "土地掘りレベルアップ";
            // Many Japanese strings carry hard-coded \n breaks, including some in the middle of
            // words. The wrapping of these boxes therefore depends on the exact string, and
            // editing one means checking that its breaks still fit.
            shovelExplanationText.text = "シャベルをもっと\n早く登場します。";
            pooTitleText.text = "活発な腸運動";
            pooExplanationText.text = "すべてのスライムがうん\nちをもっと早くつく\nりだします。";
            blueTitleText.text = "ブルーシード";
            blueExplanationText.text = "水属性スライムに進化さ\nせることができます。";
            redTitleText.text = "レッドシード";
            redExplanationText.text = "火属性スライムに進化さ\nせることができます。";
            greenTitleText.text = "グリーンシード";
            greenExplanationText.text = "草属性スライムに進化さ\nせることができます。";
            totalTimeTitleText.text = "真の不労所得";
            totalTimeExplanationText.text = "うんちを接続終了後も\n一定時間自動収集します";
            maxShovelTitleText.text = "シャベル最大数の増加";
            maxShovelExplanationText.text = "マップに存在するシャベ\nルの最大数を増やします。";

            //상점 패널
            normalBoxTitleText.text = "一般スライム引く";
            normalBoxExplanationText.text = "一般スライム5匹を引きます。";
            normalBoxbuyButtonText.text = "購買";
            advancedBoxTitleText.text = "高級スライム引く";
            advancedBoxExplanationText.text = "高級スライム5匹をひきます。";
            advancedBoxbuyButtonText.text = "購買";
            diamond20TitleText.text = "宝石 20個";
            diamond20ExplanationText.text = "両手いっぱいの量です。";
            // The Japanese price strings are different numbers from the Korean and English ones
            // and carry no currency mark.
            diamond20PriceText.text = "100";
            diamond110TitleText.text = "宝石 110個";
            diamond110ExplanationText.text = "包みが重くなります。";
            diamond110PriceText.text = "440";
            diamond240TitleText.text = "宝石 240個";
            diamond240ExplanationText.text = "持って行くの重いのに\n大丈夫ですか？";
            diamond240PriceText.text = "880";
            diamond1400TitleText.text = "宝石 1400個";
            diamond1400ExplanationText.text = "宝石が4桁なんて...配送は\nトラックにいたします。";
            diamond1400PriceText.text = "4,400";

            //기본 슬라임
            basicSlimeTitleText.text = "基本的なスライム";

            //게임 종료
            exitText.text = "ゲームを終了しますか？";

            //탐험 패널
            normalTitleText.text = "赤ちゃんのた\nめの遊び場";
            green1TitleText.text = "草原を歩き\nたいとき";
            green2TitleText.text = "登山をし\nたいとき";
            blue1TitleText.text = "ワニの群れが\n出てくる";
            blue2TitleText.text = "老人と海";
            red1TitleText.text = "高みの見物";
            red2TitleText.text = "熱い火の地獄";

            //리뷰창
            reviewText.text = "ゲーム楽しんでますか？\nよかったらレビューを書いて！";
            // Review, sell panel, full-fence and buy-confirm buttons get the jap_ okay and no
            // sprites here, mirroring the Korean branch line for line.
            reviewYesButton.sprite = jap_okayButton;
            reviewNoButton.sprite = jap_noButton;

            //튜토리얼 창
            tutorialDialog1Text.text = "シャベルをクリックすると、\nスライムが出てきます。";
            tutorialDialog2Text.text = "同じスライム二匹を合わせると、\n上位レベルに進化します。";

            //판매 창
            sellPanelYesButtonImage.sprite = jap_okayButton;
            sellPanelNoButtonImage.sprite = jap_noButton;
            tutorialSellText.text = "売りたいスライムをドラッグしてください。\n販売すればお金を得ることができます。";

            //슬라임 가득참
            maxSlimeDialogText.text = "垣根が詰まってこれ以上スラ\nイムを獲得できません。";
            maxSlimeYesButton.sprite = jap_okayButton;

            //상점 뽑기 창
            ReallyBuyItemDialogText.text = "本当にアイテムを\n買いますか?";
            yesSpecialSeedButton.sprite = jap_okayButton;
            noSpecialSeedButton.sprite = jap_noButton;

            //보석 얻음
            getDiamondbyAdText.text = "正常に取得しました。\nおめでとうございます！";
            getDiamondByPurchase.text = "正常に購入しました。\nおめでとうございます！";

            //진짜 판매창
            reallySellText.text = "本当にスライム\nを売りますか？";

            //업적 획득
            GetDiamondByAchievementText.text = "業績で宝石を獲得\nしました。";

            //설치창 초대
            reallyInstallText.text = "'You will receive 10 free gems for installing the Fishing Adventure.\nWill you install it?";
            // These two install strings and the ad-error string below are the same English text as
            // in the catch-all branch. The Texts that show them keep their scene font.
            successInstallText.text = "You have successfully earned 10 gems!\nCongratulations";
            installYesButton.sprite = jap_yesButton;
            installNoButton.sprite = jap_noButton;
            installOkayButton.sprite = jap_okayButton;

            //광고에러 메시지
            adsErrorText.text = "You've seen too many ads in one day, or your video ad can not run due to errors. Please try again after a certain time.";
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            //폰트 수정
            shovelTitleText.font = thaiFont;
            // Thai branch: it assigns thaiFont to the same set of Texts the Japanese branch
            // re-fonts, then writes the Thai strings.
            shovelExplanationText.font = thaiFont;
            pooTitleText.font = thaiFont;
            pooExplanationText.font = thaiFont;
            blueTitleText.font = thaiFont;
            blueExplanationText.font = thaiFont;
            redTitleText.font = thaiFont;
            redExplanationText.font = thaiFont;
            greenTitleText.font = thaiFont;
            greenExplanationText.font = thaiFont;
            totalTimeTitleText.font = thaiFont;
            totalTimeExplanationText.font = thaiFont;
            maxShovelTitleText.font = thaiFont;
            maxShovelExplanationText.font = thaiFont;
            normalBoxTitleText.font = thaiFont;
            normalBoxExplanationText.font = thaiFont;
            normalBoxbuyButtonText.font = thaiFont;
            advancedBoxTitleText.font = thaiFont;
            advancedBoxExplanationText.font = thaiFont;
            advancedBoxbuyButtonText.font = thaiFont;
            diamond20TitleText.font = thaiFont;
            diamond20ExplanationText.font = thaiFont;
            diamond20PriceText.font = thaiFont;
            diamond110TitleText.font = thaiFont;
            diamond110ExplanationText.font = thaiFont;
            diamond110PriceText.font = thaiFont;
            diamond240TitleText.font = thaiFont;
            diamond240ExplanationText.font = thaiFont;
            diamond240PriceText.font = thaiFont;
            diamond1400TitleText.font = thaiFont;
            diamond1400ExplanationText.font = thaiFont;
            diamond1400PriceText.font = thaiFont;
            basicSlimeTitleText.font = thaiFont;
            exitText.font = thaiFont;
            normalTitleText.font = thaiFont;
            green1TitleText.font = thaiFont;
            green2TitleText.font = thaiFont;
            blue1TitleText.font = thaiFont;
            blue2TitleText.font = thaiFont;
            red1TitleText.font = thaiFont;
            red2TitleText.font = thaiFont;

            reviewText.font = thaiFont;

            tutorialDialog1Text.font = thaiFont;
            tutorialDialog2Text.font = thaiFont;

            tutorialSellText.font = thaiFont;

            maxSlimeDialogText.font = thaiFont;

            ReallyBuyItemDialogText.font = thaiFont;

            getDiamondbyAdText.font = thaiFont;
            getDiamondByPurchase.font = thaiFont;

            reallySellText.font = thaiFont;

            GetDiamondByAchievementText.font = thaiFont;

            //텍스트 번역
            //업그레이드 패널
            shovelTitleText.text = "พลั่ว";
            // Thai strings also use embedded \n breaks in places such as the green seed
            // explanation and several area titles.
            shovelExplanationText.text = "พลั่วปรากฏบ่อยขึ้น";
            pooTitleText.text = "ยาถ่าย";
            pooExplanationText.text = "สไลม์ถ่ายเร็วขึ้น";
            blueTitleText.text = "เมล็ดพันธุ์สีฟ้า";
            blueExplanationText.text = "วิวัฒนาการเป็นสไลม์ธาตุน้ำ";
            redTitleText.text = "เมล็ดพันธุ์สีแดง";
            redExplanationText.text = "วิวัฒนาการเป็นสไลม์ธาตุไฟ";
            greenTitleText.text = "เมล็ดพันธุ์สีเขียว";
            greenExplanationText.text = "วิวัฒนาการเป็นสไลม์\nธาตุพฤกษา";
            totalTimeTitleText.text = "เครื่องเก็บอึ";
            totalTimeExplanationText.text = "เก็บของเสียจากสไลม์อัตโนมัติใน\nช่วงเวลาหนึ่งแม้ว่าคุณจะไม่อยู่ในเกม";
            maxShovelTitleText.text = "พลั่วพิเศษ";
            maxShovelExplanationText.text = "เพิ่มจำนวนพลั่วสูงสุดในแผนที่";

            //상점 패널
            normalBoxTitleText.text = "สไลม์ทั่วไป";
            normalBoxExplanationText.text = "เลือกสไลม์ทั่วไป 5 ตัว";
            normalBoxbuyButtonText.text = "ซื้อ";
            advancedBoxTitleText.text = "สไลม์ขั้นสูง";
            advancedBoxExplanationText.text = "เลือกสไลม์ขั้นสูง 5 ตัว";
            advancedBoxbuyButtonText.text = "ซื้อ";
            diamond20TitleText.text = "เพชร 20EA";
            diamond20ExplanationText.text = "เพียงพอสำหรับ 2 กำมือเลย";
            // The Thai price strings are identical to those in the catch-all branch: a
            // dollar-suffixed amount for each pack.
            diamond20PriceText.text = "0.99$";
            diamond110TitleText.text = "เพชร 110EA";
            diamond110ExplanationText.text = "กระเป๋าจะตุงเลยนะ";
            diamond110PriceText.text = "4.49$";
            diamond240TitleText.text = "เพชร 240EA";
            diamond240ExplanationText.text = "ค่อนข้างหนักเลยทีเดียว จะแบกไหวเหรอ?";
            diamond240PriceText.text = "8.49$";
            diamond1400TitleText.text = "เพชร 1400EA";
            diamond1400ExplanationText.text = "กำลังเรียกรภบรร\nทุกมาขนให้ค่ะ";
            diamond1400PriceText.text = "42.99$";

            //기본 슬라임
            basicSlimeTitleText.text = "สไลม์ทั่วไป";

            //게임 종료
            exitText.text = "คุณต้องการจบเกม?";

            //탐험 패널
            normalTitleText.text = "สนามเด็กเล่น";
            green1TitleText.text = "สนามหญ้า";
            green2TitleText.text = "ทางลาดภูเขา";
            blue1TitleText.text = "ฝูงจรเข้ลึกลับ";
            blue2TitleText.text = "ชายแก่แห่ง\nท้องทะเล";
            red1TitleText.text = "ตะลุยเปล\nวเพลิง";
            red2TitleText.text = "นรกกัลป์";

            //리뷰창
            reviewText.text = "หากชื่นชอบเกมของเรา \nกรุณาให้ความเห็นด้วยนะคะ";
            reviewYesButton.sprite = thai_okayButton;
            reviewNoButton.sprite = thai_noButton;

            //튜토리얼 창
            tutorialDialog1Text.text = "หากคุณกดที่ปุ่มพลั่ว \nสไลม์จะปรากฏตัวขึ้น";
            tutorialDialog2Text.text = "รวมร่างสไลม์ที่เหมือน\nกันเพื่อให้ได้สไลม์ตัวใหม่";

            //판매 창
            sellPanelYesButtonImage.sprite = thai_okayButton;
            sellPanelNoButtonImage.sprite = thai_noButton;
            tutorialSellText.text = "ลากสไลม์ที่คุณต้องการขาย \nคุณจะได้รับค่าตอบแทนเป็น Gold";

            //슬라임 가득참
            maxSlimeDialogText.text = "ฟาร์มคุณเต็มแล้ว \nไม่สามารถขุดหาสไลม์ได้อีก";
            maxSlimeYesButton.sprite = thai_okayButton;

            //상점 뽑기 창
            ReallyBuyItemDialogText.text = "คุณแน่ใจว่าต้องการซื้อ";
            yesSpecialSeedButton.sprite = thai_okayButton;
            noSpecialSeedButton.sprite = thai_noButton;

            //보석 얻음
            getDiamondbyAdText.text = "รับไอเท็มสำเร็จ \nยินดีด้วยค่ะ!";
            getDiamondByPurchase.text = "ซื้อสินค้าสำเร็จแล้ว!";

            //진짜 판매창
            reallySellText.text = "คุณต้องการขายสไลม์\u200B?";

            //업적 획득
            GetDiamondByAchievementText.text = "คุณได้รับจิวเวอ\nรี่จากความสำเร็จ";

            //설치창 초대
            reallyInstallText.text = "'You will receive 10 free gems for installing the Fishing Adventure.\nWill you install it?";
            // As in the Japanese branch, the install and ad-error messages here are the shared
            // English strings.
            successInstallText.text = "You have successfully earned 10 gems!\nCongratulations";
            installYesButton.sprite = thai_yesButton;
            installNoButton.sprite = thai_noButton;
            installOkayButton.sprite = thai_okayButton;

            //광고에러 메시지
            adsErrorText.text = "You've seen too many ads in one day, or your video ad can not run due to errors. Please try again after a certain time.";
        }
        else {
            //텍스트 번역
            //업그레이드 패널
            shovelTitleText.text = "Level up Dig";
            // Catch-all branch: any systemLanguage other than Korean, Japanese or Thai, including
            // English itself, ends here. It assigns no fonts, so the scene's default font is used.
            shovelExplanationText.text = "Shovels appear more quickly.";
            pooTitleText.text = "Laxatives";
            pooExplanationText.text = "All slimes poop faster.";
            blueTitleText.text = "Blue Seed";
            blueExplanationText.text = "You can evolve your slime into a Water-type slime.";
            redTitleText.text = "Red Seed";
            redExplanationText.text = "You can evolve your slime into a Fire-type slime. ";
            greenTitleText.text = "Green Seed";
            greenExplanationText.text = "You can evolve your slime into a Grass-type slime.";
            totalTimeTitleText.text = "Freeloader";
            totalTimeExplanationText.text = "You can collect poops for specific duration after you log out.";
            maxShovelTitleText.text = "Max Shovels";
            maxShovelExplanationText.text = "Increase maximum number of shovels on the map.";

            //상점 패널영어
            normalBoxTitleText.text = "Normal Slime";
            normalBoxExplanationText.text = "Pick up 5 normal slimes";
            normalBoxbuyButtonText.text = "Buy";
            advancedBoxTitleText.text = "Advanced Slime";
            advancedBoxExplanationText.text = "Pick up 5 advanced slimes";
            advancedBoxbuyButtonText.text = "Buy";
            diamond20TitleText.text = "Gem 20";
            diamond20ExplanationText.text = "It is enough to fill both hands.";
            // Dollar-suffixed price strings, repeated exactly in the Thai branch; a change to one
            // list does not carry over to the other.
            diamond20PriceText.text = "0.99$";
            diamond110TitleText.text = "Gem 110";
            diamond110ExplanationText.text = "Your sack will get fat.";
            diamond110PriceText.text = "4.49$";
            diamond240TitleText.text = "Gem 240";
            diamond240ExplanationText.text = "It is a bit heavy. Will it be okay for you to carry?";
            diamond240PriceText.text = "8.49$";
            diamond1400TitleText.text = "Gem 1400";
            diamond1400ExplanationText.text = "Your gems are at 4 digits?..delivery will be done via truck.";
            diamond1400PriceText.text = "42.99$";

            //기본 슬라임
            basicSlimeTitleText.text = "Basic Slime";

            //게임 종료
            exitText.text = "Would you end the game?";

            //탐험 패널
            normalTitleText.text = "Baby Playground";
            green1TitleText.text = "Grassy Fields";
            green2TitleText.text = "Mountain Hike";
            blue1TitleText.text = "See ya Later Alligator";
            blue2TitleText.text = "Old Man and the Sea";
            red1TitleText.text = "Into the Flames";
            red2TitleText.text = "Firey Hell";

            //리뷰창
            reviewText.text = "If you have enjoyed the game, please leave us a review!";
            // Review and dialog buttons get the eng_ okay and no sprites, matching the other
            // branches' layout of assignments.
            reviewYesButton.sprite = eng_okayButton;
            reviewNoButton.sprite = eng_noButton;

            //튜토리얼 창
            tutorialDialog1Text.text = "If you click shovel button, slime will appear.";
            tutorialDialog2Text.text = "If you combine two identical slimes,\nit will evolve to higher level.";

            //판매 창
            sellPanelYesButtonImage.sprite = eng_okayButton;
            sellPanelNoButtonImage.sprite = eng_noButton;
            tutorialSellText.text = "Drag a slime you want to sell.\nif you sell it, you can get gold.";

            //슬라임 가득참
            maxSlimeDialogText.text = "The fence is full.\n Can't dig any more slimes";
            maxSlimeYesButton.sprite = eng_okayButton;

            //상점 뽑기 창
            ReallyBuyItemDialogText.text = "Are you sure you want to buy?";
            yesSpecialSeedButton.sprite = eng_okayButton;
            noSpecialSeedButton.sprite = eng_noButton;

            //보석 얻음
            getDiamondbyAdText.text = "successfully acquired!\nCongratulations!";
            getDiamondByPurchase.text = "successfully purchased!\nCongratulations!";

            //진짜 판매창
            reallySellText.text = "Are sure you want to sell slime?";

            //업적 획득
            GetDiamondByAchievementText.text = "You received gem from achievements.";

            //설치창 초대
            reallyInstallText.text = "'You will receive 10 free gems for installing the Fishing Adventure.\nWill you install it?";
            successInstallText.text = "You have successfully earned 10 gems!\nCongratulations";
            // The install buttons take the eng_ yes, no and okay sprites; the ad-error text
            // follows as the last string assignment of this branch.
            installYesButton.sprite = eng_yesButton;
            installNoButton.sprite = eng_noButton;
            installOkayButton.sprite = eng_okayButton;
            //광고에러 메시지
            adsErrorText.text = "You've seen too many ads in one day, or your video ad can not run due to errors. Please try again after a certain time.";


        }




        // 버튼 이미지 번역
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            // Second chain: it runs the same language tests again, so a device always lands in the
            // same branch as in the text chain. Every language-specific Image in the groups above
            // gets its sprite here, except the dialog buttons already handled in the first chain.
            fieldGuideButtonImage.sprite = korea_fieldGuideButton;
            adventureButtonImage.sprite = korea_adventureButton;
            shopButtonImage.sprite = korea_shopButton;
            okay_EarnGold.sprite = korea_okayButton;
            okay_AdError.sprite = korea_okayButton;
            okay_GetDiaByAd.sprite = korea_okayButton;
            okay_Exit.sprite = korea_okayButton;
            okay_GetDiaPurchase.sprite = korea_okayButton;
            okay_RandomBox.sprite = korea_okayButton;
            previousButtonImage.sprite = korea_previousButton;
            nextButtonImage.sprite = korea_nextButton;
            yesButtonImage.sprite = korea_yesButton;
            no_Exit.sprite = korea_noButton;
            no_RestSlime.sprite = korea_noButton;
            explore_popupImage.sprite = korea_explore_popup;
            randomBoxBGIamge.sprite = korea_randomBoxBG;
            freeGemAdImage1.sprite = korea_freeGemAd;
            freeGemAdImage2.sprite = korea_freeGemAd;
            freeGemAdImage3.sprite = korea_freeGemAd;
            itemShopButtonImage.sprite = korea_itemShopButton;
            slimeBoxButton.sprite = korea_slimeBoxButton;
            gemButtonImage.sprite = korea_gemButton;
            // All four gem buy buttons share the Android variant of the Korean buy sprite in this
            // branch.
            buyButton_20.sprite = korea_buyButton_Android;
            buyButton_110.sprite = korea_buyButton_Android;
            buyButton_240.sprite = korea_buyButton_Android;
            buyButton_1400.sprite = korea_buyButton_Android;
            evolutionBGImage.sprite = korea_evolutionBG;
            useButtonImage1.sprite = korea_useButton;
            useButtonImage2.sprite = korea_useButton;
            useButtonImage3.sprite = korea_useButton;
            // The really-sell dialog's buttons get the okay and no sprites; the achievement button
            // gets the yes sprite.
            yesReallySellImageButton.sprite = korea_okayButton;
            noReallySellImageButton.sprite = korea_noButton;
            okayAchievementButton.sprite = korea_yesButton;
        }
        else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            // Japanese sprite assignments mirror the Korean list one for one, with jap_ sprites
            // and one shared jap_buyButton for all four gem buy buttons.
            fieldGuideButtonImage.sprite = jap_fieldGuideButton;
            adventureButtonImage.sprite = jap_adventureButton;
            shopButtonImage.sprite = jap_shopButton;
            okay_EarnGold.sprite = jap_okayButton;
            okay_AdError.sprite = jap_okayButton;
            okay_GetDiaByAd.sprite = jap_okayButton;
            okay_Exit.sprite = jap_okayButton;
            okay_GetDiaPurchase.sprite = jap_okayButton;
            okay_RandomBox.sprite = jap_okayButton;
            previousButtonImage.sprite = jap_previousButton;
            nextButtonImage.sprite = jap_nextButton;
            yesButtonImage.sprite = jap_yesButton;
            no_Exit.sprite = jap_noButton;
            no_RestSlime.sprite = jap_noButton;
            explore_popupImage.sprite = jap_explore_popup;
            randomBoxBGIamge.sprite = jap_randomBoxBG;
            freeGemAdImage1.sprite = jap_freeGemAd;
            freeGemAdImage2.sprite = jap_freeGemAd;
            freeGemAdImage3.sprite = jap_freeGemAd;
            itemShopButtonImage.sprite = jap_itemShopButton;
            slimeBoxButton.sprite = jap_slimeBoxButton;
            gemButtonImage.sprite = jap_gemButton;
            buyButton_20.sprite = jap_buyButton;
            buyButton_110.sprite = jap_buyButton;
            buyButton_240.sprite = jap_buyButton;
            buyButton_1400.sprite = jap_buyButton;
            evolutionBGImage.sprite = jap_evolutionBG;
            useButtonImage1.sprite = jap_useButton;
            useButtonImage2.sprite = jap_useButton;
            useButtonImage3.sprite = jap_useButton;
            yesReallySellImageButton.sprite = jap_okayButton;
            noReallySellImageButton.sprite = jap_noButton;
            okayAchievementButton.sprite = jap_yesButton;
        }
        else if (Application.systemLanguage == SystemLanguage.Thai)
        {
            // Thai sprite assignments follow the same order as the Korean and Japanese lists,
            // using thai_ sprites.
            fieldGuideButtonImage.sprite = thai_fieldGuideButton;
            adventureButtonImage.sprite = thai_adventureButton;
            shopButtonImage.sprite = thai_shopButton;
            okay_EarnGold.sprite = thai_okayButton;
            okay_AdError.sprite = thai_okayButton;
            okay_GetDiaByAd.sprite = thai_okayButton;
            okay_Exit.sprite = thai_okayButton;
            okay_GetDiaPurchase.sprite = thai_okayButton;
            okay_RandomBox.sprite = thai_okayButton;
            previousButtonImage.sprite = thai_previousButton;
            nextButtonImage.sprite = thai_nextButton;
            yesButtonImage.sprite = thai_yesButton;
            no_Exit.sprite = thai_noButton;
            no_RestSlime.sprite = thai_noButton;
            explore_popupImage.sprite = thai_explore_popup;
            randomBoxBGIamge.sprite = thai_randomBoxBG;
            freeGemAdImage1.sprite = thai_freeGemAd;
            freeGemAdImage2.sprite = thai_freeGemAd;
            freeGemAdImage3.sprite = thai_freeGemAd;
            itemShopButtonImage.sprite = thai_itemShopButton;
            slimeBoxButton.sprite = thai_slimeBoxButton;
            gemButtonImage.sprite = thai_gemButton;
            buyButton_20.sprite = thai_buyButton;
            buyButton_110.sprite = thai_buyButton;
            buyButton_240.sprite = thai_buyButton;
            buyButton_1400.sprite = thai_buyButton;
            evolutionBGImage.sprite = thai_evolutionBG;
            useButtonImage1.sprite = thai_useButton;
            useButtonImage2.sprite = thai_useButton;
            useButtonImage3.sprite = thai_useButton;
            yesReallySellImageButton.sprite = thai_okayButton;
            noReallySellImageButton.sprite = thai_noButton;
            okayAchievementButton.sprite = thai_yesButton;
        }
        else
        {
            // Catch-all sprite branch: eng_ sprites go to every Image for any language not matched
            // above, paired with the English strings from the first chain.
            fieldGuideButtonImage.sprite = eng_fieldGuideButton;
            adventureButtonImage.sprite = eng_adventureButton;
            shopButtonImage.sprite = eng_shopButton;
            okay_EarnGold.sprite = eng_okayButton;
            okay_AdError.sprite = eng_okayButton;
            okay_GetDiaByAd.sprite = eng_okayButton;
            okay_Exit.sprite = eng_okayButton;
            okay_GetDiaPurchase.sprite = eng_okayButton;
            okay_RandomBox.sprite = eng_okayButton;
            previousButtonImage.sprite = eng_previousButton;
            nextButtonImage.sprite = eng_nextButton;
            yesButtonImage.sprite = eng_yesButton;
            no_Exit.sprite = eng_noButton;
            no_RestSlime.sprite = eng_noButton;
            explore_popupImage.sprite = eng_explore_popup;
            randomBoxBGIamge.sprite = eng_randomBoxBG;
            freeGemAdImage1.sprite = eng_freeGemAd;
            freeGemAdImage2.sprite = eng_freeGemAd;
            freeGemAdImage3.sprite = eng_freeGemAd;
            itemShopButtonImage.sprite = eng_itemShopButton;
            slimeBoxButton.sprite = eng_slimeBoxButton;
            gemButtonImage.sprite = eng_gemButton;
            buyButton_20.sprite = eng_buyButton;
            buyButton_110.sprite = eng_buyButton;
            buyButton_240.sprite = eng_buyButton;
            buyButton_1400.sprite = eng_buyButton;
            evolutionBGImage.sprite = eng_evolutionBG;
            useButtonImage1.sprite = eng_useButton;
            useButtonImage2.sprite = eng_useButton;
            useButtonImage3.sprite = eng_useButton;
            yesReallySellImageButton.sprite = eng_okayButton;
            noReallySellImageButton.sprite = eng_noButton;
            okayAchievementButton.sprite = eng_yesButton;
        }

        //버튼크기 조정
        shopButtonImage.SetNativeSize();
        // The shop (on the line above), adventure and field guide images have their RectTransform
        // resized to the native size of the sprite just assigned. This runs after the language
        // chains so it measures the localized sprite. Every other Image keeps its scene size, so
        // any of its sprites whose proportions differ is stretched to that rect.
        adventureButtonImage.SetNativeSize();
        fieldGuideButtonImage.SetNativeSize();
    }
}
