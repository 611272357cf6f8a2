/*
 * Reads and edits the status-driven strategy rows kept in PromptTemplate under PromptType 6 to 9.
 * Both read methods hand fixed SQL to ReadList, which maps each row through MapRow. MapRow turns
 * the numeric PromptType into a display label and a sort order using the static PromptTypeMap. The
 * two update methods repeat the PromptType filter, so an ID belonging to any other template type
 * matches no row and nothing is changed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 目标状态驱动策略库服务
    /// 状态驱动策略是 PromptTemplate 表中 PromptType=6~9 的记录，不是独立表
    /// </summary>
    public class GoalStatusStrategyService
    {
        private const string StrategyPromptTypeRange = "6, 7, 8, 9";

        /// <summary>
        /// 获取所有启用的状态策略（无分页）
        /// 只查询 PromptType IN (6,7,8,9) 的记录
        /// </summary>
        public List<GoalStatusStrategy> GetActiveStrategies()
        {
            // Ordering by PromptType gives the same order as the SortOrder values in
            // PromptTypeMap, because types 6 through 9 map to 1 through 4.
            string sql = @"SELECT ID, PromptType, PromptContent, IsActive, CreatedAt, UpdatedAt
                            FROM PromptTemplate
                            WHERE PromptType IN (6, 7, 8, 9) AND IsActive = 1
                            ORDER BY PromptType ASC";
            return ReadList(sql);
        }

        /// <summary>
        /// 获取所有状态策略记录（含停用）
        /// </summary>
        public List<GoalStatusStrategy> GetAllStrategies()
        {
            string sql = @"SELECT ID, PromptType, PromptContent, IsActive, CreatedAt, UpdatedAt
                            FROM PromptTemplate
                            WHERE PromptType IN (6, 7, 8, 9)
                            ORDER BY PromptType ASC";
            return ReadList(sql);
        }

        /// <summary>
        /// 仅更新策略文本（以及时间戳），不修改 VersionNo / PromptType
        /// </summary>
        public int UpdateStrategyContent(int id, string strategyContent)
        {
            // Only PromptContent and UpdatedAt change; IsActive is left alone, so editing the text
            // neither enables nor disables a strategy.
            string sql = @"UPDATE PromptTemplate
                            SET PromptContent = @PromptContent,
                                UpdatedAt     = GETDATE()
                            WHERE ID = @ID AND PromptType IN (6, 7, 8, 9)";
            SqlParameter[] pars =
            {
                new SqlParameter("@ID", id),
                new SqlParameter("@PromptContent", strategyContent)
            };
            return SQLHelper.Update(sql, pars);
        }

        /// <summary>
        /// 停用/启用 指定状态策略
        /// </summary>
        public int SetActive(int id, bool isActive)
        {
            // Other rows of the same PromptType are left as they are; the one-active-per-type
            // unique index that PromptTemplateService creates also applies to this update.
            string sql = @"UPDATE PromptTemplate
                            SET IsActive  = @IsActive,
                                UpdatedAt = GETDATE()
                            WHERE ID = @ID AND PromptType IN (6, 7, 8, 9)";
            SqlParameter[] pars =
            {
                new SqlParameter("@ID",       id),
                new SqlParameter("@IsActive", isActive)
            };
            return SQLHelper.Update(sql, pars);
        }

        // ────────────────── 私有工具 ──────────────────

        private List<GoalStatusStrategy> ReadList(string sql)
        {
            // ReadList takes no parameters, so it fits only fixed SQL text such as the two queries
            // above; each row goes through MapRow and the reader is closed after the last row.
            var reader = SQLHelper.GetReader(sql);
            var list = new List<GoalStatusStrategy>();
            while (reader.Read())
                list.Add(MapRow(reader));
            reader.Close();
            return list;
        }

        /// <summary>
        /// PromptType → StatusLabel + SortOrder 静态映射
        /// </summary>
        private static readonly Dictionary<int, KeyValuePair<string, int>> PromptTypeMap =
            new Dictionary<int, KeyValuePair<string, int>>
        {
            { 6, new KeyValuePair<string, int>("启动",   1) },
            { 7, new KeyValuePair<string, int>("部分完成", 2) },
            { 8, new KeyValuePair<string, int>("维持",   3) },
            { 9, new KeyValuePair<string, int>("泛化",   4) }
        };

        /// <summary>
        /// A PromptType missing from the map, which the IN filters keep out, falls back to its
        /// number as the label and 0 as the sort order; for example type 8 becomes label 维持 with
        /// sort order 3.
        /// </summary>
        private static GoalStatusStrategy MapRow(SqlDataReader reader)
        {
            int promptType = Convert.ToInt32(reader["PromptType"]);
            string statusLabel = PromptTypeMap.ContainsKey(promptType)
                                    ? PromptTypeMap[promptType].Key
                                    : promptType.ToString();
            int sortOrder = PromptTypeMap.ContainsKey(promptType)
                                    ? PromptTypeMap[promptType].Value
                                    : 0;

            return new GoalStatusStrategy
            {
                ID              = Convert.ToInt32(reader["ID"]),
                StatusLabel     = statusLabel,
                SortOrder       = sortOrder,
                StrategyContent = reader["PromptContent"].ToString(),
                IsActive        = Convert.ToBoolean(reader["IsActive"]),
                CreatedAt       = Convert.ToDateTime(reader["CreatedAt"]),
                UpdatedAt       = Convert.ToDateTime(reader["UpdatedAt"])
            };
        }
    }
}
