/*
 * Reads ABLLS-R targets for one student in two halves split by ValueNumber, each with the
 * student's goal state from the shared AssessGoalService query.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// ABLLS-R目标内容库
    /// </summary>
    public class AbllsrService
    {
        /// <summary>
        /// 获取所有目标项 i=0 A-M领域，其它 N-Z领域；GoalType 为儿童的目标状态，没有目标为 -1
        /// </summary>
        public List<AbllsrTarget> GetAllABLSSRTarget(int i, int iStudentId)
        {
            // The split uses SQL string order of ValueNumber against 'N': i=0 gives codes before
            // N, and any other value gives the rest.
            return AssessGoalService.GetTargets<AbllsrTarget>("ABLLSRTarget", i == 0 ? " and ValueNumber<'N'" : " and ValueNumber>='N'", new SqlParameter("@StudentId", iStudentId));
        }
    }
}
