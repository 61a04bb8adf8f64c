/*
 * Extends the day row with task progress and claim buttons. Init saves the task data, the day
 * number and today's index in fields, fills the texts and slider, then shows at most one of four
 * buttons. UPdateUI reruns the same button choice from those saved fields with fresh progress
 * numbers, and OnEnable calls it whenever the row is shown again. Claiming goes through the task
 * data's GetRewards and then redraws.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
///区分 每日 成就 7次 
///所使用的生成ui
/// </summary>
public class Panel_qitixianUnitA : Panel_qitixianUnit
{
   //描述标签
   public Text TaskDescribe;

   //进度条显示
   public Slider slider;


   public Text slider_max;

   public Text slider_min;



   //领取的按钮
   public Button but_tixianRes;

   public Button but_tixianhui;

   public Button but_tixianIng;




   public Button but_HaveReceive;
   //data记录
   public TaskDataIns taskDataIns;







   /// <summary>
   /// Guards listener wiring in OnEnable, so re-enabling the row does not add the same click
   /// handlers again.
   /// </summary>
   public bool isLoad;

   /// <summary>
   /// Day and CurGameDay are kept so UPdateUI can repeat Init's button choice without arguments.
   /// </summary>
   private int Day;

   private int CurGameDay;
   public void OnEnable()
   {
      //UI刷新的时候
      if (taskDataIns != null)
      {
         UPdateUI();
      }

      if (isLoad==false)
      {
         //自己领取
         but_tixianRes.onClick.AddListener(Btn_receive);
         but_tixianIng.onClick.AddListener(btntixianIng);
         isLoad = true;
      }

   }

   /// <summary>
   /// The in-progress button only closes the seven-day panel by name through UIManager.
   /// </summary>
   private void btntixianIng()
   {
      UIManager.Instance.ClosePanel("Panel_qitixian");
   }


   //初始化_提现链接类型。描述提现文案，徐彻状态，页面是否为空

   public override void Init(int Day, TaskDataIns taskDataIns, int CurGameDay,bool isMingri)
   {

      this.taskDataIns = taskDataIns;

      this.Day = Day;

      this.CurGameDay = CurGameDay;

      //数值文案
      dayTxt.text = Day.ToString();

      qian.text = (taskDataIns.data.QuestRewards/1000).ToString();

      // Description, target count and unit are joined with no spaces, for example a target of 10
      // placed between the description and the unit.
      TaskDescribe.text = $"{taskDataIns.data.TaskDescription}{taskDataIns.data.MaxCompNum}{taskDataIns.data.Taskunit}";


      //数值文案
      slider.maxValue = taskDataIns.data.MaxCompNum;
      slider.value = taskDataIns.CurCompNum;





      slider_max.text = taskDataIns.data.MaxCompNum.ToString();
      slider_min.text = taskDataIns.CurCompNum.ToString();

      //button状态判断


      if (Day - 1 < CurGameDay)
      {
         but_tixianRes.gameObject.SetActive(false);

         Debug.Log("过期");
         but_tixianhui.gameObject.SetActive(true);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);

         return;
      }
      else if (Day == CurGameDay)
      {
         but_tixianRes.gameObject.SetActive(false);
         but_tixianhui.gameObject.SetActive(false);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);
         return;
      }
      else if (Day - 1 == CurGameDay)
      {
         if (taskDataIns.isComplete== false)
         {

            but_tixianRes.gameObject.SetActive(false);
            but_tixianhui.gameObject.SetActive(false);

            but_tixianIng.gameObject.SetActive(true);

            but_HaveReceive.gameObject.SetActive(false);

         }
         else
         {
            if (taskDataIns.isComplete== true&&taskDataIns.isReceive== false)
            {


               but_tixianRes.gameObject.SetActive(true);
               but_tixianhui.gameObject.SetActive(false);

               but_tixianIng.gameObject.SetActive(false);

               but_HaveReceive.gameObject.SetActive(false);

            }
            else
            {
               but_tixianRes.gameObject.SetActive(false);
               but_tixianhui.gameObject.SetActive(false);

               but_tixianIng.gameObject.SetActive(false);

               but_HaveReceive.gameObject.SetActive(true);

            }
         }


         

         return;
      }
      else
      {
         but_tixianRes.gameObject.SetActive(false);
         but_tixianhui.gameObject.SetActive(false);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);



         return;
      }

   }






   /// <summary>
   /// Refreshes only the progress value and the current count; the slider maximum, the max text and
   /// the description stay as Init set them.
   /// </summary>
   public void UPdateUI()
   {


      //数值文案
      slider.value = taskDataIns.CurCompNum;
      slider_min.text = taskDataIns.CurCompNum.ToString();


      //button状态判断


      if (Day - 1 < CurGameDay)
      {
         but_tixianRes.gameObject.SetActive(false);

         Debug.Log("过期");
         but_tixianhui.gameObject.SetActive(true);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);

         return;
      }
      else if (Day == CurGameDay)
      {
         but_tixianRes.gameObject.SetActive(false);
         but_tixianhui.gameObject.SetActive(false);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);
         return;
      }
      else if (Day - 1 == CurGameDay)
      {
         if (taskDataIns.isComplete == false)
         {

            but_tixianRes.gameObject.SetActive(false);
            but_tixianhui.gameObject.SetActive(false);

            but_tixianIng.gameObject.SetActive(true);

            but_HaveReceive.gameObject.SetActive(false);

         }
         else
         {
            if (taskDataIns.isComplete == true && taskDataIns.isReceive == false)
            {


               but_tixianRes.gameObject.SetActive(true);
               but_tixianhui.gameObject.SetActive(false);

               but_tixianIng.gameObject.SetActive(false);

               but_HaveReceive.gameObject.SetActive(false);

            }
            else
            {
               but_tixianRes.gameObject.SetActive(false);
               but_tixianhui.gameObject.SetActive(false);

               but_tixianIng.gameObject.SetActive(false);

               but_HaveReceive.gameObject.SetActive(true);

            }
         }



         return;
      }
      else
      {
         but_tixianRes.gameObject.SetActive(false);
         but_tixianhui.gameObject.SetActive(false);

         but_tixianIng.gameObject.SetActive(false);
         but_HaveReceive.gameObject.SetActive(false);



         return;
      }

   }

   //领取提现奖励
   public void Btn_receive()
   {
      // UPdateUI redraws from whatever isComplete and isReceive GetRewards leaves, so the row can
      // move from claim to received.
      taskDataIns.GetRewards(but_tixianRes.transform);

      UPdateUI();
   }


}
