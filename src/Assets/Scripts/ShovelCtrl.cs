/*
 * A clicked shovel digs once: unless the click hits UI or the hunt menu is open, it plays its dig
 * animation and spends one spawned shovel, or shows the slime-limit dialog at the slime cap.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class ShovelCtrl : MonoBehaviour
{
    bool isTouch = false;
    public GameObject slime;
    public Transform slimePosition;
    Animator shovelAnim;

    /// <summary>
    /// True when the current EventSystem finds any UI under the mouse, so UI clicks don't also dig.
    /// </summary>
    bool IsPointerOverUIObject()
    {
        PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
        eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);

        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventDataCurrentPosition, results);

        return results.Count > 0;
    }

    private void Awake()
    {
        shovelAnim = GetComponent<Animator>();
    }
    void OnMouseDown()
    {
        if (IsPointerOverUIObject() || GoToHuntCtrl.openHuntSelectMenu)
        {
            return;
        }
        
        // On the first tutorial touch this runs before the cap check, so the tutorial still
        // advances even if digging is refused.
        if (isTouch == false && DataManager.Instance.tutorial)
        {
            GameObject.FindGameObjectWithTag("Finger").GetComponent<FingerCtrl>().SendMessage("DestroyItself");
            GameObject.FindGameObjectWithTag("GAMEMANAGER").GetComponent<GameManager>().SendMessage("TutorialMerge");
        }
        if (isTouch == false && SellController.isCurrentSlimeMax == false)
        {
            // Disabling the collider blocks further clicks, so each shovel is counted and dug only
            // once.
            GetComponent<BoxCollider2D>().enabled = false;
            SoundManager.Instance.DigSound();
            DataManager.Instance.spawnShovelNum -= 1;
            shovelAnim.SetTrigger("Dig");
            isTouch = true;
        }
        else
        {
            SoundManager.Instance.ClickSound();
            GameObject.FindGameObjectWithTag("GAMEMANAGER").GetComponent<GameManager>().SendMessage("SlimeMaxDialogOpen");
        }
    }

    void DestroySelf()
    {
        Destroy(gameObject);
    }

    void InstantiateSlime()
    {
        // The slime takes the shovel's rotation, not the marker's.
        Instantiate(slime, slimePosition.position, transform.rotation);
    }
}
