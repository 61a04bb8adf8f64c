/*
 * Draws one main-tree level: icon, name, bonus, and whether it is passed (pastobj) or current
 * (Curobj). init stores the data and calls the virtual UPdateUI, which Panel_guoyuanUnit2
 * overrides. Unlocking upgrades the main tree, moves the camera to it and closes
 * Panel_guoyuanUnit's parent panel, either directly or through UPdateUI_N once a count reaches
 * MaxLookNum.
 */
using UnityEngine;
using UnityEngine.UI;
public class Panel_guoyuanUnit : MonoBehaviour
{
    public Image Img_iconBg;
    public Text Txt_name;
    public Text Txt_shouru;

    public MainTreenData data;
    public GameObject Curobj;
    public GameObject pastobj;

    /// <summary>
    /// Threshold from getFreeUnlockNum for the level cost while gold is short; protected so the
    /// subclass sets it too.
    /// </summary>
    protected int MaxLookNum = 0;

    public bool isload;


    public virtual void init(MainTreenData data)
    {
        if (!isload)
        {
            isload = true;
        }
        this.data = data;
        UPdateUI();

    }
    private void OnEnable()
    {
    }

    public virtual void UPdateUI()
    {
        // The as cast leaves a null sprite when the path loads nothing or a non-sprite.
        Img_iconBg.sprite = Resources.Load(data.TreenImagePath, typeof(Sprite)) as Sprite;
        Txt_name.text = data.Name;
        Txt_shouru.text = "x" + fruitTreesData.GetShowStr(data.bonus);
        int CurLLv = GameManager.Instance.dataManager.MainTreenLv;

        // Compared against MainTreenLv: lower is passed, equal is current, next and above show
        // neither marker.
        if (data.lv < CurLLv)
        {
            State3();
        }
        else if (data.lv == CurLLv)
        {
            State4();
        }
        else if (data.lv == CurLLv + 1)
        {
            if (GameManager.Instance.dataManager.getWhetherNEnough(data.consumption))
            {
                if (data.lv == CurLLv + 1)
                {
                    State1();
                }
                else
                {
                    State2();
                }
            }
            else
            {
                MaxLookNum = GameManager.Instance.dataManager.getFreeUnlockNum(data.consumption);
                Curobj.SetActive(false);
                pastobj.SetActive(false);
            }
        }
        else
        {
            State2();
        }
    }
    public void UPdateUI_N(int CurCompNum)
    {
        if (CurCompNum >= MaxLookNum)
        {
            // This path passes true, while BtnUnlockGs passes false.
            GameManager.Instance.dataManager.UPGraMaidenhairTree(true);
            Camera.main.GetComponent<CameraT>().MoveCamera(GameManager.Instance.buildingManager.MainTreen);
            UIManager.Instance.ClosePanel("Panel_guoyuan");
        }
        UPdateUI();
    }
    public void State1()
    {
        Curobj.SetActive(false);
        pastobj.SetActive(false);
    }
    public void State2()
    {
        Curobj.SetActive(false);
        pastobj.SetActive(false);
    }
    public void State3()
    {
        Curobj.SetActive(false);
        pastobj.SetActive(true);
    }
    public void State4()
    {
        Curobj.SetActive(true);
        pastobj.SetActive(false);
    }

    public void BtnUnlockGs()
    {
        GameManager.Instance.dataManager.UPGraMaidenhairTree(false);
        Camera.main.GetComponent<CameraT>().MoveCamera(GameManager.Instance.buildingManager.MainTreen);
        UIManager.Instance.ClosePanel("Panel_guoyuan");
        // Redraws after the upgrade so the view reads the new MainTreenLv.
        UPdateUI();
    }
}
