/*
 * Builds the seven-day withdrawal panel. On first Init it reads today's zero-based game day and
 * the seven-day task table from the data manager, shows today as a one-based number, and creates
 * one row per day. GeneUI picks a row template by each day's place relative to today. It then
 * hands each clone its day number, its task data, today's index and a tomorrow flag, and the row
 * component decides its own buttons. The isLoad guard makes listener wiring and row creation
 * happen once per panel instance, so reopening does not add rows again.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

///七天提现
public class Panel_qitixian : PanelBase
{

    //7天
    public Dictionary<string, TaskDataIns> TAskdataDic;


    private List<Panel_qitixianUnit> panel_QitixianUnits=new List<Panel_qitixianUnit>();

    [Space(20)]



     public GameObject Geneobj;




   public GameObject Geneobj2;


     public Transform Parent;




   //进度条的数值显示


   public Text slider_min;





   public Button but_100;
   public Button but_close;


   public Button btn_Close;


   /// <summary>
   /// 初始化页面内容，并生成ui
   /// </summary>


   public override void Init()
    {
      // Without this guard, each Init would add duplicate click listeners and another seven rows
      // under Parent.
      if (isLoad==false)
      {
         but_100.onClick.AddListener(but100);
         but_close.onClick.AddListener(butclose);

         int GameTimenum = GameManager.Instance.dataManager.GameTimeNum;
         // GameTimeNum is zero-based, so day index 0 shows as 1.
         slider_min.text = (GameTimenum + 1).ToString();
         TAskdataDic = GameManager.Instance.dataManager.DicSevenDaysTaskData;


         GeneUI(GameTimenum);

         btn_Close.onClick.AddListener(btn_CloseBtn);

         isLoad= true;
      }

    }
   //界面上按钮
   public void btn_CloseBtn()
   {
      Hide();
   }
   private void OnEnable()
   {
   }

   //生成UI
   /// <summary>
   /// 独特的，第一个物体是生成的外壳——》提现节点标识信息
   /// </summary>
   /// <param name="GameTimenum"></param>
   public void GeneUI(int GameTimenum)
   {

      TaskDataIns taskDataIns;
      string key;
      for (int i = 0; i < 7; i++)
      {
         // Keys run from SevenDaysTask-0 to SevenDaysTask-6. A missing key makes the dictionary
         // indexer throw, and the rows after it are never created.
         key = $"{TaskType.SevenDaysTask}-{i}";
         taskDataIns = TAskdataDic[key];

            //超过当前时间
         if (i < GameTimenum)
         {
            GameObject geneobj = Instantiate(Geneobj);
            geneobj.SetActive(true);
            // Setting parent this way keeps the clone's world scale, so local scale is reset to
            // one to match the layout.
            geneobj.transform.parent = Parent;
            geneobj.transform.localScale = Vector3.one;
            //赋值
            geneobj.GetComponent<Panel_qitixianUnit>().Init(i + 1, taskDataIns, GameTimenum,false);
         }
         else
         {
            // Example with GameTimenum 2: indices 0 and 1 use Geneobj as past days, index 2 uses
            // Geneobj2 as today, index 3 is tomorrow with isMingri true, and indices 4 to 6 are
            // later days.
            if(i==GameTimenum)
            {
               GameObject geneobj = Instantiate(Geneobj2);
               geneobj.SetActive(true);
               geneobj.transform.parent = Parent;
               geneobj.transform.localScale = Vector3.one;
               //赋值
               geneobj.GetComponent<Panel_qitixianUnit>().Init(i + 1, taskDataIns, GameTimenum, false);
            }
            //明日项目单独布局
            else if (i == GameTimenum+1)
            {
               GameObject geneobj = Instantiate(Geneobj);
               geneobj.SetActive(true);
               geneobj.transform.parent = Parent;
               geneobj.transform.localScale = Vector3.one;
               //赋值
               geneobj.GetComponent<Panel_qitixianUnit>().Init(i + 1, taskDataIns, GameTimenum, true);
            }
            else
            {
               GameObject geneobj = Instantiate(Geneobj);
               geneobj.SetActive(true);
               geneobj.transform.parent = Parent;
               geneobj.transform.localScale = Vector3.one;
               //赋值
               geneobj.GetComponent<Panel_qitixianUnit>().Init(i + 1, taskDataIns, GameTimenum,false);
            }

         }




      }



   }


   private void but100()
   {

   }

   private void butclose()
   {

   }

}
