/*
 * Reads sensory-integration data: the targets of target-library category 60107 with one child's
 * goal state, teaching resources picked by category name or keyword, and a per-child summary for a
 * large display. The target query goes through GetList, which comes from AssessGoalService. The
 * resource and display queries read SqlDataReader rows themselves and close the reader after the
 * last row. Lesson id 90102 scopes both the child's goal rows and the training logs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// 感觉统合目标及训练资源
    /// </summary>
    public class SiService : AssessGoalService
    {
        /// <summary>
        /// 获取感统目标（目标库分类 60107）及儿童的目标状态
        /// </summary>
        public List<TargetLibrary> GetSiTarge(int studentId)
        {
            // ISNULL turns a missing GoalManagement match into GoalType -1, so a target with no
            // goal row for this child still comes back, carrying -1.
            string sql = "select TargetLibraryId,T.NodeId,NodeName,T.TargetEncoding,TargetLibraryName,BeginMonthAge,EndMonthAge,TargetStage,TargetGrade,UsageCount,ISNULL(G.GoalType,-1) GoalType from TargetLibrary T";
            sql += " inner join TargetLibraryType N on N.NodeId=T.NodeId";
            // The student and lesson conditions sit in the join, not in WHERE, so they only decide
            // which goal row attaches and never drop a target from the list.
            sql += " left join GoalManagement G on G.TargetEncoding=T.TargetEncoding and G.StudentId=@StudentId and G.LessonId=90102";
            sql += " where N.NodeType=60107 order by T.TargetEncoding";
            SqlParameter[] pms = new SqlParameter[]{
                new SqlParameter("@StudentId", studentId)
            };
            return GetList<TargetLibrary>(sql, pms);
        }

        /// <summary>
        /// 按资源分类名称获取教学资源
        /// </summary>
        public List<TeachingResource> GetTeachingResources(string nodeName)
        {
            // An exact match on the resource category name, bound as @Key like the keyword search.
            return GetResources("NodeName=@Key", nodeName);
        }

        /// <summary>
        /// 按资源关键字模糊查询教学资源
        /// </summary>
        public List<TeachingResource> GetTeachingResourcesByKey(string resourceKey)
        {
            // Wrapping the key in % gives a substring match, e.g. "ab" becomes "%ab%". An empty
            // key becomes "%%" and matches every non-null ResourceKey, and a % or _ inside the key
            // acts as a LIKE wildcard.
            return GetResources("ResourceKey like @Key", "%" + resourceKey + "%");
        }

        private List<TeachingResource> GetResources(string where, string key)
        {
            // The where argument is one of the two fixed fragments from the public methods, and
            // both bind their value through the single @Key parameter.
            string sql = "select ResourceId,R.NodeId,NodeName,ResourceEncoding,ResourceKey,ResourceLink,ResourceContent,ResourceLock from TeachingResource R inner join ResourceType T on T.NodeId=R.NodeId where " + where;
            SqlDataReader reader = SQLHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@Key", key) });
            List<TeachingResource> list = new List<TeachingResource>();
            while (reader.Read())
            {
                list.Add(new TeachingResource
                {
                    ResourceId = Convert.ToInt32(reader["ResourceId"]),
                    NodeId = Convert.ToInt32(reader["NodeId"]),
                    NodeName = reader["NodeName"].ToString(),
                    ResourceEncoding = reader["ResourceEncoding"].ToString(),
                    ResourceKey = reader["ResourceKey"].ToString(),
                    ResourceLink = reader["ResourceLink"].ToString(),
                    ResourceContent = reader["ResourceContent"].ToString(),
                    ResourceLock = Convert.ToInt32(reader["ResourceLock"])
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 大屏显示：逗号分隔的儿童ID，每个儿童训练中的诊断和最近一次感统日志的训练内容
        /// </summary>
        public List<SiBigScreen> GetSiBigScreens(string studentIds)
        {
            // Three result sets share the one @StudentIds parameter. STRING_SPLIT breaks the comma
            // list on the server, so "3,8" selects students 3 and 8.
            string sql = "select StudentId,StudentName from StudentInfo where StudentId in (SELECT value FROM STRING_SPLIT(@StudentIds, ','));";
            sql += "select M.StudentId,SiCDdatabaseName from SiCDManagement M inner join SiCDdatabase D on D.TargetEncoding=M.TargetEncoding where M.SiCDType=0 and M.StudentId in (SELECT value FROM STRING_SPLIT(@StudentIds, ','));";
            sql += "select R.StudentId,R.LoggingDate,ContentName from RehabilitationLog R inner join LogSection S on S.RehabilitationLogId=R.RehabilitationLogId";
            sql += " where R.LessonId=90102 and R.StudentId in (SELECT value FROM STRING_SPLIT(@StudentIds, ',')) order by R.LoggingDate desc";
            SqlDataReader reader = SQLHelper.GetReader(sql, new SqlParameter[] { new SqlParameter("@StudentIds", studentIds) });
            Dictionary<int, SiBigScreen> dic = new Dictionary<int, SiBigScreen>();
            while (reader.Read())
            {
                // Only children found in StudentInfo get an entry. Both strings start empty, so
                // the appends below can tell the first name from later ones.
                dic[Convert.ToInt32(reader["StudentId"])] = new SiBigScreen { StudentId = Convert.ToInt32(reader["StudentId"]), StudentName = reader["StudentName"].ToString(), SiCDdatabaseNames = "", ContentNames = "" };
            }
            reader.NextResult();
            while (reader.Read())
            {
                SiBigScreen item = dic[Convert.ToInt32(reader["StudentId"])];
                // Diagnosis names with SiCDType 0 are joined with commas, e.g. "A" then "B" gives
                // "A,B".
                item.SiCDdatabaseNames += (item.SiCDdatabaseNames == "" ? "" : ",") + reader["SiCDdatabaseName"];
            }
            reader.NextResult();
            while (reader.Read())
            {
                // 只取最近一次日志的训练内容
                SiBigScreen item = dic[Convert.ToInt32(reader["StudentId"])];
                DateTime loggingDate = Convert.ToDateTime(reader["LoggingDate"]);
                // Rows arrive newest date first, so the first row for a child sets LoggingDate,
                // and later rows are kept only while they share that date. With dates 5th, 5th and
                // 3rd, the two contents from the 5th are joined and the 3rd is skipped.
                if (item.ContentNames != "" && item.LoggingDate != loggingDate)
                {
                    continue;
                }
                item.LoggingDate = loggingDate;
                item.ContentNames += (item.ContentNames == "" ? "" : ",") + reader["ContentName"];
            }
            reader.Close();
            // Holds one entry per child loaded from the first result set.
            return new List<SiBigScreen>(dic.Values);
        }
    }
}
