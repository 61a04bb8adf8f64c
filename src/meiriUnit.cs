/*
 * One row in the daily, achievement or ten-day task list. Init binds the task data and click
 * handlers. UPdateUI then redraws everything from that data: the reward icon, one of three buttons
 * chosen by progress and claim state, the description, the reward amount and the progress bar.
 * Claiming calls the task data's GetRewards and redraws.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 每日任务单位
/// </summary>
public class meiriUnit : MonoBehaviour
{

   /// <summary>
   /// 任务数据
   /// </summary>
   public TaskDataIns dataIns;

   //任务描述
   public Text TipDec;


   public Text Addicon_piao;

   //资源数值
   public Text Addicon_res;



   //进度条显示
   public Slider Slider;

   public Text Slider_max;

   public Text Slider_min;




   public Button but_lingqu;
   public Button but_View;

   public Button but_jinxing;

   public GameObject Gold;


   public GameObject Resd;
   public void OnEnable()
   {
   }
   private string GoldStr;
   //状态实际上不需要改变
   public virtual void Init(TaskDataIns dataIns)
   {
      this.dataIns = dataIns;



      // Removed first, as the ten-day list calls Init again on each day click; a claim pays once.
      but_lingqu.onClick.RemoveListener(butlingqu);
      but_lingqu.onClick.AddListener(butlingqu);
      but_View.onClick.AddListener(butView);
      but_jinxing.onClick.AddListener(butjinxing);
      UPdateUI();

   }



   //修改为需要刷新的
   public virtual void UPdateUI()
   {
      //奖励图标类型
      if (dataIns.data.QuestRewardsType == RewardType.Gold)
      {
         state1();
      }
      else
      {
         state2();
      }

      //是否是完成状态

      if (dataIns.CurCompNum >= dataIns.data.MaxCompNum)
      {
         if (dataIns.isReceive == false)
         {
            state3();
         }
         else
         {
            state4();
         }

      }
      else
      {
         state5();
      }

      //文案
      if (dataIns.data.TaskID == 0)
      {
         TipDec.text = $"{dataIns.data.TaskDescription}";
      }
      else
      {
         TipDec.text = $"{dataIns.data.TaskDescription}{dataIns.data.MaxCompNum}{dataIns.data.Taskunit}";
      }


      //资源显示
      GoldStr = GameManager.Instance.buildingManager.getTotalRevenue();
      //资源单位计算显示
      int goldNumUnit = (int)fruitTreesData.GetNumOrUnitNum(GoldStr, 1);
      float revenueNum = fruitTreesData.GetNumOrUnitNum(GoldStr, 0);
      float goldNumValue;
      goldNumValue = dataIns.data.QuestRewards;

      //区分是否是七天页面来让用户获取资源
      ///7天是工作狂与实干家。区分的地方是，tenday任务等级不确定，只能通过任务码判断
      ///所以，7天有专门ui进行单独展示，10天与每日统一进行显示
      if (dataIns.data.taskType == TaskType.TenDaysTask)
      {

         //纯粹作为区分
         goldNumValue/=1000;
         Addicon_piao.text = $"+{goldNumValue}";
         Addicon_res.text = $"+{goldNumValue}";

      }
      //生成对应文案
      else if (dataIns.data.TaskID == 0)
      {
         Addicon_piao.text = $"+{goldNumValue}";
         Addicon_res.text = $"+{goldNumValue}";
      }
      else
      {
         // Other rewards are scaled by revenue and normalised so the number stays below 1000: a
         // reward of 500 times revenue 4 is 2000, which becomes 2 with the unit index raised by
         // one.
         goldNumValue *= revenueNum;
         while (goldNumValue >= 1000)
         {
            goldNumValue /= 1000;
            goldNumUnit++;
         }

         // Invariant culture keeps a dot as the decimal separator whatever the device locale, so
         // the string has a fixed form.
         GoldStr = string.Format(CultureInfo.InvariantCulture, "{0}X{1}", goldNumValue, goldNumUnit);

         Addicon_piao.text = $"+{fruitTreesData.GetShowStr(GoldStr)}";
         Addicon_res.text = $"+{fruitTreesData.GetShowStr(GoldStr)}";
      }



      //进度条显示    会变化位置
      Slider.maxValue = dataIns.data.MaxCompNum;

      Slider.value = dataIns.CurCompNum;

      Slider_max.text = dataIns.data.MaxCompNum.ToString();
      Slider_min.text = dataIns.CurCompNum.ToString();

   }





   public void butlingqu()
   {
      dataIns.GetRewards(but_lingqu.transform);

      // Redraws from whatever isReceive GetRewards leaves, so the row can switch from claim to
      // view.
      UPdateUI();
   }


   public void butView()
   {

   }


   public void butjinxing()
   {

   }



   /// <summary>
   /// state1 and state2 pick the gold or the resource icon; state3 to state5 each show exactly one
   /// of the claim, view or in-progress buttons.
   /// </summary>
   public void state1()
   {
      Gold.gameObject.SetActive(true);
      Resd.gameObject.SetActive(false);//图标显示
   }


   public void state2()
   {
      Gold.gameObject.SetActive(false);
      Resd.gameObject.SetActive(true);//图标显示
   }



   //显示领取
   public void state3()
   {
      //按钮显示与否
      but_lingqu.gameObject.SetActive(true);
      but_View.gameObject.SetActive(false);
      but_jinxing.gameObject.SetActive(false);
   }
   public void state4()
   {
      //按钮显示与否
      but_lingqu.gameObject.SetActive(false);
      but_View.gameObject.SetActive(true);
      but_jinxing.gameObject.SetActive(false);
   }

   public void state5()
   {
      //不完成状态
      //按钮显示与否
      but_lingqu.gameObject.SetActive(false);
      but_View.gameObject.SetActive(false);
      but_jinxing.gameObject.SetActive(true);

   }
}
