/*
 * Reads and updates rows of the TimeTable table through SQLHelper, passing every value as a
 * SqlParameter. The read methods keep only the first five characters of the BeginDate and EndDate
 * text, so a value whose text is "08:30:00" comes back as "08:30". GetAllTimeTableLongName differs
 * from GetAllTimeTable only by appending that start time in brackets to the name. IsTimeTableName
 * reports whether another timetable in the same class already uses a name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Models;

namespace DAL
{
    public class TimeTableService
    {
        /// <summary>
        /// 根据Id修改作息时间表
        /// </summary>
        public int UpdateTimeTableById(TimeTable model)
        {
            // Only the name and the two times change; ClassId stays as stored.
            string sql = "update TimeTable set TimeTableName=@TimeTableName,BeginDate=@BeginDate,EndDate=@EndDate where TimeTableId=@TimeTableId";
            SqlParameter[] pra =
            {
                new SqlParameter("@TimeTableName",model.TimeTableName),
                new SqlParameter("@BeginDate",model.BeginDate),
                new SqlParameter("@EndDate",model.EndDate),
                new SqlParameter("@TimeTableId",model.TimeTableId)
            };
            return SQLHelper.Update(sql, pra);
        }

        /// <summary>
        /// 获取所有作息时间表
        /// </summary>
        public List<TimeTable> GetAllTimeTable(int classId)
        {
            // Ordering by BeginDate gives the list from the earliest start time to the latest.
            string sql = "select TimeTableId,TimeTableName,ClassId,BeginDate,EndDate from TimeTable where ClassId=@ClassId order by BeginDate";

            SqlParameter[] pra = {
                new SqlParameter("@ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            List<TimeTable> timeTableList = new List<TimeTable>();
            while (reader.Read())
            {
                // Substring(0, 5) throws ArgumentOutOfRangeException for a value whose text is
                // shorter than five characters. The direct (int?) cast on ClassId needs a non-NULL
                // value.
                timeTableList.Add(new TimeTable
                {
                    TimeTableId = (int)reader["TimeTableId"],
                    TimeTableName = reader["TimeTableName"].ToString(),
                    ClassId = (int?)reader["ClassId"],
                    BeginDate = reader["BeginDate"].ToString().Substring(0,5),
                    EndDate = reader["EndDate"].ToString().Substring(0, 5)
                });

            }
            reader.Close();
            return timeTableList;
        }

        /// <summary>
        /// 根据Id获取作息时间
        /// </summary>
        public TimeTable GetTimeTableById(int TimeTableId)
        {
            string sql = "select TimeTableId,TimeTableName,ClassId,BeginDate,EndDate from TimeTable where TimeTableId=@TimeTableId ";

            SqlParameter[] pra = {
                new SqlParameter("@TimeTableId",TimeTableId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            TimeTable model = null;
            // Returns null when no row has this id. Here ClassId is compared with DBNull.Value, so
            // a NULL column gives a null int? instead of a cast error.
            if (reader.Read())
            {
                model = new TimeTable
                {
                    TimeTableId = (int)reader["TimeTableId"],
                    TimeTableName = reader["TimeTableName"].ToString(),
                    ClassId = reader["ClassId"] == DBNull.Value ? (int?)null : (int)reader["ClassId"],
                    BeginDate = reader["BeginDate"].ToString().Substring(0, 5),
                    EndDate = reader["EndDate"].ToString().Substring(0, 5)
                };

            }
            reader.Close();
            return model;
        }

        /// <summary>
        /// 获取所有作息时间表(带时间)
        /// </summary>
        public List<TimeTable> GetAllTimeTableLongName(int classId)
        {
            string sql = "select TimeTableId,TimeTableName,ClassId,BeginDate,EndDate from TimeTable where ClassId=@ClassId order by BeginDate";

            SqlParameter[] pra = {
                new SqlParameter("@ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, pra);
            List<TimeTable> timeTableList = new List<TimeTable>();
            while (reader.Read())
            {
                // The start time is appended to the name, e.g. "Morning" with BeginDate text
                // "07:45:00" becomes "Morning[07:45]". This lets entries that share a name be told
                // apart by start time.
                timeTableList.Add(new TimeTable
                {
                    TimeTableId = (int)reader["TimeTableId"],
                    TimeTableName = reader["TimeTableName"].ToString()+"["+ reader["BeginDate"].ToString().Substring(0, 5)+"]",
                    ClassId = (int?)reader["ClassId"],
                    BeginDate = reader["BeginDate"].ToString().Substring(0, 5),
                    EndDate = reader["EndDate"].ToString().Substring(0, 5)
                });

            }
            reader.Close();
            return timeTableList;
        }

        /// <summary>
        /// 是否存在相同的作息时间表
        /// </summary>
        public bool IsTimeTableName(string classId, string timeTableId, string timeTableName)
        {
            // Same exclusion rule as the teacher checks: the row with timeTableId is ignored so a
            // timetable being edited keeps its own name. True means the name is already used in
            // the class.
            string sql = "select count(*) from TimeTable where ClassId=@ClassId and TimeTableId<>@TimeTableId and TimeTableName=@TimeTableName ";
            SqlParameter[] pra = {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@TimeTableId",timeTableId),
                new SqlParameter("@TimeTableName",timeTableName),
            };
            int count = Convert.ToInt32(SQLHelper.GetSingleResult(sql, pra));
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
