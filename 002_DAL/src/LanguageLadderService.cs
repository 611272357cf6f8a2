using System;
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
            string sql = "select LanguageLadderId,L.TargetEncoding,TargetField,TargetClass,BeginMonthAge,TargetContent,ISNULL(G.GoalType,-1) GoalType from LanguageLadder L";
            sql += " left join GoalManagement G on G.TargetEncoding=L.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90101";
            sql += " where BeginMonthAge=@BeginMonthAge order by L.TargetEncoding";
            return GetList(sql, new SqlParameter[]{
                new SqlParameter("@StudentId", iStudentId),
                new SqlParameter("@BeginMonthAge", beginMonthAge)
            });
        }

        /// <summary>
        /// 某阶段的月计划目标（不含儿童状态）
        /// </summary>
        public List<LanguageLadder> GetMonthlyPlan(int iBeginMonthAge)
        {
            string sql = "select LanguageLadderId,TargetEncoding,TargetField,TargetClass,BeginMonthAge,TargetContent,-1 GoalType from LanguageLadder where BeginMonthAge=@BeginMonthAge order by TargetEncoding";
            return GetList(sql, new SqlParameter[]{
                new SqlParameter("@BeginMonthAge", iBeginMonthAge)
            });
        }

        private List<LanguageLadder> GetList(string sql, SqlParameter[] pms)
        {
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<LanguageLadder> list = new List<LanguageLadder>();
            while (reader.Read())
            {
                list.Add(new LanguageLadder
                {
                    LanguageLadderId = Convert.ToInt32(reader["LanguageLadderId"]),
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
