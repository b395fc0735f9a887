/*
 * Runs one draggable slime on the field: it wanders, drops pooled droplets on a timer, keeps the
 * shared per-type count in DataManager in step with its lifetime, and turns drag-and-drop contact
 * with another slime into a merge. Collision callbacks record which slime is touching this one,
 * FixedUpdate clears that record every physics step, and the mouse handlers read it to choose an
 * evolution. Same-type pairs below 40 merge during the drag, and missile types 43–45 merge on
 * release. The fixed special pairs on release only retag both objects and message the GameManager.
 * A static flag allows one special evolution at a time across all slimes. A resting hunter shows a
 * per-second countdown from DataManager.slimeRestTime until it may be chosen again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class SlimeCtrl : MonoBehaviour
{
    
    //슬라임이 움직이는 속도
    public float moveSpeed = 1.0f;
    //물방울 이미지
    public Sprite[] pooSprite;
    /// <summary>
    /// Cached in Awake and swapped between idleSprite and crashSprite by the collision callbacks.
    /// </summary>
    private SpriteRenderer slimeSpriteRenderer;
    public Sprite idleSprite;
    public Sprite crashSprite;
    /// <summary>
    /// The first Text found among the children, which the countdown writes into.
    /// </summary>
    private Text restTimeText;
    //물방울 프리팹 위치
    public Transform pooPosition;
    //슬라임 고유넘버(종류)
    //-1=비어있는 공간, 0=되새김, 1=초록토실
    public int slimeNum = -1;
    //슬라임이 생산하는 물방울
    public GameObject slimePoo;
    //물방울 가격
    public int pooPrice = 100;
    private GameObject slimePooPriceCtrl;
    //슬라임 진화 이펙트
    private ParticleSystem evolutionParticle;
    //슬라임 진화할 때 나오는 슬라임
    public GameObject nextGenerationSlime;
    //슬라임의 Animator
    private Animator slimeAnim;
    private Rigidbody2D slimeRigid;
    /// <summary>
    /// The slime touched in the current physics step, or null once FixedUpdate has cleared it;
    /// merges destroy it.
    /// </summary>
    private GameObject anotherSlime;
    public AudioClip slimeSound;
    private AudioSource audioSource;

    //사냥모드 선택여부
    public bool huntSelected = false;
    //슬라임이 움직이는 시간
    private float timer = 0.0f;
    //슬라임끼리 충돌여부
    private bool slimeCollision = false;
    //슬라임끼리 충돌된 슬라임 위치
    private Vector3 collisionPosition;
    //충돌된 슬라임 번호
    private int anotherSlimeNum = -1;
    //슬라임의 움직임 유무
    public bool slimeMove = true;

    /// <summary>
    /// Split from a rest time in seconds by SetHoursAndMinutes, then read by ResetRestTimeText to
    /// pick a display format.
    /// </summary>
    private int hours, minutes, seconds;
    //특수 진화 중복 방지
    public static bool selectedSpecialEvolution = false;
    //판매모드로만 들어가게 하기 위해
    public bool isSell = false;
    /// <summary>
    /// Set on mouse press and cleared on release, so it is true only while this slime is held.
    /// </summary>
    public bool isDragOnSell = false;
    public Font japFont;
    /// <summary>
    /// Written only for slime numbers 43 to 45, where it shows the stored level plus one.
    /// </summary>
    public Text slimeLevelText;

    //is pointer over ui object
    private bool IsPointerOverUIObject()  //UI가 눌러지는지 안눌러지는지를 판별하는 Function
    {
        // A fresh pointer event at the current mouse position lets the EventSystem test every UI
        // raycaster at that point.
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);   //eventDataCurrentPosition는 지금 마우스 Point(위치)입니다.
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
        // Any hit counts, so the mouse handlers ignore presses and drags that start on top of any
        // UI element.
        return results.Count > 0;
    }

    /// <summary>
    /// Starts the rest period: the slime cannot be picked for a hunt, is tinted red, and shows its
    /// child Canvas. A refresh runs at once and then every second until the rest time in
    /// DataManager reaches zero.
    /// </summary>
    private void SetRestTimeForHunt()
    {
        huntSelected = false;
        this.gameObject.GetComponent<SpriteRenderer>().color = new Color32(255, 100, 100, 255);
        this.GetComponentInChildren<Canvas>().enabled = true;
        InvokeRepeating("ResetRestTimeText", 0f, 1);
    }
    /// <summary>
    /// Formats the remaining rest time for this slime number in the system language, using the
    /// Japanese font for Japanese. The time itself is counted down elsewhere; this method only
    /// reads it.
    /// </summary>
    void ResetRestTimeText()
    {
        SetHoursAndMinutes(DataManager.Instance.slimeRestTime[slimeNum]);
        // Hours and minutes both set shows only hours and minutes; seconds appear only once the
        // hours reach zero.
        if (hours > 0 && minutes > 0)
        {
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                restTimeText.text = hours + "<size=70>시간</size>" + minutes + "<size=70>분</size>" ;
            }
            else if(Application.systemLanguage == SystemLanguage.Japanese)
            {
                restTimeText.font = japFont;
                restTimeText.text = hours + "<size=70>時間</size>" + minutes + "<size=70>分</size>";
            }
            else
            {
                restTimeText.text = hours + "<size=70>Hrs</size>" + minutes + "<size=70>Min</size>";
            }
            
        }
        else if (hours > 0 && minutes == 0)
        {
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                restTimeText.text = hours + "<size=70>시간</size>";
            }  
            else if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                restTimeText.font = japFont;
                restTimeText.text = hours + "<size=70>時間</size>";
            }
            else
            {
                restTimeText.text = hours + "<size=70>Hrs</size>";
            }       
        }
        else if (hours == 0 && minutes > 0)
        {
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                restTimeText.text = minutes + "<size=70>분</size>" + seconds + "<size=70>초</size>";
            }
            else if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                restTimeText.font = japFont;
                restTimeText.text = minutes + "<size=70>分</size>" + seconds + "<size=70>秒</size>";
            }
            else
            {
                restTimeText.text = minutes + "<size=70>Min</size>" + seconds + "<size=70>Sec</size>";
            }          
        }
        else if (hours == 0 && minutes == 0)
        {
            if (Application.systemLanguage == SystemLanguage.Korean)
            {
                restTimeText.text = seconds + "<size=70>초</size>";
            }
            else if (Application.systemLanguage == SystemLanguage.Japanese)
            {
                restTimeText.font = japFont;
                restTimeText.text = seconds + "<size=70>秒</size>";
            }
            else
            {
                restTimeText.text = seconds + "<size=70>Sec</size>";
            }
        }
        // Once rest is over, the slime can be chosen for a hunt again, its tint and Canvas are
        // reset, and the repeating refresh is cancelled.
        if (DataManager.Instance.slimeRestTime[slimeNum] <= 0)
        {
            huntSelected = true;
            this.GetComponentInChildren<Canvas>().enabled = false;
            this.gameObject.GetComponent<SpriteRenderer>().color = new Color32(255, 255, 255, 255);
            CancelInvoke("ResetRestTimeText");
        }
    }
    /// <summary>
    /// Gives the GameManager this slime's number, opens its cure panel, and tags this object "CURE"
    /// so the GameManager side can find it.
    /// </summary>
    public void UseDiamondForRest()
    {
        GameObject.Find("GameManager").GetComponent<GameManager>().slimeNumForRest = this.slimeNum;
        GameObject.Find("GameManager").SendMessage("OpenSlimeCurePanel");
        this.transform.gameObject.tag = "CURE";
    }
    /// <summary>
    /// Integer split of seconds; for example 3725 becomes 3725 / 3600 = 1 hour, 125 / 60 = 2
    /// minutes and 125 % 60 = 5 seconds.
    /// </summary>
    private void SetHoursAndMinutes(float restTime)
    {
        this.hours = (int)restTime / 3600;
        this.minutes = ((int)restTime % 3600) / 60;
        this.seconds = ((int)restTime % 3600) % 60;
    }
    private void Awake()
    {
        // A single shared particle system is found by tag and moved to each merge point, rather
        // than each slime owning one.
        this.evolutionParticle = GameObject.FindGameObjectWithTag("EVOLUTIONPARTICLE").GetComponent<ParticleSystem>();
        // Each new instance, including one spawned by a merge, adds itself to the DataManager
        // count for its slime number.
        CountSlime(true);
        // Every slime that wakes writes its own number here, so the value is that of the last
        // slime created.
        DataManager.Instance.slimeCurrentLevel = slimeNum;
        this.slimeAnim = this.GetComponent<Animator>();
        this.slimeRigid = this.GetComponent<Rigidbody2D>();
        this.audioSource = this.GetComponent<AudioSource>();
        this.restTimeText = this.GetComponentInChildren<Text>();
        this.slimeSpriteRenderer = this.GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Wandering is frozen from the start if the GameManager's static stop flag is set.
    /// </summary>
    void Start()
    {
        if (GameManager.stopSlime) 
        {
            this.slimeMove = false;
        }
        else
        {
            this.slimeMove = true;
        }

        // Both managers are told a slime exists so they can refresh their own unlock and level
        // state.
        GameObject.Find("BookManager").SendMessage("CheckUnlockSlime");
        DataManager.Instance.SendMessage("CompareSlimeLevel");
        // Delay and interval are each randomized once, by up to one second either way. With a
        // pooDelay of 10, the first droplet comes after 9 to 11 seconds, and it then repeats at a
        // fixed interval also in that range, so slimes do not drop in unison.
        InvokeRepeating("PooStart", DataManager.Instance.pooDelay + Random.Range(-1f, 1f), DataManager.Instance.pooDelay + Random.Range(-1f, 1f));
        StartCoroutine(SlimeMove());
        
        //마우스를 떼면 판매모드를 없앰(판매모드는 마우스를 그랩하고 이동하는 중에만 가능)
        InvokeRepeating("ResetSellMode", 0f, 0.3f);

        // For slime numbers 40 and up, the child Canvas is given the main camera as its world
        // camera.
        if(this.slimeNum>=40)
        {
            this.GetComponentInChildren<Canvas>().worldCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
        }

        UpdateSlimeLevel();
    }

    /// <summary>
    /// Only the three missile types 43, 44 and 45 have a level label; each reads its own counter in
    /// DataManager.
    /// </summary>
    void UpdateSlimeLevel()
    {
        if(slimeNum>=43)
        {
            if (slimeNum == 43)
            {
                slimeLevelText.text = "Lv." + (DataManager.Instance.BBLevel + 1);
            }
            else if (slimeNum == 44)
            {
                slimeLevelText.text = "Lv." + (DataManager.Instance.RRLevel + 1);
            }
            else if (slimeNum == 45)
            {
                slimeLevelText.text = "Lv." + (DataManager.Instance.GGLevel + 1);
            }
        }
    }

    void ResetSellMode()
    {
        this.isSell = false;
    }

    /// <summary>
    /// Raises the animator's "Poo" flag; PooEnd lowers it again and spawns the droplet.
    /// </summary>
    void PooStart()
    {
        slimeAnim.SetBool("Poo", true);
    }
    /// <summary>
    /// Plays the sound and lowers the flag before taking a droplet from the pool. If the pool
    /// returns null, no droplet is placed, but the sound has already played.
    /// </summary>
    void PooEnd()
    {
        SoundManager.Instance.PooSound();
        slimeAnim.SetBool("Poo", false);
        GameObject poo = ObjectPoolerScript.current.GetPooledObject();
        if (poo == null) return;
        // Droplet sprite is chosen by slime number band: below 5, then 10–19, 20–29, 30–39, and 40
        // and up.
        if(slimeNum<5)
        {
            poo.GetComponent<SpriteRenderer>().sprite = pooSprite[0];
        }
        else if (10 <= slimeNum && slimeNum < 20)
        {
            poo.GetComponent<SpriteRenderer>().sprite = pooSprite[1];
        }
        else if (20 <= slimeNum && slimeNum < 30)
        {
            poo.GetComponent<SpriteRenderer>().sprite = pooSprite[2];
        }
        else if (30 <= slimeNum && slimeNum < 40)
        {
            poo.GetComponent<SpriteRenderer>().sprite = pooSprite[3];
        }
        else if(slimeNum>=40)
        {
            poo.GetComponent<SpriteRenderer>().sprite = pooSprite[4];
        }
        // Ordinary slimes pass on their base price. Missile types multiply it by their level plus
        // one; for example, a pooPrice of 100 with BBLevel 2 gives 300.
        if (slimeNum <= 42)
        {
            poo.GetComponent<PooCtrl>()._pooPrice = this.pooPrice;
        }
        else if(slimeNum==43)
        {
            poo.GetComponent<PooCtrl>()._pooPrice = this.pooPrice * (DataManager.Instance.BBLevel+1);
        }
        else if (slimeNum == 44)
        {
            poo.GetComponent<PooCtrl>()._pooPrice = this.pooPrice * (DataManager.Instance.RRLevel+ 1);
        }
        else if (slimeNum == 45)
        {
            poo.GetComponent<PooCtrl>()._pooPrice = this.pooPrice * (DataManager.Instance.GGLevel+ 1);
        }
        // Z is forced to 0 so the droplet sits on the 2D plane at the spawn point.
        poo.transform.position = new Vector3(pooPosition.position.x, pooPosition.position.y, 0.0f);
        poo.transform.rotation = pooPosition.rotation;
        // The pooled object is placed and priced before it is activated, so it never appears at a
        // stale position.
        poo.SetActive(true);
    }
    /// <summary>
    /// Endless coroutine that alternates a two-second walk with a random rest of 2.5 to 3.5
    /// seconds.
    /// </summary>
    IEnumerator SlimeMove()
    {
        while (true)
        {
            if(this.slimeMove)
            {
                // Random.Range with ints returns -1, 0 or 1, so each axis moves back, not at all
                // or forward. The step size uses this frame's deltaTime and stays the same for the
                // whole two-second walk.
                float v = Random.Range(-1, 2) * Time.deltaTime * this.moveSpeed;
                float h = Random.Range(-1, 2) * Time.deltaTime * this.moveSpeed;
                float restTime = Random.Range(2.5f, 3.5f);

                // A slime that can be picked for a hunt, or any slime during the tutorial, skips
                // the walk but still takes the rest pause.
                if (!this.huntSelected && !DataManager.Instance.tutorial)
                {
                    while (timer < 2f)
                    {
                        transform.Translate(h, v, 0);
                        timer += Time.deltaTime;
                        yield return null;
                    }
                }
                // The shared timer is reset here so the next walk again lasts two seconds.
                timer = 0f;
                yield return new WaitForSeconds(restTime);
            }
            else
            {
                // While movement is off, the flag is polled every three seconds, so wandering can
                // resume within that time once slimeMove turns true.
                yield return new WaitForSeconds(3f);
            }

        }
    }

    /// <summary>
    /// Presses on UI or while the hunt selection menu is open are ignored. Otherwise the slime
    /// sounds, closes the tutorial dialog and removes the finger hint tagged "Merge" during the
    /// tutorial, and marks itself as held.
    /// </summary>
    void OnMouseDown()
    {
        if (this.IsPointerOverUIObject())
            return;
        if (GoToHuntCtrl.openHuntSelectMenu)
            return;
        audioSource.PlayOneShot(this.slimeSound);
        if(DataManager.Instance.tutorial)
        {
            GameObject.FindGameObjectWithTag("GAMEMANAGER").GetComponent<GameManager>().SendMessage("TutorialDialog2Close");
            if (GameObject.FindGameObjectWithTag("Merge")!=null)
            {
                GameObject.FindGameObjectWithTag("Merge").GetComponent<FingerCtrl>().SendMessage("DestroyItselfInstantly");
            }
        }
        this.isDragOnSell = true;
    }
    void OnMouseDrag()
    {
        if (this.IsPointerOverUIObject())
            return;
        if (GoToHuntCtrl.openHuntSelectMenu)
            return;
        // During the tutorial, GameManager.tutorialDoNotMove can lock dragging.
        if (DataManager.Instance.tutorial && GameManager.tutorialDoNotMove)
            return;
        Vector2 pos;
        
        // For slime numbers 40 and up, the follow point is shifted by a fixed 10.89 world units on
        // x.
        if (slimeNum<40)
            pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        else
            pos = Camera.main.ScreenToWorldPoint(Input.mousePosition) + new Vector3(10.89f, 0,0);

        transform.position = pos;
        // Made kinematic while held so physics does not push it away from the cursor; OnMouseUp
        // turns it back to dynamic.
        slimeRigid.isKinematic = true;

        //진화 코드
        if (this.slimeCollision && this.anotherSlimeNum == this.slimeNum 
            && this.slimeNum != 4 
            && this.slimeNum != 19
            && this.slimeNum != 29
            && this.slimeNum != 39
            && this.slimeNum < 40)
        {
            if(DataManager.Instance.tutorial)
            {
                GameObject.FindGameObjectWithTag("GAMEMANAGER").GetComponent<GameManager>().SendMessage("TutorialEnd");
            }
            // The effect and the new slime are placed at the midpoint between the two slimes.
            evolutionParticle.transform.position = (this.transform.position + collisionPosition) / 2;
            evolutionParticle.Clear();
            evolutionParticle.Play();
            SoundManager.Instance.EvolutionSound();
            // The next-generation slime's Awake adds one to its own count.
            Instantiate(nextGenerationSlime, (this.transform.position + collisionPosition) / 2, this.transform.rotation);
            // Both calls use this slime's number, which equals the partner's in this branch, so
            // the count drops by two for the pair that is consumed.
            CountSlime(false);
            CountSlime(false);
            Destroy(anotherSlime);
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// A hunt-ready slime is chosen on release, unless a world map is already open, and that choice
    /// is made before the UI check below. It stores its number as the chosen slime and opens the
    /// world map.
    /// </summary>
    void OnMouseUp()
    {
        if (this.huntSelected && !GoToHuntCtrl.openWorldMap && !GameManager.WhenOpenWorldMap)
        {
            SoundManager.Instance.ClickSound();
            DataManager.Instance.choicedSlimeNum = this.slimeNum;
            GameObject.Find("GameManager").SendMessage("OpenWorldMap");
            GoToHuntCtrl.openWorldMap = true;
        }

        if (this.IsPointerOverUIObject())
            return;
        if (GoToHuntCtrl.openHuntSelectMenu)
            return;
        // Together with ResetSellMode, this leaves a short window after release in which isSell is
        // true.
        this.isSell = true;
        this.isDragOnSell = false;
        slimeRigid.isKinematic = false;
        // Contact is read from the collision record made during the current physics step.
        if (this.slimeCollision)
        {
            //슬라임 리본공주
            if (this.slimeNum == 4 && anotherSlimeNum == this.slimeNum
                && this.transform.gameObject.tag == "SLIME"
                && !selectedSpecialEvolution)
            {
                selectedSpecialEvolution = true;
                this.transform.gameObject.tag = "EVOLUTION";
                anotherSlime.tag = "ANOTHER";
                GameObject.FindGameObjectWithTag("GAMEMANAGER").SendMessage("EvolutionSlime");
            }

            //물폭탄 그룹
            if (this.slimeNum == 19 && anotherSlimeNum == 29
                || this.slimeNum == 19 && anotherSlimeNum == 39
                || this.slimeNum == 29 && anotherSlimeNum == 19
                || this.slimeNum == 29 && anotherSlimeNum == 39
                || this.slimeNum == 39 && anotherSlimeNum == 19
                || this.slimeNum == 39 && anotherSlimeNum == 29)
            {
                // The static flag blocks a second special evolution from any slime until something
                // else clears it.
                if (this.transform.gameObject.tag == "SLIME"
            && !selectedSpecialEvolution)
                {
                    selectedSpecialEvolution = true;
                    this.transform.gameObject.tag = "EVOLUTION";
                    anotherSlime.tag = "ANOTHER";
                    GameObject.FindGameObjectWithTag("GAMEMANAGER").SendMessage("Special1EvolutionSlimeOpenPanel");
                }
            }
            //꿀벌 합치기
            if (this.slimeNum == 40 && anotherSlimeNum == 41
                || this.slimeNum == 40 && anotherSlimeNum == 42
                || this.slimeNum == 41 && anotherSlimeNum == 40
                || this.slimeNum == 41 && anotherSlimeNum == 42
                || this.slimeNum == 42 && anotherSlimeNum == 40
                || this.slimeNum == 42 && anotherSlimeNum == 41
                )
            {
                if (this.transform.gameObject.tag == "SLIME"
            && !selectedSpecialEvolution)
                {
                    selectedSpecialEvolution = true;
                    this.transform.gameObject.tag = "EVOLUTION";
                    anotherSlime.tag = "ANOTHER";
                    GameObject.FindGameObjectWithTag("GAMEMANAGER").SendMessage("Special2EvolutionSlimeOpenPanel");
                }
            }
            //미사일 슬라임 합치기
            if (anotherSlimeNum == 43 && slimeNum == 43 || anotherSlimeNum == 44 && slimeNum == 44 || anotherSlimeNum == 45 && slimeNum == 45)
            {
                if(slimeNum==43)
                {
                    DataManager.Instance.BBLevel++;
                }
                else if (slimeNum == 44)
                {
                    DataManager.Instance.RRLevel++;
                }
                else if (slimeNum == 45)
                {
                    DataManager.Instance.GGLevel++;
                }
                // The label is refreshed before this object is destroyed at the end of the branch.
                UpdateSlimeLevel();
                this.evolutionParticle.transform.position = (this.transform.position + collisionPosition) / 2;
                this.evolutionParticle.Clear();
                this.evolutionParticle.Play();
                SoundManager.Instance.EvolutionSound();
                Instantiate(nextGenerationSlime, (this.transform.position + collisionPosition) / 2, this.transform.rotation);
                CountSlime(false);
                CountSlime(false);
                Destroy(anotherSlime);
                Destroy(this.gameObject);
                // After the merge, the book's top slime image and text are refreshed.
                GameObject.Find("BookManager").GetComponent<BookManager>().ChangeTopSlimeImageAndExplanation();
            }
        }
    }
    /// <summary>
    /// Clears the contact record; FixedUpdate does the same every physics step.
    /// </summary>
    void ResetCollisionInfo()
    {
        this.slimeCollision = false;
        this.anotherSlime = null;
        this.anotherSlimeNum = -1;
    }
    /// <summary>
    /// Runs after FixedUpdate in each physics step, so the record holds only slimes touching in
    /// that step. When several slimes touch at once, the last callback wins. Any contact, slime or
    /// not, shows the crash sprite.
    /// </summary>
    private void OnCollisionStay2D(Collision2D coll)
    {
        if (coll.gameObject.CompareTag("SLIME"))
        {
            slimeCollision = true;
            collisionPosition = coll.gameObject.transform.position;
            anotherSlime = coll.gameObject;
            // Assumes every object tagged "SLIME" carries a SlimeCtrl.
            anotherSlimeNum = coll.gameObject.GetComponent<SlimeCtrl>().slimeNum;
        }
        this.slimeSpriteRenderer.sprite = this.crashSprite;
    }
    /// <summary>
    /// Ending any contact restores the idle sprite, even if another contact is still ongoing.
    /// </summary>
    private void OnCollisionExit2D(Collision2D coll)
    {
        this.slimeSpriteRenderer.sprite = this.idleSprite;
    }

    /// <summary>
    /// Resets the record before this step's collision callbacks, so a slime that has moved away is
    /// no longer counted as a merge partner.
    /// </summary>
    private void FixedUpdate()
    {
        slimeCollision = false;
        anotherSlime = null;
        anotherSlimeNum = -1;
    }

    /// <summary>
    /// Adds or removes one from DataManager.slimeCount at this slime's number. Only 0–4 and 10–45
    /// have cases; any other number, including -1, just logs a message and changes no count.
    /// </summary>
    void CountSlime(bool plus)
    {
        if(plus)
        {
            switch (this.slimeNum)
            {
                case 0:
                    DataManager.Instance.slimeCount[0]++;
                    break;
                case 1:
                    DataManager.Instance.slimeCount[1]++;
                    break;
                case 2:
                    DataManager.Instance.slimeCount[2]++;
                    break;
                case 3:
                    DataManager.Instance.slimeCount[3]++;
                    break;
                case 4:
                    DataManager.Instance.slimeCount[4]++;
                    break;
                case 10:
                    DataManager.Instance.slimeCount[10]++;
                    break;
                case 11:
                    DataManager.Instance.slimeCount[11]++;
                    break;
                case 12:
                    DataManager.Instance.slimeCount[12]++;
                    break;
                case 13:
                    DataManager.Instance.slimeCount[13]++;
                    break;
                case 14:
                    DataManager.Instance.slimeCount[14]++;
                    break;
                case 15:
                    DataManager.Instance.slimeCount[15]++;
                    break;
                case 16:
                    DataManager.Instance.slimeCount[16]++;
                    break;
                case 17:
                    DataManager.Instance.slimeCount[17]++;
                    break;
                case 18:
                    DataManager.Instance.slimeCount[18]++;
                    break;
                case 19:
                    DataManager.Instance.slimeCount[19]++;
                    break;
                case 20:
                    DataManager.Instance.slimeCount[20]++;
                    break;
                case 21:
                    DataManager.Instance.slimeCount[21]++;
                    break;
                case 22:
                    DataManager.Instance.slimeCount[22]++;
                    break;
                case 23:
                    DataManager.Instance.slimeCount[23]++;
                    break;
                case 24:
                    DataManager.Instance.slimeCount[24]++;
                    break;
                case 25:
                    DataManager.Instance.slimeCount[25]++;
                    break;
                case 26:
                    DataManager.Instance.slimeCount[26]++;
                    break;
                case 27:
                    DataManager.Instance.slimeCount[27]++;
                    break;
                case 28:
                    DataManager.Instance.slimeCount[28]++;
                    break;
                case 29:
                    DataManager.Instance.slimeCount[29]++;
                    break;
                case 30:
                    DataManager.Instance.slimeCount[30]++;
                    break;
                case 31:
                    DataManager.Instance.slimeCount[31]++;
                    break;
                case 32:
                    DataManager.Instance.slimeCount[32]++;
                    break;
                case 33:
                    DataManager.Instance.slimeCount[33]++;
                    break;
                case 34:
                    DataManager.Instance.slimeCount[34]++;
                    break;
                case 35:
                    DataManager.Instance.slimeCount[35]++;
                    break;
                case 36:
                    DataManager.Instance.slimeCount[36]++;
                    break;
                case 37:
                    DataManager.Instance.slimeCount[37]++;
                    break;
                case 38:
                    DataManager.Instance.slimeCount[38]++;
                    break;
                case 39:
                    DataManager.Instance.slimeCount[39]++;
                    break;
                case 40:
                    DataManager.Instance.slimeCount[40]++;
                    break;
                case 41:
                    DataManager.Instance.slimeCount[41]++;
                    break;
                case 42:
                    DataManager.Instance.slimeCount[42]++;
                    break;
                case 43:
                    DataManager.Instance.slimeCount[43]++;
                    break;
                case 44:
                    DataManager.Instance.slimeCount[44]++;
                    break;
                case 45:
                    DataManager.Instance.slimeCount[45]++;
                    break;
                default:
                    Debug.Log("Error");
                    break;
            }
        }
        else
        {
            // Decrement path used by merges, mirroring the increment cases above.
            switch (this.slimeNum)
            {
                case 0:
                    DataManager.Instance.slimeCount[0]--;
                    break;
                case 1:
                    DataManager.Instance.slimeCount[1]--;
                    break;
                case 2:
                    DataManager.Instance.slimeCount[2]--;
                    break;
                case 3:
                    DataManager.Instance.slimeCount[3]--;
                    break;
                case 4:
                    DataManager.Instance.slimeCount[4]--;
                    break;
                case 10:
                    DataManager.Instance.slimeCount[10]--;
                    break;
                case 11:
                    DataManager.Instance.slimeCount[11]--;
                    break;
                case 12:
                    DataManager.Instance.slimeCount[12]--;
                    break;
                case 13:
                    DataManager.Instance.slimeCount[13]--;
                    break;
                case 14:
                    DataManager.Instance.slimeCount[14]--;
                    break;
                case 15:
                    DataManager.Instance.slimeCount[15]--;
                    break;
                case 16:
                    DataManager.Instance.slimeCount[16]--;
                    break;
                case 17:
                    DataManager.Instance.slimeCount[17]--;
                    break;
                case 18:
                    DataManager.Instance.slimeCount[18]--;
                    break;
                case 19:
                    DataManager.Instance.slimeCount[19]--;
                    break;
                case 20:
                    DataManager.Instance.slimeCount[20]--;
                    break;
                case 21:
                    DataManager.Instance.slimeCount[21]--;
                    break;
                case 22:
                    DataManager.Instance.slimeCount[22]--;
                    break;
                case 23:
                    DataManager.Instance.slimeCount[23]--;
                    break;
                case 24:
                    DataManager.Instance.slimeCount[24]--;
                    break;
                case 25:
                    DataManager.Instance.slimeCount[25]--;
                    break;
                case 26:
                    DataManager.Instance.slimeCount[26]--;
                    break;
                case 27:
                    DataManager.Instance.slimeCount[27]--;
                    break;
                case 28:
                    DataManager.Instance.slimeCount[28]--;
                    break;
                case 29:
                    DataManager.Instance.slimeCount[29]--;
                    break;
                case 30:
                    DataManager.Instance.slimeCount[30]--;
                    break;
                case 31:
                    DataManager.Instance.slimeCount[31]--;
                    break;
                case 32:
                    DataManager.Instance.slimeCount[32]--;
                    break;
                case 33:
                    DataManager.Instance.slimeCount[33]--;
                    break;
                case 34:
                    DataManager.Instance.slimeCount[34]--;
                    break;
                case 35:
                    DataManager.Instance.slimeCount[35]--;
                    break;
                case 36:
                    DataManager.Instance.slimeCount[36]--;
                    break;
                case 37:
                    DataManager.Instance.slimeCount[37]--;
                    break;
                case 38:
                    DataManager.Instance.slimeCount[38]--;
                    break;
                case 39:
                    DataManager.Instance.slimeCount[39]--;
                    break;
                case 40:
                    DataManager.Instance.slimeCount[40]--;
                    break;
                case 41:
                    DataManager.Instance.slimeCount[41]--;
                    break;
                case 42:
                    DataManager.Instance.slimeCount[42]--;
                    break;
                case 43:
                    DataManager.Instance.slimeCount[43]--;
                    break;
                case 44:
                    DataManager.Instance.slimeCount[44]--;
                    break;
                case 45:
                    DataManager.Instance.slimeCount[45]--;
                    break;
                default:
                    Debug.Log("Error");
                    break;
            }
        }
       
    }
}
