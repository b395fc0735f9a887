/*
 * Keeps one sound player alive across scene loads and plays background music and sound effects
 * through it. Awake keeps the first instance in the static field and destroys the object of any
 * later copy. Start picks a random scene-0 music clip. Each scene load picks a new clip by build
 * index, and scene 1 chooses by DataManager.Instance.choicedEnemySpace. Every effect method calls
 * PlayOneShot on the shared SFXSource, so effects can overlap without replacing its clip.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake to run and read through Instance.
    /// </summary>
    private static SoundManager instance;
    public AudioSource BGMSource;
    public AudioClip[] scene0BGM;
    public AudioClip[] scene1BGM;

    public AudioSource SFXSource;
    public AudioClip clickClip;
    public AudioClip errorClip;
    public AudioClip buyClip;
    public AudioClip evolutionClip;
    public AudioClip digClip;
    public AudioClip pooStartClip;
    public AudioClip cureClip;
    public AudioClip[] hitClip;
    public AudioClip criticalClip;
    public AudioClip achievementClip;
    public AudioClip randomBoxClip;
    public AudioClip waterAttack;
    public AudioClip fireAttack;
    public AudioClip flowerAttack;
    public AudioClip specialEvolutionClip;

    //미사일 공격 관련
    public AudioClip BRAttackClip;
    public AudioClip BGAttackClip;
    public AudioClip RGAttackClip;
    public AudioClip BBAttackClip;
    public AudioClip RRAttackClip;
    public AudioClip GGAttackClip;
    public static SoundManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// Registering before any duplicate check means a scene that brings its own copy loses that
    /// copy and keeps the original.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            DontDestroyOnLoad(this.gameObject);
            instance = this;
        }
        else
        {
            DestroyObject(this.gameObject);
        }
    }

    void Start()
    {
        // The integer Random.Range excludes its upper bound, so a three-clip array yields index 0,
        // 1 or 2.
        BGMSource.clip = this.scene0BGM[Random.Range(0, scene0BGM.Length)];
        // Stop followed by Play starts the newly assigned clip from its beginning.
        BGMSource.Stop();
        BGMSource.Play();
    }

    public void ClickSound()
    {
        SFXSource.PlayOneShot(this.clickClip);
    }
    public void ErrorSound()
    {
        SFXSource.PlayOneShot(this.errorClip);
    }
    public void BuySound()
    {
        SFXSource.PlayOneShot(this.buyClip);
    }
    public void EvolutionSound()
    {
        SFXSource.PlayOneShot(this.evolutionClip);
    }
    public void DigSound()
    {
        SFXSource.PlayOneShot(this.digClip);
    }
    public void PooSound()
    {
        // The second argument scales this clip's volume to 30 percent of the source's volume.
        SFXSource.PlayOneShot(this.pooStartClip, 0.3f);
    }
    public void CureSound()
    {
        SFXSource.PlayOneShot(this.cureClip);
    }
    public void HitSound()
    {
        // A hit clip is picked at random on each call, so repeated hits vary.
        int i = Random.Range(0, this.hitClip.Length);
        SFXSource.PlayOneShot(this.hitClip[i], 0.7f);
    }
    public void CriticalSound()
    {
        SFXSource.PlayOneShot(this.criticalClip);
    }
    public void AchievementSound()
    {
        SFXSource.PlayOneShot(this.achievementClip);
    }

    public void RandomboxSound()
    {
        SFXSource.PlayOneShot(this.randomBoxClip);
    }

    public void WaterAttackSound()
    {
        SFXSource.PlayOneShot(this.waterAttack);
    }
    public void FireAttackSound()
    {
        SFXSource.PlayOneShot(this.fireAttack);
    }
    public void FlowerAttackSound()
    {
        SFXSource.PlayOneShot(this.flowerAttack);
    }

    public void SpecialEvolutionSound()
    {
        SFXSource.PlayOneShot(this.specialEvolutionClip);
    }

    //미사일 공격 사운드
    public void BRAttackSound()
    {
        SFXSource.PlayOneShot(this.BRAttackClip);
    }
    public void BGAttackSound()
    {
        SFXSource.PlayOneShot(this.BGAttackClip);
    }
    public void RGAttackSound()
    {
        SFXSource.PlayOneShot(this.RGAttackClip);
    }
    public void BBAttackSound()
    {
        SFXSource.PlayOneShot(this.BBAttackClip);
    }
    public void RRAttackSound()
    {
        SFXSource.PlayOneShot(this.RRAttackClip);
    }
    public void GGAttackSound()
    {
        SFXSource.PlayOneShot(this.GGAttackClip);
    }

    //씬이 로드된 후 호출되는 함수
    void OnLevelWasLoaded(int level)
    {
        // level is the build index of the scene that was just loaded. Scenes other than 0 and 1
        // keep the current music.
        if (level == 0)
        {
            BGMSource.clip = this.scene0BGM[Random.Range(0, scene0BGM.Length)];
            BGMSource.Stop();
            BGMSource.Play();
        }
        else if (level == 1)
        {
            // Values below 7 pick index 0, 1 or 2 at random, so 6 gives Random.Range(0, 3). Values
            // of 7 or more play index 3, so scene1BGM needs at least four clips.
            if(DataManager.Instance.choicedEnemySpace<7)
            {
                BGMSource.clip = this.scene1BGM[Random.Range(0, 3)];
                BGMSource.Stop();
                BGMSource.Play();
            }
            else
            {
                BGMSource.clip = this.scene1BGM[3];
                BGMSource.Stop();
                BGMSource.Play();
            }
            
        }

    }
}
