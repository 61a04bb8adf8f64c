/*
 * Drives each visitor through a fixed route: main tree, picking there, each orchard entry and its
 * pick point in turn, and finally the exit portal. The states are static shared instances that
 * keep no per-visitor data; positions, timers, targets and the current orchard id all live on the
 * visitors object passed in. visitors.SetState runs the new state's InitCurState at once, and
 * visitors.FixedUpdate calls the current state's Update every physics tick. The loop GotoOrchard →
 * GotopickPoint → collect repeats with PickFruitreesid one higher each time, until no orchard
 * exists for that id or the orchard is not growing anything.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Because every visitor shares these static instances, a field added to a state would be shared by
/// all visitors; per-visitor data belongs on visitors.
/// </summary>
public class StateMachine
{
    //访问主树的
    public static GoToMainTreen goToMainTreen = new GoToMainTreen();
    //采集主树的
    public static pickingMainTreen pickingMainTreen = new pickingMainTreen();

    //去果园入口
    public static GotoOrchard GotoOrchard = new GotoOrchard();

    //去采摘点
    public static GotopickPoint gotopickPoint = new GotopickPoint();

    //采摘
    public static collect collects = new collect();

    //开始离开
    public static Leave Leaves = new Leave();
    public virtual void InitCurState(visitors visitors)//初始化
    {

    }

    public virtual void Update(visitors visitors)
    {

    }

    public virtual void EndCurState(visitors visitors)//结束
    {

    }
}

//访问主树
public class GoToMainTreen : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
        visitors.visitorsTrans = visitors.transform;
        visitors.targetTrans = GameManager.Instance.buildingManager.MainTreen.GetChild(0);
        // Normalising, zeroing z and normalising again keeps movement in the 2D plane at full
        // speed, e.g. offset (3,0,4) → (0.6,0,0.8) → (0.6,0,0) → (1,0,0).
        visitors.MoveDir = (visitors.targetTrans.position - visitors.transform.position).normalized;
        visitors.MoveDir.z = 0;
        visitors.MoveDir.Normalize();
    }

    public override void Update(visitors visitors)
    {
        visitors.transform.position += Time.deltaTime * visitors.MoveSpeed * visitors.MoveDir;
        // Arrival is tested in 2D within 0.1 units, so one step must stay well under 0.2; at speed
        // 2 with a 0.02 s fixed step it is 0.04.
        if (Vector2.Distance(visitors.transform.position, visitors.targetTrans.position) < 0.1f)
        {
            // SetState runs the next state's InitCurState before this EndCurState, so an End that
            // reads visitor fields sees values the new state may already have changed.
            visitors.SetState(StateMachine.pickingMainTreen);
            EndCurState(visitors);
        }
    }

    public override void EndCurState(visitors visitors)
    {

    }

}


//主树采集
public class pickingMainTreen : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
        // Picking at the main tree always takes 1.5 s, whatever the orchard times are.
        visitors.pickingTime = 1.5f;
        visitors.Timeter = 0;
        visitors.Img_jindu.transform.parent.gameObject.SetActive(true);


        // The side comes from the last move direction; x exactly 0 picks the right-hand animation.
        if (visitors.MoveDir.x < 0)
        {
            visitors.PlayAnim("caizhai_left");
        }
        else
        {
            visitors.PlayAnim("caizhai_right");
        }
    }

    public override void Update(visitors visitors)
    {
        visitors.Timeter += Time.deltaTime;
        // The ratio rises from 0 towards 1 and can go slightly past 1 on the last tick;
        // Image.fillAmount clamps it to 0–1.
        visitors.Img_jindu.fillAmount = visitors.Timeter / visitors.pickingTime;
        if (visitors.Timeter >= visitors.pickingTime)
        {
            visitors.SetState(StateMachine.GotoOrchard);
            EndCurState(visitors);
        }
    }

    public override void EndCurState(visitors visitors)
    {
        visitors.Img_jindu.transform.parent.gameObject.SetActive(false);
        // Random.Range with ints gives 0–99, so this is a 15% chance.
        if (Random.Range(0, 100) < 15)//弹出提示信息
        {
            visitors.PopTip(0);
        }
    }
}


// 去果园入口

public class GotoOrchard : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
        // PickFruitreesid is raised after each pick, so the visitor moves on to the next orchard;
        // past the last orchard it leaves.
        Orchard mOrchard;
        if (!GameManager.Instance.buildingManager.DicTionOrchard.TryGetValue(visitors.PickFruitreesid, out mOrchard))
        {
            visitors.SetState(Leaves);
            // Returning here keeps the null mOrchard from being used below; Leave's InitCurState
            // has already set the portal as the target.
            return;
        }
        visitors.targetTrans = mOrchard.OrchardEntryPoint;
        visitors.MoveDir = visitors.targetTrans.position - visitors.transform.position;
        visitors.MoveDir.z = 0;
        visitors.MoveDir.Normalize();
        // An orchard with nothing growing sends the visitor away; Leave's InitCurState then
        // replaces the direction worked out above.
        if (mOrchard.GrowingNumber == 0)
        {
            visitors.SetState(Leaves);
        }
    }

    public override void Update(visitors visitors)
    {
        visitors.transform.position += Time.deltaTime * visitors.MoveSpeed * visitors.MoveDir;
        if (Vector2.Distance(visitors.transform.position, visitors.targetTrans.position) < 0.1f)
        {
            visitors.SetState(StateMachine.gotopickPoint);
            EndCurState(visitors);
        }
    }

    public override void EndCurState(visitors visitors)
    {

    }

}


//去采摘点

public class GotopickPoint : StateMachine
{

    public override void InitCurState(visitors visitors)
    {
        // The indexer throws if the id is missing; this state is only entered from GotoOrchard
        // after TryGetValue found the same id.
        visitors.orchard = GameManager.Instance.buildingManager.DicTionOrchard[visitors.PickFruitreesid];
        visitors.targetTrans = visitors.orchard.traverseTransformList(visitors.transform.position);
        // A null point from traverseTransformList sends the visitor to Leave.
        if (visitors.targetTrans == null)
        {
            if (Random.Range(0, 100) < 15)//弹出提示信息
            {
                visitors.PopTip(visitors.PopTipTxts.Length-1);
            }
            // Leave's InitCurState sets targetTrans to the exit portal, so the lines below aim at
            // the portal rather than reading a null target.
            visitors.SetState(Leaves);
        }
        visitors.MoveDir = visitors.targetTrans.position - visitors.transform.position;
        visitors.MoveDir.z = 0;
        visitors.MoveDir.Normalize();
    }

    public override void Update(visitors visitors)
    {
        visitors.transform.position += Time.deltaTime * visitors.MoveSpeed * visitors.MoveDir;
        if (Vector2.Distance(visitors.transform.position, visitors.targetTrans.position) < 0.1f)
        {
            visitors.SetState(StateMachine.collects);
            EndCurState(visitors);
        }
    }

    public override void EndCurState(visitors visitors)
    {

    }
}
//采摘
public class collect : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
        visitors.Img_jindu.transform.parent.gameObject.SetActive(true);
        if (visitors.orchard == null)
        {
            Debug.Log("id:" + visitors.id + "顾客有信息丢失（orchard），请注意！采集id:" + visitors.PickFruitreesid);
            visitors.orchard = GameManager.Instance.buildingManager.DicTionOrchard[visitors.PickFruitreesid];
        }

        // The time is looked up by orchard id; visitors.UpdatePickingTime can replace it in the
        // middle of a pick, and the bar follows the new value.
        visitors.pickingTime = GameManager.Instance.buildingManager.GetCurFruittreesPickingTime(visitors.PickFruitreesid);

        visitors.Timeter = 0;
        if (visitors.MoveDir.x < 0)
        {
            visitors.PlayAnim("caizhai_left");
        }
        else
        {
            visitors.PlayAnim("caizhai_right");
        }

        visitors.CloseTip();
    }

    public override void Update(visitors visitors)
    {
        visitors.Timeter += Time.deltaTime;
        visitors.Img_jindu.fillAmount = visitors.Timeter / visitors.pickingTime;
        if (visitors.Timeter >= visitors.pickingTime)
        {
            // The current point is passed before the id is raised; EndCurState's
            // SetState(GotoOrchard) then looks up the next orchard, e.g. id 2 → 3.
            visitors.orchard.collectComp(visitors.targetTrans);
            visitors.PickFruitreesid++;
            // EndCurState itself switches the state, so unlike the other states no SetState comes
            // before it here.
            EndCurState(visitors);
            
        }

    }

    public override void EndCurState(visitors visitors)
    {
        if (Random.Range(0, 100) < 15)//弹出提示信息
        {
            // visitors.orchard still refers to the orchard just picked, so orchard id 2 shows tip
            // entry 3.
            visitors.PopTip(visitors.orchard.data.id+1);
        }
        GameManager.Instance.panel_Main.flyHbNode.GeneFlyHb();
        // The gold added and the amount shown both come from the same orchard's getSellingPrice.
        visitors.pickingComp();
        visitors.PopGold(fruitTreesData.GetShowStr(visitors.orchard.getSellingPrice()));
        visitors.SetState(StateMachine.GotoOrchard);
        visitors.Img_jindu.transform.parent.gameObject.SetActive(false);
        //完成区任务
        GameManager.Instance.dataManager.CompDailyTask(TaskLabel.SellFruit);
        GameManager.Instance.dataManager.CompAchievementTask(TaskLabel.cumSellFruit);
        GameManager.Instance.dataManager.CompSevenDaysTask(TaskLabel.SellFruit);
        GameManager.Instance.dataManager.CompTenDaysTask(TaskLabel.SellFruit);
    }

}




// 采集完成准备离开

public class Leave : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
        visitors.targetTrans = GameManager.Instance.buildingManager.portalLeave;
        visitors.MoveDir = visitors.targetTrans.position - visitors.transform.position;
        visitors.MoveDir.z = 0;
        visitors.MoveDir.Normalize();
    }

    public override void Update(visitors visitors)
    {
        visitors.transform.position += Time.deltaTime * visitors.MoveSpeed * visitors.MoveDir;
        if (Vector2.Distance(visitors.transform.position, visitors.targetTrans.position) < 0.1f)
        {
            EndCurState(visitors);
        }
    }

    public override void EndCurState(visitors visitors)
    {
        // hiddenObj plays the disappear animation and returns the visitor to the pool half a
        // second later.
        GameManager.Instance.visitorsManager.hiddenObj(visitors.id);
        // With both speeds set to 1, the next init keeps 1 as the base, so a 50 bonus gives 1.5
        // rather than 3.
        visitors.MoveSpeed = 1;
        visitors.BaseSpeed = 1;
        // isComp stops FixedUpdate from calling Update again, so the arrival branch cannot run
        // twice.
        visitors.isComp = true;
    }
}


/// <summary>
/// Every hook is empty, so a visitor given this state stays still.
/// </summary>
public class Idle : StateMachine
{
    public override void InitCurState(visitors visitors)
    {
       
    }

    public override void Update(visitors visitors)
    {
     
    }

    public override void EndCurState(visitors visitors)
    {
      
    }
}
