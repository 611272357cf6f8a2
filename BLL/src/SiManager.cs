/*
 * Holds a per-instance table from label to code list and passes target, goal and teaching resource
 * queries to one SiService. The results are returned unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class SiManager
  {
    private SiService objSiService = new SiService();
    /// <summary>
    /// Maps each label to a comma-separated list of three-letter codes, so callers split on commas
    /// to get the codes. Codes repeat across labels; for example, GAA appears under the first,
    /// fourth and sixth entries. A union over several labels therefore holds duplicates unless they
    /// are removed. The field is public and mutable, and changes are seen by all code using the
    /// same manager.
    /// </summary>
    public Dictionary<string, string> DicSiTreatmentPlan = new Dictionary<string, string>()
    {
      {
        "低警醒度",
        "GAA,GAB,GAC,GCA,GCC,GCD,GCE,GCF,GEA,GEC"
      },
      {
        "高警醒度",
        "GAD,GAE,GAF,GDA,GDB,GEA"
      },
      {
        "触觉防御",
        "GAD,GBA,GBB,GBC"
      },
      {
        "触觉迟顿",
        "GAA,GAB,GAC,GBB"
      },
      {
        "重力不安全",
        "GCA,GCB,GCC"
      },
      {
        "前庭寻求",
        "GAA,GCA,GCC,GCD,GCE,GCF"
      },
      {
        "本体反应不足",
        "GAC,GAE,GCA,GCE,GCF,GDA,GDB,GDD,GDE,GFA"
      },
      {
        "触觉区辨",
        "GBB,GBC"
      },
      {
        "前庭觉区辨",
        "GCA,GCE,GCF,GCG,GCH,GEC,GED"
      },
      {
        "本体觉区辨",
        "GCA,GCF,GDB,GDC,GDD,GDE,GEA,GEC,GED,GFA"
      },
      {
        "姿势障碍",
        "GCB,GEA,GEB,GEC,GED,GGA,GGB"
      },
      {
        "反馈障碍",
        "GBC,GDE,GFA,GGA,GGB"
      },
      {
        "脑体分离",
        "GBB,GFA"
      },
      {
        "执行功能",
        "GGE"
      },
      {
        "两侧整合和顺序性动作",
        "GGA,GGB,GGC,GGD,GGE"
      }
    };

    public List<TargetLibrary> GetSiTarge(int StudentId)
    {
      return this.objSiService.GetSiTarge(StudentId);
    }

    public int InsertGoalManagement(GoalManagement model)
    {
      return this.objSiService.InsertGoalManagement(model);
    }

    public int DeleteGoalManagement(GoalManagement model)
    {
      return this.objSiService.DeleteGoalManagement(model);
    }

    public List<TeachingResource> GetTeachingResources(string nodeName)
    {
      return this.objSiService.GetTeachingResources(nodeName);
    }

    /// <summary>
    /// StudentIds is one string passed through as is. Its expected format is set by the service.
    /// </summary>
    public List<SiBigScreen> GetSiBigScreens(string StudentIds)
    {
      return this.objSiService.GetSiBigScreens(StudentIds);
    }

    public List<TeachingResource> GetTeachingResourcesByKey(string ResourceKey)
    {
      return this.objSiService.GetTeachingResourcesByKey(ResourceKey);
    }
  }
}
