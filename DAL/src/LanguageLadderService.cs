/*
 * Reads the language-ladder goal library, grouped into stages by starting month age. One method
 * lists a stage's goals with one student's status through the shared GetTargets<T>. The other
 * lists a stage's goals without any student data.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 语言阶梯目标库
    /// </summary>
    public class LanguageLadderService : AssessGoalService
    {
        /// <summary>
        /// 按阶段（起始月龄）获取目标及儿童的目标状态
        /// </summary>
        public List<LanguageLadder> GetAllLanguageLadder(int beginMonthAge, int iStudentId)
        {
            return GetTargets<LanguageLadder>("LanguageLadder", " and BeginMonthAge=@BeginMonthAge",
                new SqlParameter("@StudentId", iStudentId), new SqlParameter("@BeginMonthAge", beginMonthAge));
        }

        /// <summary>
        /// 某阶段的月计划目标（不含儿童状态）
        /// </summary>
        public List<LanguageLadder> GetMonthlyPlan(int iBeginMonthAge)
        {
            // Goals are returned in TargetEncoding order and mapped by the base class's GetList<T>
            // from just these six columns.
            string sql = "select LanguageLadderId,TargetEncoding,TargetField,TargetClass,BeginMonthAge,TargetContent from LanguageLadder where BeginMonthAge=@BeginMonthAge order by TargetEncoding";
            return GetList<LanguageLadder>(sql, new SqlParameter[] { new SqlParameter("@BeginMonthAge", iBeginMonthAge) });
        }
    }
}
