/*
 * Moves a special NPC along three child points of NodeDoton: it appears at child 0, walks to child
 * 1 and waits there with its button shown, then, after LEAVE, walks to child 2 and disappears.
 * init resets the flags, picks the next of two skins and starts the appear animation; Show starts
 * walking 0.9 s later. FixedUpdate moves it along the direction SetPos computes for child
 * nodeIndex, and LEAVE asks visitorsManager to run init again ten seconds later.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class adventureNpc1 : MonoBehaviour
{
    /// <summary>
    /// Starting at -1 makes the first init use 0; later calls alternate 0, 1, 0, 1.
    /// </summary>
    public int rewardIndex = -1;
    public SkeletonAnimation skeletonAnimation;
    public Transform NodeDoton;
    public int nodeIndex;
    public Vector3 MoveDir;
    public bool isArrive;
    public bool isplayMove;
    public bool isleave;
    public bool isMove;
    public float MoveSpeed;
    public Button Img_bg;
    public bool isLoad;
    visitorsManager visitorsManager;
    public void init(Transform NodeDoton, visitorsManager visitorsManager)
    {
        this.NodeDoton = NodeDoton;
        this.visitorsManager = visitorsManager;
        transform.position = NodeDoton.GetChild(0).position;
        gameObject.SetActive(true);

        isplayMove = false;
        isArrive = false;
        isleave = false;
        isMove = false;

        skeletonAnimation = GetComponent<SkeletonAnimation>();
        nodeIndex = 1;
        // A speed set in the inspector is kept; only 0 falls back to 2.
        if (MoveSpeed == 0)
        {
            MoveSpeed = 2;
        }
        Invoke("Show", 0.9f);

        // nodeIndex is 1 here, so the first direction aims at child 1.
        SetPos();

        rewardIndex++;
        if (rewardIndex == 2)
        {
            rewardIndex = 0;
        }
        Setskin();
        // Set after Setskin, whose re-initialise rebuilds the animation state and would drop it.
        skeletonAnimation.state.SetAnimation(0, "appear", false);
        if(!isLoad)
        {
            isLoad = true;
        }

        Img_bg.gameObject.SetActive(false);
    }

    public void Show()
    {
        isplayMove = true;
        PlayMoveAnim();
    }

    public void PlayMoveAnim()
    {
        if (MoveDir.x > 0)
        {
            PlayAnim("move_right");
        }

        if (MoveDir.x < 0)
        {
            PlayAnim("move_left");
        }

    }

    public void Setskin()
    {
        // Skin "10" or "11", following rewardIndex.
        int values = 10  + rewardIndex;
        skeletonAnimation.initialSkinName = values.ToString();
        skeletonAnimation.Initialize(true);
    }

    public void PlayAnim(string animName)
    {
        skeletonAnimation.state.SetAnimation(0, animName, true);
    }


    public void FixedUpdate()
    {
        // isMove is set on reaching child 2 and stops all movement and depth updates until the
        // next init clears it.
        if (isMove)
        {
            return;
        }

        if (isplayMove && !isArrive)
        {
            transform.position += Time.deltaTime * MoveSpeed * MoveDir;
            if (Vector2.Distance(transform.position, NodeDoton.GetChild(1).position) < 0.1f)
            {
                isArrive = true;
                PlayAnim("idle");
                Img_bg.gameObject.SetActive(true);
                // SetPos in LEAVE then aims at child 2.
                nodeIndex = 2;
            }
        }

        // This branch does not check isArrive, so LEAVE before arrival turns the NPC toward child
        // 2 at once.
        if (isleave)
        {
            Img_bg.gameObject.SetActive(false);
            transform.position += Time.deltaTime * MoveSpeed * MoveDir;
            if (Vector2.Distance(transform.position, NodeDoton.GetChild(2).position) < 0.1f)
            {
                isMove = true;
                CompMove();
            }
        }

        GameManager.depthSet(transform.position, transform);
    }


    public void LEAVE()
    {
        SetPos();
        isleave = true;
        PlayMoveAnim();
        // The NPC hides 0.9 s after reaching child 2; ten seconds after LEAVE, Geneadventurenpc
        // runs init on it again.
        Invoke("GeneNpc1", 10);
    }

    public void GeneNpc1()
    {
        visitorsManager.Geneadventurenpc();
    }


    public void OpenPanel()
    {
        UIManager.Instance.OpenPanel("Panel_qiyu");
    }

    public void SetPos()
    {
        Vector3 PosT = NodeDoton.GetChild(nodeIndex).position;

        MoveDir = PosT - transform.position;

        MoveDir.z = 0;
        MoveDir.Normalize();

    }


    public void CompMove()
    {
        PlayAnim("disappear");
        Invoke("hide", 0.9f);
    }



    public void hide()
    {
        gameObject.SetActive(false);
    }

}
