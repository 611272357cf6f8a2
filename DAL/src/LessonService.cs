/*
 * Maintains a class's lessons and their numbered periods, each period carrying three prices,
 * through SQLHelper. A lesson's LessonNum is kept in step with its LessonPeriod rows. Creation
 * writes the lesson and periods 1 to LessonNum in one call. The two reset methods change LessonNum
 * while adding periods above the old count or deleting those above the new one. Deletion removes
 * the periods together with the lesson. The other methods are parameterized reads that map rows to
 * LessonesInfo or LessonPeriod, plus a duplicate-name check within a class.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Models;

namespace DAL
{
    /// <summary>
    /// Holds no fields. Each method builds its own SQL and parameters and hands them to SQLHelper.
    /// </summary>
    public class LessonService
    {
        /// <summary>
        /// 插入课程
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool InsertLessonesAndPeriod(LessonesInfo model)
        {
            // The trailing select @@IDENTITY returns the identity just generated in the session,
            // which is the new lesson's id needed by its period rows.
            string lessonSql = "insert into LessonesInfo(LessonName,ClassId,LessonType,LessonNum,LessonSort,LessonEnable) values (@LessonName,@ClassId,@LessonType,@LessonNum,@LessonSort,@LessonEnable);select @@IDENTITY";
            string lessonperiodSql = "insert into LessonPeriod(LessonId,LessonNumBer) values (@LessonId,@LessonNumBer)";

            SqlParameter[] lessonParam = new SqlParameter[] {
                new SqlParameter("@LessonName",model.LessonName),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@LessonType",model.LessonType),
                new SqlParameter("@LessonNum",model.LessonNum),
                new SqlParameter("@LessonSort",model.LessonSort),
                new SqlParameter("@LessonEnable",model.LessonEnable)
            };

            List<SqlParameter[]> periodparams = new List<SqlParameter[]>();
            // Builds one parameter set per period, numbered from 1. A LessonNum of 3 gives periods
            // 1, 2 and 3; a LessonNum of 0 or less gives none, yet the lesson is still inserted.
            for (int i = 0; i < model.LessonNum; i++)
            {
                periodparams.Add(
                    new SqlParameter[] {
                        new SqlParameter("@LessonId",null),
                        new SqlParameter("@LessonNumBer",(i+1))
                    }
                    );
            }
            return SQLHelper.AddNewByTran(lessonSql, lessonParam, lessonperiodSql, periodparams);
        }

        /// <summary>
        /// 重设课程节数添加
        /// </summary>
        /// <param name="lessonId"></param>
        /// <param name="minNum"></param>
        /// <param name="MaxNum"></param>
        /// <returns></returns>
        public bool ResetLessonesAddPeriod(string lessonId,int minNum,int MaxNum)
        {
            string lessonSql = "";
            SqlParameter[] lessonParam;

            // LessonNum is set to MaxNum even when the loop below adds no period.
            lessonSql = "update LessonesInfo set LessonNum=@LessonNum where LessonId=@LessonId";
             lessonParam = new SqlParameter[] {
                new SqlParameter("@LessonNum",MaxNum),
                new SqlParameter("@LessonId",lessonId)
            };
            

            string lessonperiodSql = "insert into LessonPeriod(LessonId,LessonNumBer) values (@LessonId,@LessonNumBer)";
            List<SqlParameter[]> periodparams = new List<SqlParameter[]>();
            // Adds periods minNum+1 through MaxNum: minNum 3 and MaxNum 5 inserts periods 4 and 5.
            // When MaxNum is not above minNum, the list stays empty. minNum must equal the current
            // highest period number for the numbering to stay contiguous without repeats.
            for (int i = minNum; i < MaxNum; i++)
            {
                periodparams.Add(
                    new SqlParameter[] {
                        new SqlParameter("@LessonId",lessonId),
                        new SqlParameter("@LessonNumBer",(i+1))
                    }
                    );
            }
            // The count update and the period inserts are handed to UpdateByTran in a single call.
            return SQLHelper.UpdateByTran(lessonSql, lessonParam, lessonperiodSql, periodparams);
        }


        /// <summary>
        /// 重设课程节数删除
        /// </summary>
        /// <param name="lessonId"></param>
        /// <param name="MaxNum"></param>
        /// <returns></returns>
        public bool ResetLessonesDelPeriod(string lessonId,  int MaxNum)
        {
            // Shrinks a lesson: the count drops to MaxNum and every period numbered above it is
            // removed. With MaxNum 3, periods 4 and up are deleted, while 1 to 3 keep their
            // prices.
            string lessonSql = "update LessonesInfo set LessonNum=@LessonNum where LessonId=@LessonId";
            
            SqlParameter[] lessonParam = new SqlParameter[] {
                new SqlParameter("@LessonNum",MaxNum),
                new SqlParameter("@LessonId",lessonId)
            };



            string lessonperiodSql = "delete from LessonPeriod where LessonNumBer > @LessonNumber and LessonId=@LessonId  ";
            SqlParameter[] periodParams = new SqlParameter[] {
                new SqlParameter("@LessonNumber",MaxNum),
                new SqlParameter("@LessonId",lessonId)
            };
            

            // Passes both statements as SQL-to-parameters pairs in one UpdateByTran call. The
            // dictionary is keyed by SQL text, so adding two identical statements would throw.
            return SQLHelper.UpdateByTran(
                 new Dictionary<string, SqlParameter[]>
                {
                    { lessonSql, lessonParam },
                    { lessonperiodSql, periodParams }
                }
                );
         }


        /// <summary>
        /// 更新大课程
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateLessonesNameById(LessonesInfo model)
        {
            // Changes only the name, sort order and enabled flag. LessonType and LessonNum stay as
            // they are, and the period count is changed through the reset methods.
            string sql = "update LessonesInfo set LessonName=@LessonName,LessonSort=@LessonSort,LessonEnable=@LessonEnable where LessonId=@LessonId";
        
           SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@LessonName",model.LessonName),
                new SqlParameter("@LessonSort",model.LessonSort),
                new SqlParameter("@LessonEnable",model.LessonEnable),
                new SqlParameter("@LessonId",model.LessonId)
            };
            return SQLHelper.Update(sql, param);
        }

        /// <summary>
        /// 删除大课程
        /// </summary>
        /// <param name="lessonId"></param>
        /// <returns></returns>
        public int DeleteLessonesInfo(string lessonId)
        {
            //课时费与课程在同一事务中删除：课程已被引用而删除失败时，课时费一并回滚（原SqlException照常抛出）
            SqlCommand period = new SqlCommand("delete from LessonPeriod where LessonId=@LessonId;select @LessonId");
            period.Parameters.AddWithValue("@LessonId", lessonId);
            SqlCommand lesson = new SqlCommand("delete from LessonesInfo where LessonId=@Id");
            lesson.Parameters.AddWithValue("@Id", 0);
            // The period command comes first in the array, so the LessonPeriod rows are removed
            // before the LessonesInfo row.
            SQLHelper.ExecuteTransaction(new List<SqlCommand[]> { new SqlCommand[] { period, lesson } });
            // Returns 1 whenever ExecuteTransaction returns. A failure reaches the caller as an
            // exception, not as a different count.
            return 1;
        }


        /// <summary>
        /// 获取班级所有课程
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId)
        {
            string sql = "select LessonId,LessonName,LessonType,LessonNum,LessonSort,LessonEnable from LessonesInfo";
            // Returns only enabled lessons (LessonEnable=1), in LessonSort order.
            sql += " where ClassId=@ClassId And LessonEnable=1 order by LessonSort";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<LessonesInfo> list = new List<LessonesInfo>();
            while (reader.Read())
            {
                // The direct (int) casts need integer columns without NULL; a NULL throws
                // InvalidCastException.
                list.Add(new LessonesInfo
                {
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    LessonSort = (int)reader["LessonSort"],
                    LessonEnable = (int)reader["LessonEnable"],
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取班级所有课程
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<LessonesInfo> GetAllLessonesInfo(int LessonEnable,string classId)
        {
            string sql = "select LessonId,LessonName,LessonType,LessonNum,LessonSort,LessonEnable from LessonesInfo";
            sql += " where ClassId=@ClassId And ";
            // A value of 0 or 1 selects that exact state. A value of 2 or more selects every row
            // below it, so 2 returns rows with LessonEnable 0 and 1 together.
            if (LessonEnable < 2)
            {
                sql += " LessonEnable=@LessonEnable order by LessonSort";
            }
            else
            {
                sql += " LessonEnable<@LessonEnable order by LessonSort";
            }

            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@LessonEnable",LessonEnable)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<LessonesInfo> list = new List<LessonesInfo>();
            while (reader.Read())
            {
                list.Add(new LessonesInfo
                {
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    LessonSort = (int)reader["LessonSort"],
                    LessonEnable = (int)reader["LessonEnable"],
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取课程信息
        /// </summary>
        /// <param name="LessonId"></param>
        /// <returns></returns>
        public LessonesInfo GetLessonesInfoById(int LessonId)
        {
            string sql = "select LessonId,LessonName,LessonType,LessonNum,LessonSort,LessonEnable from LessonesInfo where LessonId=@LessonId";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@LessonId",LessonId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            // When no row matches, a new, unfilled LessonesInfo is returned rather than null.
            LessonesInfo model = new LessonesInfo();
            if (reader.Read())
            {
                model.LessonId = (int)reader["LessonId"];
                model.LessonName = reader["LessonName"].ToString();
                model.LessonType = (int)reader["LessonType"];
                model.LessonNum = (int)reader["LessonNum"];
                model.LessonSort = (int)reader["LessonSort"];
                model.LessonEnable = (int)reader["LessonEnable"];
            }
            reader.Close();
            return model;
        }




        /// <summary>
        /// 交费课程使用课程列表
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="studentId"></param>
        /// <returns></returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId,int studentId)
        {
            // Returns the lessons a student can be charged against. These are lessons with a
            // date-based charge whose EditEndDate is still in the future, lessons with a
            // count-based account that has lessons left, and every lesson of type code 20101 in
            // the class. The first two branches ignore ClassId and LessonEnable. IN keeps a lesson
            // to one match however many charges it has, and the inner join drops lessons whose
            // type has no CboListInfo row.
            string sql = @"SELECT LessonId,LessonName,LessonType,SelectText AS LessonTypeName, LessonNum,LessonSort 
                            FROM LessonesInfo INNER JOIN CboListInfo ON LessonType=CboListID
                        WHERE  LessonId IN (
                            SELECT LessonId
                            FROM DateChargingList
                            WHERE StudentId = @studentId
                            AND EditEndDate > GETDATE()
                        )
                        OR LessonId IN (
                            SELECT LessonId
                            FROM NumChargingAccounts
                            WHERE StudentId = @studentId
                            AND LessonSurplus > 0
	                        )
	                        OR (LessonType=20101 And ClassId=@classId) ";

            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@classId",classId),
                new SqlParameter("studentId",studentId)
            };
            

            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<LessonesInfo> list = new List<LessonesInfo>();
            while (reader.Read())
            {
                list.Add(new LessonesInfo
                {
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString()+"["+ reader["LessonTypeName"].ToString()+"]",
                    LessonType = (int)reader["LessonType"],
                    LessonTypeName = reader["LessonTypeName"].ToString(),
                    LessonNum = (int)reader["LessonNum"],
                    LessonSort = (int)reader["LessonSort"],
                });
            }
            reader.Close();
            return list;
        }


        /// <summary>
        /// 获取班级所有课程
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId,string lessonTypeName)
        {
            string sql = "select LessonId,LessonName,LessonType,LessonNum,LessonSort,LessonEnable from LessonesInfo";
            sql += " inner join CboListInfo on LessonType=CboListId";
            // Filters by the type's display text through CboListInfo rather than by the LessonType
            // id, and returns only enabled lessons.
            sql += " where ClassId=@ClassId and SelectText=@LessonTypeName And LessonEnable=1 order by LessonSort";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@LessonTypeName",lessonTypeName)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<LessonesInfo> list = new List<LessonesInfo>();
            while (reader.Read())
            {
                list.Add(new LessonesInfo
                {
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    LessonSort = (int)reader["LessonSort"],
                    LessonEnable = (int)reader["LessonEnable"],
                });
            }
            reader.Close();
            return list;
        }


        /// <summary>
        /// 更改课程节价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateLessonPeriodById(LessonPeriod model)
        {
            // Sets all three prices at once, so the model must carry every price, not just the one
            // that changed.
            string sql = "update LessonPeriod set PriceA=@PriceA,PriceB=@PriceB,PriceC=@PriceC where LessonPeriodId=@LessonPeriodId";

            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@PriceA",model.PriceA),
                new SqlParameter("@PriceB",model.PriceB),
                new SqlParameter("@PriceC",model.PriceC),
                new SqlParameter("@LessonPeriodId",model.LessonPeriodId)
            };
            return SQLHelper.Update(sql, param);
        }

        /// <summary>
        /// 获取课程的所有节次
        /// </summary>
        /// <param name="lessonId"></param>
        /// <returns></returns>
        public List<LessonPeriod> GetAllLessonPeriod(string lessonId)
        {
            // Ordered by LessonNumBer, so the list follows period order.
            string sql = "select LessonPeriodId,LessonNumBer,PriceA,PriceB,PriceC from LessonPeriod where LessonId=@LessonId order by LessonNumBer";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@LessonId",lessonId)
            };
            SqlDataReader reader = SQLHelper.GetReader(sql, param);
            List<LessonPeriod> list = new List<LessonPeriod>();
            // try/finally closes the reader even when a cast fails, such as (decimal) on a NULL
            // price.
            try
            {
            while (reader.Read())
            {
                list.Add(new LessonPeriod
                {
                    LessonPeriodId = (int)reader["LessonPeriodId"],
                    LessonNumBer = (int)reader["LessonNumBer"],
                    PriceA = (decimal)reader["PriceA"],
                    PriceB = (decimal)reader["PriceB"],
                    PriceC = (decimal)reader["PriceC"]                    
                });
            }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 判断课程名是否存在
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="lessonId"></param>
        /// <param name="lessonName"></param>
        /// <returns></returns>
        public bool IsLessonName(string classId,string lessonId,string lessonName)
        {
            // Counts other lessons of the class with the same name. lessonId is excluded so that a
            // lesson being renamed does not match itself; an id that matches no row checks the
            // whole class.
            string sql = "select count(*) from LessonesInfo where ClassId=@ClassId and LessonId<>@LessonId and LessonName=@LessonName ";
            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@LessonId",lessonId),
                new SqlParameter("@LessonName",lessonName)
            };
            // Any count above zero means the name is already taken in this class, so the method
            // returns true.
            if (Convert.ToInt32(SQLHelper.GetSingleResult(sql, param)) > 0)
            {
                return true;
            }
            return false;            
        }



    }
}
