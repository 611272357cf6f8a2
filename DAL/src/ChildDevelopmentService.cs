/*
 * Reads 儿童学习纲要 targets, either with optional filters or by a list of codes, through the inherited
 * GetTargets join with the student's goal state. It also keeps one imported text per student and
 * target category in ChildImportedTarget. Filter text is built only from fixed fragments, and all
 * values travel as SQL parameters. The imported-target methods form a save, read and delete set
 * over the same StudentId and TargetCategory key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Models;

namespace DAL
{
    /// <summary>
    /// 儿童学习纲要目标库
    /// </summary>
    public class ChildDevelopmentService : AssessGoalService
    {
        /// <summary>
        /// strTargetField=全部 不按领域过滤；years 为发展年龄段（0 即 0-1岁），-1 不过滤；targetState 为目标状态，-1 不过滤
        /// </summary>
        public List<ChildDevelopmentTarget> GetAllChildDevelopmentTarget(string strTargetField, int iStudentId, int years, int targetState)
        {
            // Each filter adds its clause only when its argument differs from its no-filter value;
            // unused parameters are still sent with the query.
            string where = "";
            if (strTargetField != "全部")
            {
                where += " and TargetField=@TargetField";
            }
            // years selects a twelve-month band of BeginMonthAge: years 2 gives 24 up to, but not
            // including, 36.
            if (years != -1)
            {
                where += " and BeginMonthAge>=@BeginAge and BeginMonthAge<@EndAge";
            }
            // Compares the joined GoalType, where targets without a goal row count as -1.
            if (targetState != -1)
            {
                where += " and ISNULL(G.GoalType,-1)=@TargetState";
            }
            return GetTargets<ChildDevelopmentTarget>("ChildDevelopmentTarget", where, new SqlParameter[]{
                new SqlParameter("@StudentId", iStudentId),
                new SqlParameter("@TargetField", strTargetField),
                new SqlParameter("@BeginAge", years * 12),
                new SqlParameter("@EndAge", years * 12 + 12),
                new SqlParameter("@TargetState", targetState)
            });
        }

        /// <summary>
        /// 按逗号分隔的编码获取目标（导入的计划）
        /// </summary>
        public List<ChildDevelopmentTarget> GetChildDevelopmentByEncodings(string cdEncodingS, int studentId)
        {
            // Trims the codes and drops empty entries and duplicates, e.g. "A1, B2,,A1" gives A1
            // and B2.
            string[] codes = cdEncodingS.Split(',').Select(s => s.Trim()).Where(s => s != "").Distinct().ToArray();
            if (codes.Length == 0)
            {
                // Empty input returns an empty list without a query, since "in ()" is not valid
                // SQL.
                return new List<ChildDevelopmentTarget>();
            }
            List<SqlParameter> pms = new List<SqlParameter> { new SqlParameter("@StudentId", studentId) };
            for (int i = 0; i < codes.Length; i++)
            {
                pms.Add(new SqlParameter("@Code" + i, codes[i]));
            }
            // Skip(1) leaves out @StudentId, so the clause lists only the code parameters, e.g. "
            // and L.TargetEncoding in (@Code0,@Code1)".
            string where = " and L.TargetEncoding in (" + string.Join(",", pms.Skip(1).Select(p => p.ParameterName)) + ")";
            return GetTargets<ChildDevelopmentTarget>("ChildDevelopmentTarget", where, pms.ToArray());
        }

        /// <summary>
        /// 保存导入的单元，已有则覆盖
        /// </summary>
        public int SaveImportedTarget(int studentId, string targetCategory, string targetValue, DateTime importedAt)
        {
            // Upsert on StudentId and TargetCategory: an existing row gets the new value and time;
            // otherwise one row is inserted.
            string sql = "IF EXISTS (SELECT 1 FROM ChildImportedTarget WHERE StudentId=@StudentId AND TargetCategory=@TargetCategory)";
            sql += " UPDATE ChildImportedTarget SET TargetValue=@TargetValue,ImportedAt=@ImportedAt WHERE StudentId=@StudentId AND TargetCategory=@TargetCategory";
            sql += " ELSE INSERT INTO ChildImportedTarget(StudentId,TargetCategory,TargetValue,ImportedAt) VALUES (@StudentId,@TargetCategory,@TargetValue,@ImportedAt)";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@TargetCategory", targetCategory),
                new SqlParameter("@TargetValue", targetValue),
                new SqlParameter("@ImportedAt", importedAt)
            };
            return SQLHelper.Update(sql, pms);
        }

        /// <summary>
        /// 查询某孩子某目标分类的导入单元记录，没有返回 null
        /// </summary>
        public ChildImportedTarget GetImportedTarget(int studentId, string targetCategory)
        {
            string sql = "select StudentId,TargetCategory,TargetValue,ImportedAt from ChildImportedTarget where StudentId=@StudentId and TargetCategory=@TargetCategory";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@TargetCategory", targetCategory)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pms);
            ChildImportedTarget model = null;
            // Only the first matching row is read; if there is none, the method returns null.
            if (reader.Read())
            {
                model = new ChildImportedTarget
                {
                    StudentId = Convert.ToInt32(reader["StudentId"]),
                    TargetCategory = reader["TargetCategory"].ToString(),
                    TargetValue = reader["TargetValue"].ToString(),
                    ImportedAt = Convert.ToDateTime(reader["ImportedAt"])
                };
            }
            reader.Close();
            return model;
        }

        /// <summary>
        /// 删除导入的单元
        /// </summary>
        public int DeleteImportedTarget(int studentId, string targetCategory)
        {
            string sql = "delete from ChildImportedTarget where StudentId=@StudentId and TargetCategory=@TargetCategory";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", studentId),
                new SqlParameter("@TargetCategory", targetCategory)
            };
            // Returns the number of rows deleted, 0 when nothing was imported for that category.
            return SQLHelper.Update(sql, pms);
        }
    }
}
