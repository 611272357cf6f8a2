using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 评估页面（PEP3、LAC-ID、语言阶梯、儿童学习纲要、VB-MAPP、感统）共用的目标状态写入
    /// </summary>
    public class AssessGoalService
    {
        /// <summary>
        /// 设置儿童某目标的状态：已有目标则改状态，没有则新增
        /// </summary>
        public int InsertGoalManagement(GoalManagement model)
        {
            string sql = "IF EXISTS (SELECT 1 FROM GoalManagement WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding)";
            sql += " UPDATE GoalManagement SET GoalType=@GoalType,EditName=@CreateName,EndDate=GETDATE() WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding";
            sql += " ELSE INSERT INTO GoalManagement(ClassId,LessonId,StudentId,StudentName,TargetEncoding,CreateName,GoalType) VALUES (@ClassId,@LessonId,@StudentId,@StudentName,@TargetEncoding,@CreateName,@GoalType)";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@ClassId", model.ClassId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@StudentName", model.StudentName),
                new SqlParameter("@TargetEncoding", model.TargetEncoding),
                new SqlParameter("@CreateName", model.CreateName),
                new SqlParameter("@GoalType", model.GoalType)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 删除儿童某目标
        /// </summary>
        public int DeleteGoalManagement(GoalManagement model)
        {
            string sql = "DELETE FROM GoalManagement WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@TargetEncoding", model.TargetEncoding)
            };
            return SQLHelper.Update(sql, pms);
        }
    }
}
