/*
 * Holds the scene references that the managers read. On enable it hands itself to GameManager and
 * then to AudioManager, which takes its AudioSources from these fields, and then sets depth for
 * each ZshaftNode.
 */
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;

public class Game: MonoBehaviour
{
    public Transform CrchaTrans;

    public visitorsManager visitorsManager;

    public Panel_Main Panel_Main;

    public Transform portalNode;

    public Transform MainTreen;

    public zhuangshiManager zhuangshiManager;

    public AudioSource MusicPlayer;

    public List<AudioSource> SoundPlayerList;

    public AudioSource DriftPlayer;

    public List<AudioSource> DanqiPitchPlayerList;

    public List<Transform> ZshaftNode;
    public float Zmin;
    public float Zmax;
    public void OnEnable()
    {
        //初始化管理器
        GameManager.Instance.Init(this);
        AudioManager.Instance.LoadAudioSource(this);
        for (int i = 0; i < ZshaftNode.Count; i++)
        {
            GameManager.depthSet(ZshaftNode[i].position,ZshaftNode[i]);
        }
    }


    SkeletonAnimation skeletonAnimation;

    public void PlayAnim(SkeletonAnimation skeletonAnimation)
    {
        this.skeletonAnimation= skeletonAnimation;
        // Invoke finds PlayIdle by name after 1.34 s. Only one skeleton is stored, so a second
        // call within that time makes both pending calls switch the latest one to idle.
        Invoke("PlayIdle", 1.34f);
    }

    public void PlayIdle()
    {
        skeletonAnimation.state.SetAnimation(0, "idle", true);
    }
}
