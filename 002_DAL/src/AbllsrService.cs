using System;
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
            string sql = "select ABLSSRTargetId,A.TargetEncoding,Age,TotalScore,ValueNumber,TaskName,TaskGoal,Question,Example,Score,Criteria,ISNULL(G.GoalType,-1) GoalType from ABLLSRTarget A";
            sql += " left join GoalManagement G on G.TargetEncoding=A.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90101";
            sql += i == 0 ? " where ValueNumber<'N'" : " where ValueNumber>='N'";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", iStudentId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<AbllsrTarget> list = new List<AbllsrTarget>();
            while (reader.Read())
            {
                list.Add(new AbllsrTarget
                {
                    ABLSSRTargetId = Convert.ToInt32(reader["ABLSSRTargetId"]),
                    TargetEncoding = reader["TargetEncoding"].ToString(),
                    Age = Convert.ToInt32(reader["Age"]),
                    TotalScore = Convert.ToInt32(reader["TotalScore"]),
                    ValueNumber = reader["ValueNumber"].ToString(),
                    TaskName = reader["TaskName"].ToString(),
                    TaskGoal = reader["TaskGoal"].ToString(),
                    Question = reader["Question"].ToString(),
                    Example = reader["Example"].ToString(),
                    Score = Convert.ToInt32(reader["Score"]),
                    Criteria = reader["Criteria"].ToString(),
                    GoalType = Convert.ToInt32(reader["GoalType"])
                });
            }
            reader.Close();
            return list;
        }
    }
}
