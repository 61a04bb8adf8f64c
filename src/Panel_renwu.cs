/*
 * Task panel with daily and achievement tabs. The two tab buttons swap both the tab highlight
 * objects and the content roots, and Init always opens on the daily tab. While the panel is
 * enabled, it listens to the data manager's task-completion event and recomputes the daily and
 * achievement red dots.
 */
using DG.Tweening;

using UnityEngine;
using UnityEngine.UI;

public class Panel_renwu : PanelBase
{

   public GameObject Gth_meiri;


   public GameObject Gth_chengjiu;


   public GameObject Gth_teshu;



   public Button ColoseBtn;

   [Space(20)]

   public Button dailyTaskBtn;
   public Button achievementTaskBtn;
   public GameObject dailyTaskConnt;
   public GameObject achievementTaskConnt;
   public override void Init()
   {
      // Listeners are wired once, while the tab reset below runs on every Init.
      if (isLoad==false)
      {
         ColoseBtn.onClick.AddListener(ClosePanel);
         dailyTaskBtn.onClick.AddListener(btn_dailyTaskBtn);
         achievementTaskBtn.onClick.AddListener(btn_achievementTaskBtn);
         isLoad = true;
      }
      btn_dailyTaskBtn();
   }

   public void OnEnable()
   {

      // Subscribing here and unsubscribing in OnDisable keeps one handler while the panel is shown
      // and none while it is hidden.
      GameManager.Instance.dataManager.OnActionTaskComp += UpdateRedDot;


   }


   private void OnDisable()
   {




      GameManager.Instance.dataManager.OnActionTaskComp -= UpdateRedDot;
   }

   public void tasktask(string event_id)
   {
      update_Gth();
   }

   public void btn_dailyTaskBtn()
   {
      Gth_meiri.SetActive(true);
      Gth_chengjiu.SetActive(false);

      dailyTaskConnt.SetActive(true);
      achievementTaskConnt.SetActive(false);
   }

   public void btn_achievementTaskBtn()
   {
      Gth_meiri.SetActive(false);
      Gth_chengjiu.SetActive(true);

      dailyTaskConnt.SetActive(false);
      achievementTaskConnt.SetActive(true);
   }

   public void update_Gth()
   {


   }


   public void ClosePanel()
   {
      Hide();
   }



   public void UpdateRedDot()
   {
      GameManager.Instance.dataManager.GetShowDayRedDot();
      GameManager.Instance.dataManager.GetShowAchievementRedDot();
   }

}
