/*
 * Fills one day row of the seven-day panel. It shows the one-based day number and the reward
 * divided by 1000, then toggles the tomorrow marker, the withdraw button and the expired image by
 * where the day falls relative to today. Init is virtual, so a derived row can replace this whole
 * layout logic.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class Panel_qitixianUnit : MonoBehaviour
{
   //第_天

   public Text dayTxt;


   //第_天的圈子底

   public Image dayt;


   //钱___
   public Text qian;


   //过期图片
   public Button img_guoqi;


   public Button img_mingriqu;

   public Button but_tixian;

   //初始化_提现链接类型。描述提现文案，徐彻状态，页面是否为空

   public virtual void Init(int Day,TaskDataIns taskDataIns, int CurGameDay, bool isMingri )
   {
      //数值文案
      dayTxt.text = Day.ToString();

      // A QuestRewards of 5000 shows as 5.
      qian.text = (taskDataIns.data.QuestRewards / 1000).ToString();


      //明日项目特别展示
      if (isMingri)
      {
         img_mingriqu.gameObject.SetActive(true);
         this.but_tixian.gameObject.SetActive(false);
         img_guoqi.gameObject.SetActive(false);
         return;
      }


      // Day is one-based and CurGameDay zero-based, so Day - 1 < CurGameDay marks days already
      // past.
      if (Day - 1 < CurGameDay)
      {
         // img_guoqi is not set in this branch, so a past day keeps whatever state the template
         // gives it.
         img_mingriqu.gameObject.SetActive(false);
         this.but_tixian.gameObject.SetActive(false);

         return;
      }
      else if (Day == CurGameDay)
      {
         img_mingriqu.gameObject.SetActive(true);
         this.but_tixian.gameObject.SetActive(false);

         return;
      }
      else 
      {

         img_mingriqu.gameObject.SetActive(false);
         img_guoqi.gameObject.SetActive(false);
         this.but_tixian.gameObject.SetActive(false);
         return;
      }

   }
}
