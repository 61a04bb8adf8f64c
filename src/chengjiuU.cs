/*
 * Achievement task list. It reuses the daily list's template cloning with the AchievementTask keys
 * and its own unit list, builds once on the first enable and refreshes every unit on later
 * enables.
 */
using System.Collections.Generic;

public class chengjiuU : meiriU
{
   public List<chengjiuUnit> chengjiuUnits = new List<chengjiuUnit>();


   private Dictionary<string, TaskDataIns> keyValuePairs;
   private void OnEnable()
   {
      if (isload==false)
      {
         Init();
         isload=true;
      }
      //刷新页面
      else
      {
         UPdateUI<chengjiuUnit>(chengjiuUnits);

      }
   }

   public override void Init()
   {
      //获取节点
      GeneObj = Parent.GetChild(0).gameObject;



      chengjiuUnits.Add(GeneObj.GetComponent<chengjiuUnit>());

      //添加对象
      keyValuePairs = GameManager.Instance.dataManager.DicAchievementTaskData;

      GeneUnit(TaskType.AchievementTask, chengjiuUnits, keyValuePairs);
   }

}
