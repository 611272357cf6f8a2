/*
 * Loads the milestone-chart points of one stage with their target library names and, for one
 * student, the goal type recorded under lesson 90101; a point with no such goal gets GoalType -1.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// VB-MAPP里程碑图上的点
    /// </summary>
    public class VbMappPointService : AssessGoalService
    {
        /// <summary>
        /// 获取某阶段的点、目标名称及儿童的目标状态（没有目标为 -1）
        /// </summary>
        public List<VbMappPoint> GetAllVbMappPoint(int iTargetStage, int iStudentId)
        {
            // The left join leaves GoalType null when the student has no goal row, and ISNULL
            // turns that into -1.
            string sql = "select VbMappPointId,V.TargetEncoding,V.TargetStage,VbMappText,PointLeft,PointTop,TargetLibraryName,ISNULL(G.GoalType,-1) GoalType from VbMappPoint V";
            sql += " left join TargetLibrary T on T.TargetEncoding=V.TargetEncoding";
            // Student and lesson filters sit in the ON clause rather than WHERE, so points without
            // a matching goal are kept.
            sql += " left join GoalManagement G on G.TargetEncoding=V.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90101";
            sql += " where V.TargetStage=@TargetStage";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", iStudentId),
                new SqlParameter("@TargetStage", iTargetStage)
            };
            return GetList<VbMappPoint>(sql, pms);
        }
    }
}
