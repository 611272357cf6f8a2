/*
 * Business-layer wrapper for LacId targets. It lists them by a target-field string and a student
 * id, and inserts or deletes GoalManagement entries. Each call goes through one data-access
 * service field and returns its result unchanged.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 业务逻辑处理类
    /// </summary>
    public partial class LacIdManager
    {
        /// <summary>
        /// The single service instance used by all three methods.
        /// </summary>
        DAL.LacIdService objLacIdService = new DAL.LacIdService();

        /// <summary>
        /// The target field and student id are both forwarded as filters and the service's list is
        /// returned directly.
        /// </summary>
        public List<LacId> GetAllLacId(string strTargetField, int iStudentId)
        {
            return objLacIdService.GetAllLacId(strTargetField, iStudentId);
        }

        /// <summary>
        /// 插入Lac-Id目标
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertGoalManagement(GoalManagement model)
        {
            return objLacIdService.InsertGoalManagement(model);
        }

        /// <summary>
        /// 删除lacid目标数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int DeleteGoalManagement(GoalManagement model)
        {
            // Takes a full GoalManagement model rather than a primary key and returns the
            // service's integer result.
            return objLacIdService.DeleteGoalManagement(model);
        }
    }
}
