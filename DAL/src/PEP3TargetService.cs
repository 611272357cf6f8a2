/*
 * Lists PEP3 goals for one student through the inherited GetTargets<T>. The value "全部" turns off
 * the domain filter, while the @TargetField parameter is passed regardless.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// PEP3目标库
    /// </summary>
    public class PEP3TargetService : AssessGoalService
    {
        /// <summary>
        /// 按领域获取目标及儿童的目标状态 strTargetField=全部 时不过滤
        /// </summary>
        public List<PEP3Target> GetAllPEP3Target(string strTargetField, int iStudentId)
        {
            return GetTargets<PEP3Target>("PEP3Target", strTargetField == "全部" ? "" : " and TargetField=@TargetField",
                new SqlParameter("@StudentId", iStudentId), new SqlParameter("@TargetField", strTargetField));
        }
    }
}
