/*
 * Lists the LacId goal library for one student through the shared GetTargets<T> of
 * AssessGoalService. The domain filter is dropped when the field is "全部", though @TargetField is
 * still passed.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 语言、认知服务库（智障学能）
    /// </summary>
    public class LacIdService : AssessGoalService
    {
        /// <summary>
        /// 按领域获取目标及儿童的目标状态 strTargetField=全部 时不过滤
        /// </summary>
        public List<LacId> GetAllLacId(string strTargetField, int iStudentId)
        {
            return GetTargets<LacId>("LacId", strTargetField == "全部" ? "" : " and TargetField=@TargetField",
                new SqlParameter("@StudentId", iStudentId), new SqlParameter("@TargetField", strTargetField));
        }
    }
}
