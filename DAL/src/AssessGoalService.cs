/*
 * Data access shared by the assessment target tables. It writes and deletes a student's goal-state
 * row in GoalManagement, and it reads any target table joined to that state into typed models.
 * GetTargets builds the join and hands the SQL to GetList, which fills each model by matching
 * column names to property names. Subclasses and AbllsrService call GetTargets with their table
 * name and extra filter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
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
            // Upsert keyed on StudentId, LessonId and TargetEncoding in one batch; the update
            // reuses @CreateName as EditName, so the insert parameters must also carry @GoalType
            // and @CreateName.
            string sql = "IF EXISTS (SELECT 1 FROM GoalManagement WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding)";
            sql += " UPDATE GoalManagement SET GoalType=@GoalType,EditName=@CreateName,EndDate=GETDATE() WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding";
            sql += " ELSE" + GoalManagementService.InsertValuesSql;
            return SQLHelper.Update(sql, GoalManagementService.GetInsertParameters(model));
        }

        /// <summary>
        /// 删除儿童某目标
        /// </summary>
        public int DeleteGoalManagement(GoalManagement model)
        {
            // Returns the number of rows removed, 0 when the student had no such goal.
            string sql = "DELETE FROM GoalManagement WHERE StudentId=@StudentId AND LessonId=@LessonId AND TargetEncoding=@TargetEncoding";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", model.StudentId),
                new SqlParameter("@LessonId", model.LessonId),
                new SqlParameter("@TargetEncoding", model.TargetEncoding)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 读取评估目标库 table 的目标（where 以 and 开头的附加条件）及儿童 @StudentId 的目标状态，没有目标为 -1
        /// </summary>
        internal static List<T> GetTargets<T>(string table, string where, params SqlParameter[] pms) where T : new()
        {
            // The left join keeps every target even when there is no goal row, giving GoalType -1;
            // only goal rows with LessonId 90101 are joined.
            string sql = "select L.*,ISNULL(G.GoalType,-1) GoalType from " + table + " L left join GoalManagement G on G.TargetEncoding=L.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90101";
            // "where 1=1" lets the extra filter always start with " and", and an empty filter
            // reads the whole table.
            return GetList<T>(sql + " where 1=1" + where + " order by L.TargetEncoding", pms);
        }

        /// <summary>
        /// 读取目标库记录：每列写入模型中同名的属性
        /// </summary>
        internal static List<T> GetList<T>(string sql, SqlParameter[] pms) where T : new()
        {
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            List<T> list = new List<T>();
            while (reader.Read())
            {
                T model = new T();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Columns with no property of the same name, matched case-sensitively, are
                    // ignored, and NULL columns leave the property at its default.
                    PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                    if (property != null && !reader.IsDBNull(i))
                    {
                        // Convert.ChangeType converts the database value to the property's type,
                        // e.g. a decimal column into an int property.
                        property.SetValue(model, Convert.ChangeType(reader.GetValue(i), property.PropertyType));
                    }
                }
                list.Add(model);
            }
            reader.Close();
            return list;
        }
    }
}
