using System;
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
            string sql = "select PEP3TargetId,P.TargetEncoding,TargetField,TargetClass,BeginMonthAge,TargetContent,ISNULL(G.GoalType,-1) GoalType from PEP3Target P";
            sql += " left join GoalManagement G on G.TargetEncoding=P.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90101";
            if (strTargetField != "全部")
            {
                sql += " where TargetField=@TargetField";
            }
            sql += " order by P.TargetEncoding";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", iStudentId),
                new SqlParameter("@TargetField", strTargetField)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<PEP3Target> list = new List<PEP3Target>();
            while (reader.Read())
            {
                list.Add(new PEP3Target
                {
                    PEP3TargetId = Convert.ToInt32(reader["PEP3TargetId"]),
                    TargetEncoding = reader["TargetEncoding"].ToString(),
                    TargetField = reader["TargetField"].ToString(),
                    TargetClass = reader["TargetClass"].ToString(),
                    BeginMonthAge = Convert.ToInt32(reader["BeginMonthAge"]),
                    TargetContent = reader["TargetContent"].ToString(),
                    GoalType = Convert.ToInt32(reader["GoalType"])
                });
            }
            reader.Close();
            return list;
        }
    }
}
