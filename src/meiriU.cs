/*
 * Builds a task list by cloning the first child under Parent once for every entry in a task
 * dictionary beyond the first, then binds each row to the entry keyed by task type and index.
 * Later calls only refresh the rows. The generic methods let a subclass such as chengjiuU keep a
 * typed list of its own unit type.
 */
using System.Collections.Generic;

using UnityEngine;
public class meiriU : PanelBase
{

   public GameObject GeneObj;

   public Transform Parent;




   private Dictionary<string, TaskDataIns> keyValuePairs;


   public bool isload;
   private void OnEnable()
   {
      Init();
   }



   private List<meiriUnit> meiriUnits = new List<meiriUnit>();
   public override void Init()
   {
      //只会调用一次
      if (isload==false)
      {
         //获取节点
         GeneObj = Parent.GetChild(0).gameObject;



         meiriUnits.Add(GeneObj.GetComponent<meiriUnit>());

         //添加对象
         keyValuePairs = GameManager.Instance.dataManager.DicDailyTaskData;

         GeneUnit(TaskType.DailyTask, meiriUnits, keyValuePairs);
         isload= true;
      }
      //刷新页面
      else
      {
         // Later enables only refresh the existing rows from their task data.
         UPdateUI<meiriUnit>(meiriUnits);
         
      }


   }


   public virtual void  GeneUnit<T>(TaskType taskType, List<T> units, Dictionary<string, TaskDataIns> keyValuePairs) where T : meiriUnit
   {

      // The template already counts as the first unit, so 4 entries produce 3 clones, and a second
      // call adds none.
      for (int i = units.Count; i < keyValuePairs.Count; i++)
      {
         GameObject gameObject = Instantiate(GeneObj);

         gameObject.transform.parent = Parent;

         gameObject.transform.localScale = Vector3.one;

         T m_meiriUnit = gameObject.GetComponent<T>();

         units.Add(m_meiriUnit);
      }


      //节点添加完成后赋值
      for (int i = 0; i < units.Count; i++)
      {
         Debug.Log(
            $"键值：{taskType}-{i}"
            );
         //需要刷新出来 显示对象+数值
         units[i].Init(keyValuePairs[$"{taskType}-{i}"]);
      }

   }


   public virtual void UPdateUI<T>(List<T> meiriUnits) where T : meiriUnit
   {
      for (int i = 0; i < meiriUnits.Count; i++)
      {
         meiriUnits[i].UPdateUI();
      }
   }
}
