/*
 * Base behaviour for panels managed by UIManager. Show and Shows activate the panel and move it
 * under showRoot or FlyHBGoldNode, Hide moves it back under hideRoot, and the Init overloads and
 * getDataHS are empty hooks for subclasses.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class PanelBase : MonoBehaviour
{
    public bool isLoad;
    public string panelName; //这个界面的名字
    public Btn_LongPress Btn_LongPressi;

    /// <summary>
    /// Wires events to the button's Btn_LongPress. Buttons without one are left unchanged.
    /// </summary>
    public void InitBtn_LongPressi(System.Action events, Button button)
    {
        Btn_LongPressi = button.GetComponent<Btn_LongPress>();
        if (Btn_LongPressi == null)
        {
            return;
        }
        Btn_LongPressi.onlickBtn = events;
    }
    public virtual void Init()
    {


    }
    public virtual void Init(params object[] args)
    {

    }



    public virtual void Shows(params object[] args)
    {
        gameObject.SetActive(true);
        transform.SetParent(UIManager.Instance.FlyHBGoldNode);
    }

    public virtual void Show(params object[] args)
    {
        gameObject.SetActive(true);
        transform.SetParent(UIManager.Instance.showRoot);
    }

    public virtual void Hide()
    {
        // Without an Animator the panel hides at once. With one, it plays close_windows and stays
        // active for 0.5 s, so activeSelf is still true during that time.
        var anim = gameObject.GetComponent<Animator>();
        if (anim == null)
        {
            gameObject.SetActive(false);
            transform.SetParent(UIManager.Instance.hideRoot);
        }
        else
        {
            anim.Play("close_windows");
            // Called by name, so renaming InvokeClose breaks the delayed close without any
            // compile error.
            Invoke("InvokeClose", 0.50f);
           
        }


        

    }
    public void InvokeClose()
    {
        gameObject.SetActive(false);
        transform.SetParent(UIManager.Instance.hideRoot);
    }

    public virtual void Unload()
    {
        Destroy(gameObject);
    }

    public void PlayBtnAudio()
    {
        AudioManager.Instance.PlaySound("btn");
    }

    public virtual string getDataHS()
    {

        return "";
    }
}
