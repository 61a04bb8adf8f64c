/*
 * Holds one visitor's state: its current state object, orchard id, timers, speed and UI nodes.
 * init resets it and starts it toward the main tree, holding it still until Show 0.9 s later;
 * FixedUpdate then plays the walking animation and runs the current state's Update each tick. The
 * states call back into it to move, animate, show tips and gold and pay out. While enabled it
 * listens to GameManager's OnActionUpdateVis so picking times can change mid-pick.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class visitors : MonoBehaviour
{
    /// <summary>
    /// Entry 0 is shown after the main tree, the last when no pick point is free, and the ones
    /// between by orchard id plus one.
    /// </summary>
    public static string[] PopTipTxts = new string[] {"免费试吃，爽歪歪啊！", "梨子不错，多摘点！", "苹果不错，多摘点！", "桃子不错，多摘点！", "杏子不错，多摘点！", "柠檬不错，多摘点！", "芒果不错，多摘点！", "石榴不错，多摘点！", "李子不错，多摘点！", "橘子不错，多摘点！", "柿子不错，多摘点！", "人太多了，老板，种树或者加速啊！" };


    public int id;//游客ID
    public bool isHidden;//是否已隐藏
    public float MoveSpeed;//移动速度
    public float BaseSpeed;//加成前的移动速度
    public Vector3 MoveDir;//移动方向
    public bool MoveComplete;//移动到位
    public Image Img_jindu;//状态进度
    public GameObject qipao;//气泡
    public Text qipaoTxt;//气泡文本
    public GameObject Goldnode;//金币节点
    public Text Goldnum;//金币数量

    public int StateIndex;//游客状态下标
    public int PickFruitreesid;//采摘id
    public StateMachine stateMachine;//状态机
    public Transform visitorsTrans;//自身位置
    public Transform MainTreeen;//起始位置
    public Transform targetTrans;//目标位置
    public float pickingTime;//采摘时间
    public float Timeter;//计时器
    public Orchard orchard;//果树园
    public bool isComp;//结束

    public SkeletonAnimation skeletonAnimation;
    public bool isLoad;
    private void OnEnable()
    {
        // OnEnable and OnDisable pair the subscription, so a disabled visitor is not refreshed.
        GameManager.Instance.OnActionUpdateVis += UpdatePickingTime;
    }
    private void OnDisable()
    {
        GameManager.Instance.OnActionUpdateVis -= UpdatePickingTime;
    }
    public void init(int id)
    {
        this.id = id;
        // Child lookups run only on the first init; pooled visitors re-initialised by
        // visitorsManager reuse them. Goldnode is not looked up, so it has to be set already.
        if (!isLoad)
        {
            Img_jindu = transform.Find("Canvas/jindutiao/Img_jindu").GetComponent<Image>();
            qipao = transform.Find("Canvas/qipao").gameObject;
            qipaoTxt = qipao.transform.Find("Txt1").GetComponent<Text>();
            skeletonAnimation = GetComponent<SkeletonAnimation>();
            Goldnode.SetActive(false);
            isLoad = true;
        }
        SetState(StateMachine.goToMainTreen);
        qipao.SetActive(false);
        Img_jindu.transform.parent.gameObject.SetActive(false);
        if (MoveSpeed == 0)
        {
            MoveSpeed = 2;
        }
        if (BaseSpeed == 0)
        {
            BaseSpeed = MoveSpeed;
        }
        float AddSpeed = GameManager.Instance.buildingManager.getSpeedUp() / 100f;
        // A percentage bonus, e.g. speed 2 with a 50 bonus gives 3. Each re-init applies it afresh
        // to the speed before any bonus.
        MoveSpeed = BaseSpeed + BaseSpeed * AddSpeed;

        PickFruitreesid = 0;
        // isComp holds FixedUpdate's state updates while the one-shot appear animation plays; Show
        // clears it 0.9 s later.
        isComp = true;
        Setskin();
        skeletonAnimation.state.SetAnimation(0, "appear", false);
        Invoke("Show", 0.9f);
    }


    public void Show()
    {
        isComp = false;
    }


    public void FixedUpdate()
    {
        // Depth is updated every tick, even while isComp holds the visitor still.
        depthSet(transform.position);

        if (stateMachine == null || isComp)
        {
            return;
        }
        PlayMoveAnim();
        stateMachine.Update(this);
    }

    public void depthSet(Vector3 Pos)
    {
        GameManager.depthSet(transform.position, transform);
    }

    public Vector3 MoveL;

    public void PlayMoveAnim()
    {
        // Skipping unchanged directions keeps a picking animation running, since PickingMainTreen
        // and collect leave MoveDir as it was; resetting it every tick would also restart the walk
        // loop.
        if (MoveL == MoveDir)
        {
            return;
        }
        // A direction with x exactly 0 leaves the current animation playing.
        if (MoveDir.x > 0)
        {
            PlayAnim("move_right");
        }

        if (MoveDir.x < 0)
        {
            PlayAnim("move_left");
        }
        MoveL = MoveDir;

    }

    public void PlayAnim(string animName)
    {
        skeletonAnimation.state.SetAnimation(0, animName, true);
    }

    public void Setskin()
    {
        // Integer Random.Range excludes its upper bound, so the skin is one of "01" to "08".
        int i = Random.Range(1, 9);
        skeletonAnimation.initialSkinName = "0"+i.ToString();
        skeletonAnimation.Initialize(true);
    }

    public void SetState(StateMachine stateMachine)
    {
        this.stateMachine = stateMachine;
        // Init runs at once, so a state whose Init calls SetState again, as GotoOrchard does, ends
        // with the inner state in place.
        stateMachine.InitCurState(this);
    }

    public void UPdateState()
    {

    }

    public void pickingComp()
    {
        GameManager.Instance.AddGold(orchard.getSellingPrice(), transform);
    }

    //提示弹窗
    public void PopTip(int PopTxtIndex)
    {
        qipao.SetActive(true);
        // The index has to lie within PopTipTxts; a larger one throws.
        qipaoTxt.text = PopTipTxts[PopTxtIndex];
    }
    public void CloseTip()
    {
        qipao.SetActive(false);
    }

    public void PopGold(string Gold)
    {
        Goldnode.SetActive(true);
        Goldnum.text = Gold;
        // Each call schedules its own HideGold, so an early hide from an earlier call can cut a
        // later display short.
        Invoke("HideGold", 1f);
    }

    public void HideGold()
    {
        Goldnode.SetActive(false);
    }
    public void UpdatePickingTime(int id)
    {
        // The event's id argument is ignored; the time is looked up for the visitor's current
        // orchard id.
        pickingTime = GameManager.Instance.buildingManager.GetCurFruittreesPickingTime(PickFruitreesid);
    }
}
