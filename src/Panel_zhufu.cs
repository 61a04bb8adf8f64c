/*
 * Runs a timed blessing buff with up to five stacks. Each press of the open button adds a stack
 * and moves the expiry five minutes later, saving both the count and the expiry in PlayerPrefs.
 * Init loads them, and UPdateBuff turns the count into lit slots and a percentage. FixedUpdate
 * shows the countdown and, once the expiry passes, drops the count to zero and saves it. Every
 * change to the count here is followed by UPdateBuff.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

public class Panel_zhufu : PanelBase
{
   /// <summary>
   /// PlayerPrefs key for the saved stack count; the next field is the key for the expiry time
   /// saved as text.
   /// </summary>
   public static string Panel_zhufu_OpenNum = "_Panel_zhufu_OpenNum";


   public static string Panel_zhufu_blessingtime = "_Panel_zhufu_blessingtime";



   //祝福开启次数
   public int blessingOpenNum;

   public GameObject AllOpenObj;

   public string blessingOpentime;


   public DateTime blessingOpentimeTL;


   public TimeSpan blessingtimeTimeSpan;

   public Text Txt_money;

   public Text Img_shijianBG_txt;


   public Text Txt_shuoming;

   public Button openblessingBtn;


   public Button CloseBtn;

   //绿色的未购买
   public Transform Img_greenBgNode;



   public List<GameObject> blessingObjs;


   public List<GameObject> NoblessingObjs;


   public float numTime;







   public void OnEnable()
   {
      if (isLoad==true)
      {
         UPdateBuff();
      }


   }


   public override void Init()
   {


      //只会加载一次
      if (isLoad==true)
      {
         return;
      }
      //按钮事件
      openblessingBtn.onClick.AddListener(btn_openblessingBtn);
      CloseBtn.onClick.AddListener(btn_CloseBtn);

      //初始化Obj
      for (int i = 0; i < Img_greenBgNode.childCount; i++)
      {
         // Each slot under Img_greenBgNode has its lit image as child 1 and its unlit image as
         // child 0, and both lists keep the same slot order.
         blessingObjs.Add(Img_greenBgNode.GetChild(i).GetChild(1).gameObject);



      }

      for (int i = 0; i < Img_greenBgNode.childCount; i++)
      {

         NoblessingObjs.Add(Img_greenBgNode.GetChild(i).GetChild(0).gameObject);
      }
      //读取存储
      Read();

      UPdateBuff();


      Img_shijianBG_txt.text = "00:00:00";
      isLoad = true;
   }



   public void UPdateBuff()
   {

      //用SetActive的
      for (int i = 0; i < blessingObjs.Count; i++)
      {
         // Slots with an index below the count are lit: with 3 stacks, slots 0 to 2 are lit and
         // the rest are unlit.
         if (i > blessingOpenNum - 1)
         {
            blessingObjs[i].SetActive(false);
            NoblessingObjs[i].SetActive(true);

         }
         else
         {
            blessingObjs[i].SetActive(true);
            NoblessingObjs[i].SetActive(false);
         }
      }

      float up = GameManager.Instance.buildingManager.getUP(3);
      // The total bonus is the count times (20 + up); for example, 3 stacks with up 5 shows 75%.
      Txt_money.text = string.Format("{0}%", blessingOpenNum * (20+up));

      Txt_shuoming.text= string.Format("每种符文增加效果{0}%", 20+up);
      //打开全部
      if (blessingOpenNum >= blessingObjs.Count)
      {
         AllOpenObj.gameObject.SetActive(true);
      }
      else
      {
         AllOpenObj.gameObject.SetActive(false);
      }

   }

   //检查是否有存储时间
   public void Read()
   {
      //无存储次数

      if (PlayerPrefs.HasKey(Panel_zhufu_OpenNum) == false)
      {
         blessingOpenNum = 0;
      }
      else
      {
         //读存储次数
         blessingOpenNum = PlayerPrefs.GetInt(Panel_zhufu_OpenNum);

      }

      //读存储时间
      if (PlayerPrefs.HasKey(Panel_zhufu_blessingtime) == true)
      {
         blessingOpentime = PlayerPrefs.GetString(Panel_zhufu_blessingtime);
         blessingOpentimeTL = DateTime.Parse(blessingOpentime);
      }
   }




   /// <summary>
   /// 开启祝福按钮
   /// </summary>
   public void btn_openblessingBtn()
   {



      // With all five blessings on, a press adds neither a stack nor time.
      if (blessingOpenNum >= 5)
      {
         return;
      }
      blessingOpenNum++;

      // Clamping to 5 stops the count from growing past five.
      blessingOpenNum = Mathf.Clamp(blessingOpenNum, 0, 5);

      //存储次数
      PlayerPrefs.SetInt(Panel_zhufu_OpenNum, blessingOpenNum);



      if (PlayerPrefs.HasKey(Panel_zhufu_blessingtime) == false)
      {
         blessingOpentimeTL = DateTime.Now;
      }

      //第一次打开

      if (blessingOpenNum == 1)
      {
         blessingOpentimeTL = DateTime.Now;
      }
      //时间一直更新
      blessingOpentimeTL = blessingOpentimeTL.AddMinutes(5);
      
      
      //存储时间
      PlayerPrefs.SetString(Panel_zhufu_blessingtime, blessingOpentimeTL.ToString());

      UPdateBuff();


      //更新页面
      GameManager.Instance.buildingManager.UPdateonActionOrUnlock();
   }





   //关闭按钮
   public void btn_CloseBtn()
   {
      Hide();
   }


   public void FixedUpdate()
   {

      //没有就直接空过


      if (blessingOpenNum > 0&&isLoad)
      {
         //显示时间并且检测
         //计算是否到时间
         TimeSpan endTimeSpan = new TimeSpan(blessingOpentimeTL.Ticks);
         TimeSpan nowTimeSpan = new TimeSpan(DateTime.Now.Ticks);

         // Duration makes the remaining span non-negative, so the countdown text never carries a
         // minus sign.
         blessingtimeTimeSpan = endTimeSpan.Subtract(nowTimeSpan).Duration();
         if (DateTime.Now > blessingOpentimeTL)
         {

            //关闭buff
            blessingOpenNum = 0;




            //存储次数
            PlayerPrefs.SetInt(Panel_zhufu_OpenNum, blessingOpenNum);
            //存储时间
            PlayerPrefs.SetString(Panel_zhufu_blessingtime, DateTime.Now.ToString());


            UPdateBuff();




         }
         else
         {

            Img_shijianBG_txt.text = $"{blessingtimeTimeSpan.Hours:00}:{blessingtimeTimeSpan.Minutes:00}:{blessingtimeTimeSpan.Seconds:00}";




         }
      }

   }




}
