using System;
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
            string sql = "select LacIdId,P.TargetEncoding,TargetField,TargetClass,BeginMonthAge,TargetContent,ISNULL(G.GoalType,-1) GoalType from LacId P";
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
            List<LacId> list = new List<LacId>();
            while (reader.Read())
            {
                list.Add(new LacId
                {
                    LacIdId = Convert.ToInt32(reader["LacIdId"]),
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
