/*
 * Passes VB-MAPP point listing and goal insert and delete to one VbMappPointService per manager.
 * Results are returned unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class VbMappPointManager
  {
    private VbMappPointService vbmapppointService = new VbMappPointService();

    /// <summary>
    /// Stage and student id are forwarded as filters without range checks.
    /// </summary>
    public List<VbMappPoint> GetAllVbMappPoint(int iTargetStage, int iStudentId)
    {
      return this.vbmapppointService.GetAllVbMappPoint(iTargetStage, iStudentId);
    }

    public int InsertGoalManagement(GoalManagement model)
    {
      return this.vbmapppointService.InsertGoalManagement(model);
    }

    public int DeleteGoalManagement(GoalManagement model)
    {
      return this.vbmapppointService.DeleteGoalManagement(model);
    }
  }
}
