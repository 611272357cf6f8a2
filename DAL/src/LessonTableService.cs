/*
 * Reads and writes lesson tables, which are rows in LessonTableTeacher, together with their
 * student rosters in LessonTableStudent, always through SQLHelper with parameterized SQL. Creating
 * or editing a lesson table sends the header statement and the roster statements to SQLHelper
 * together in one transactional call, and an edit replaces the whole roster. Each read method
 * opens a reader on the header rows and, for every header row, a second reader on that row's
 * roster, closing the inner reader before the header object is built. Moving or deleting a single
 * student also adjusts ActualSchoolNum on the affected lesson tables. WeekOrDay is handled as bit
 * flags, and the value 255 is kept apart from all the others.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// 课程表Service
    /// </summary>
    public class LessonTableService
    {
        /// <summary>
        /// Builds one header insert plus one roster insert per student and passes them to
        /// AddNewByTran, which returns the bool result. If StudendList is empty, only the header
        /// statement has work to do; if StudendList is null, the foreach throws before anything
        /// reaches the database.
        /// </summary>
        public bool InsertLessonTableTeacherM(Models.LessonTableTeacher model)
        {
            string sqlText = "insert into LessonTableTeacher(ClassId,TimeTableID,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,WeekOrDay) values ";
            sqlText += "(@ClassId,@TimeTableID,@LTClassName,@TeacherId1,@TeacherId2,@LPProportion1,@LPProportion2,@LessonId,@LessonNum,@PlanSchoolNum,@ActualSchoolNum,@LessonPeriod,@WeekOrDay)";

            // SqlClient binds parameters by name, so WeekOrDay and LessonPeriod being in a
            // different order here than in the column list has no effect.
            SqlParameter[] parameters1 = new SqlParameter[]
            {new SqlParameter("@ClassId",model.ClassId),
            new SqlParameter("@TimeTableID",model.TimeTableID),
            new SqlParameter("@LTClassName",model.LTClassName),
            new SqlParameter("@TeacherId1",model.TeacherId1),
            new SqlParameter("@TeacherId2",model.TeacherId2),
            new SqlParameter("@LPProportion1",model.LPProportion1),
            new SqlParameter("@LPProportion2",model.LPProportion2),
            new SqlParameter("@LessonId",model.LessonId),
            new SqlParameter("@LessonNum",model.LessonNum),
            new SqlParameter("@PlanSchoolNum",model.PlanSchoolNum),
            new SqlParameter("@ActualSchoolNum",model.ActualSchoolNum),
            new SqlParameter("@WeekOrDay",model.WeekOrDay),
            new SqlParameter("@LessonPeriod",model.LessonPeriod)
            };

            // This roster statement is passed as its own SQL text rather than appended to sqlText,
            // so AddNewByTran can run it once for each parameter array in list.
            string sqlText2 = "insert into LessonTableStudent(LessonTableId,StuId,StuName) values (@LessonTableId,@StuId,@StuName)";
            List<SqlParameter[]> list = new List<SqlParameter[]>();
            foreach (Models.LessonTableStudent item in model.StudendList)
            {
                // @LessonTableId is created with a null value because the new header's key does
                // not exist yet at this point. The value each roster row finally stores is decided
                // inside AddNewByTran, which receives the header and roster statements together.
                list.Add(new SqlParameter[] {
                    new SqlParameter("@LessonTableId",null),
                    new SqlParameter("@StuId",item.StuId),
                    new SqlParameter("@StuName",item.StuName),
                });
            }

            return SQLHelper.AddNewByTran(sqlText,parameters1, sqlText2, list);

        }

        /// <summary>
        /// 微调修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateLessonTableTeacherByIdM(Models.LessonTableTeacher model)
        {
            // Keys are SqlParameter arrays, which compare by reference, so every newly built array
            // is a distinct key. This lets the same roster insert text appear once per student
            // without a duplicate-key exception.
            Dictionary<SqlParameter[], string> hash = new Dictionary<SqlParameter[], string>();
            string strSql = "update LessonTableTeacher set ClassId=@ClassId,TimeTableID=@TimeTableID,LTClassName=@LTClassName,TeacherId1=@TeacherId1,TeacherId2=@TeacherId2,LPProportion1=@LPProportion1,LPProportion2=@LPProportion2,LessonId=@LessonId,LessonNum=@LessonNum,PlanSchoolNum=@PlanSchoolNum,ActualSchoolNum=@ActualSchoolNum,LessonPeriod=@LessonPeriod,WeekOrDay=@WeekOrDay where LessonTableId=@LessonTableId";
            SqlParameter[] parameters1 = new SqlParameter[] {
            new SqlParameter("@ClassId",model.ClassId),
            new SqlParameter("@TimeTableID",model.TimeTableID),
            new SqlParameter("@LTClassName",model.LTClassName),
            new SqlParameter("@TeacherId1",model.TeacherId1),
            new SqlParameter("@TeacherId2",model.TeacherId2),
            new SqlParameter("@LPProportion1",model.LPProportion1),
            new SqlParameter("@LPProportion2",model.LPProportion2),
            new SqlParameter("@LessonId",model.LessonId),
            new SqlParameter("@LessonNum",model.LessonNum),
            new SqlParameter("@PlanSchoolNum",model.PlanSchoolNum),
            new SqlParameter("@ActualSchoolNum",model.ActualSchoolNum),
            new SqlParameter("@LessonPeriod",model.LessonPeriod),
            new SqlParameter("@WeekOrDay",model.WeekOrDay),
            new SqlParameter("@LessonTableId",model.LessonTableId)
            };
            hash.Add(parameters1, strSql);

            // The roster is replaced wholesale: every existing student row for this lesson table
            // is deleted, then the students in model.StudendList are inserted again. Students left
            // out of the model are therefore removed, and each reinserted row gets a new
            // LtStudnetId.
            strSql = "delete from LessonTableStudent where LessonTableId=@LessonTableId";
            parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", model.LessonTableId) };
            hash.Add(parameters1, strSql);

            // The student id is bound as @StudentId here rather than @StuId; that is harmless,
            // because each array only has to match the placeholder names in its own SQL text.
            strSql = "insert into LessonTableStudent(LessonTableId,StuId,StuName) values (@LessonTableId,@StudentId,@StuName)";
            foreach (Models.LessonTableStudent item in model.StudendList)
            {
                parameters1 = new SqlParameter[]
                {
                    new SqlParameter("@LessonTableId",model.LessonTableId),
                    new SqlParameter("@StudentId",item.StuId),
                    new SqlParameter("@StuName",item.StuName),
                };
                hash.Add(parameters1, strSql);
            }

            // UpdateByTran receives every statement at once, so the header update, the roster
            // delete and the reinserts are handed over as one batch.
            return SQLHelper.UpdateByTran(hash);
        }


        /// <summary>
        /// 根据班级ID得到所有课程表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<Models.LessonTableTeacher> GetAllLessonTableTeacher(int classId,int iWeekOrDay)
        {
            // Inner joins to TimeTable and TeacherInfo mean a lesson table whose TimeTableID or
            // TeacherId1 has no matching row is left out of the result.
            string strSql = "select LessonTableId,LessonTableTeacher.ClassId,LessonTableTeacher.TimeTableID,TimeTableName,TimeTable.BeginDate,LTClassName,TeacherId1,TeacherName,TeacherId2,LPProportion1,LPProportion2,LessonTableTeacher.LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher";
            strSql += " inner join  TimeTable on TimeTable.TimeTableID=LessonTableTeacher.TimeTableID";
            strSql += " inner join  TeacherInfo on TeacherInfo.TeacherID=LessonTableTeacher.TeacherId1";
            strSql += "   where  LessonTableTeacher.ClassId=@ClassId";
            // A WeekOrDay of exactly 255 selects only rows stored with 255. Any other argument,
            // including 0, selects every row of the class whose WeekOrDay is not 255, so the
            // actual value of iWeekOrDay matters only when it is 255.
            if (iWeekOrDay == 255)//周六
            {
                strSql += " and WeekOrDay=255";
            }
            else
            {
                strSql += " and WeekOrDay!=255";
            }

            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@ClassId", classId) };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters1);

            // One roster query is run for each header row, so a class with 20 lesson tables issues
            // 21 queries in total.
            string strSql1 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            List<Models.LessonTableTeacher> list = new List<Models.LessonTableTeacher>();
            try
            {
            while (reader.Read())
            {
                // Convert.ToInt32 accepts any numeric column type here, while the direct casts
                // below require the stored types to be exactly int, decimal or DateTime and
                // non-NULL; an int? cast on a DBNull value throws InvalidCastException.
                int LessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", LessonTableId) };
                SqlDataReader reader1 = SQLHelper.GetReader(strSql1, parameters1);
                List<Models.LessonTableStudent> _list = new List<Models.LessonTableStudent>();
                try
                {
                while (reader1.Read())
                {
                    _list.Add(new Models.LessonTableStudent
                    {
                        LtStudnetId = (int)reader1["LtStudnetId"],
                        LessonTableId = LessonTableId,
                        StuId = (int?)reader1["StuId"],
                        StuName = reader1["StuName"].ToString()
                    });
                }
                }
                finally
                {
                    // Closing in finally releases the roster reader even when a cast inside the
                    // loop throws.
                    reader1.Close();
                }
                // TimeTableBegin is filled with the text form of BeginDate from ToString, so its
                // format follows the current culture rather than a fixed pattern.
                list.Add(new Models.LessonTableTeacher
                {
                    LessonTableId = LessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    TeacherName=(string)reader["TeacherName"],
                    TimeTabaleName= (string)reader["TimeTableName"],
                    TimeTableBegin = reader["BeginDate"].ToString(),
                    StudendList = _list
                });

            }
            }
            finally
            {
                // The outer finally closes the header reader whether the loop completes normally
                // or fails part way through.
                reader.Close();
            }
            return list;
        }


        /// <summary>
        /// 根据教师ID得到所有课程表
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <returns></returns>
        public List<Models.LessonTableTeacher> GetAllLessonTableTeacher(int TeacherId)
        {
            // Unlike the class-based overload, this query also joins LessonesInfo so that
            // LessonType can be filled in. The inner join drops any lesson table whose LessonId
            // has no matching LessonesInfo row.
            string strSql = "select LessonTableId,LessonTableTeacher.ClassId,LessonTableTeacher.TimeTableID,TimeTableName,TimeTable.BeginDate,LTClassName,TeacherId1,TeacherName,TeacherId2,LPProportion1,LPProportion2,LessonTableTeacher.LessonId,LessonesInfo.LessonType,LessonTableTeacher.LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher";
            strSql += " inner join  TimeTable on TimeTable.TimeTableID=LessonTableTeacher.TimeTableID";
            strSql += " inner join  TeacherInfo on TeacherInfo.TeacherID=LessonTableTeacher.TeacherId1";
            strSql += " inner join LessonesInfo on LessonTableTeacher.LessonId=LessonesInfo.LessonId";
            // A teacher is matched as either the first or the second teacher, but TeacherName
            // always comes from the TeacherId1 join. For a teacher who is only TeacherId2 on a
            // row, that row carries the other teacher's name.
            strSql += "   where  LessonTableTeacher.TeacherId1=@TeacherId or LessonTableTeacher.TeacherId2=@TeacherId";
            // Sorting by BeginDate returns the teacher's lesson tables in time-table start order;
            // rows that share a BeginDate have no defined relative order.
            strSql += " order by TimeTable.BeginDate";
            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@TeacherId", TeacherId) };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters1);

            string strSql1 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            List<Models.LessonTableTeacher> list = new List<Models.LessonTableTeacher>();
            while (reader.Read())
            {
                int LessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", LessonTableId) };
                SqlDataReader reader1 = SQLHelper.GetReader(strSql1, parameters1);
                List<Models.LessonTableStudent> _list = new List<Models.LessonTableStudent>();
                while (reader1.Read())
                {
                    _list.Add(new Models.LessonTableStudent
                    {
                        LtStudnetId = (int)reader1["LtStudnetId"],
                        LessonTableId = LessonTableId,
                        StuId = (int?)reader1["StuId"],
                        StuName = reader1["StuName"].ToString()
                    });
                }
                // The roster reader is closed before the header object is built and before the
                // next header row is read.
                reader1.Close();
                list.Add(new Models.LessonTableTeacher
                {
                    LessonTableId = LessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    TeacherName = (string)reader["TeacherName"],
                    TimeTabaleName = (string)reader["TimeTableName"],
                    TimeTableBegin = reader["BeginDate"].ToString(),
                    StudendList = _list
                });

            }

            // This is the only place the header reader is closed in this method.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据课程表ID得到课程表
        /// </summary>
        /// <param name="lessonTableId"></param>
        /// <returns></returns>
        public Models.LessonTableTeacher GetLessonTableTeacherById(int lessonTableId)
        {
            // There are no joins here, so TeacherName, TimeTabaleName, TimeTableBegin and
            // LessonType stay at their defaults on the returned object.
            string strSql = "select LessonTableId,ClassId,TimeTableID,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher where LessonTableId=@LessonTableId";
            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", lessonTableId) };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters1);

            string strSql1 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            Models.LessonTableTeacher lt = null;
            // The method returns null when no row has this id.
            if (reader.Read())
            {
                // The roster is looked up with the id that was passed in, and that same id is
                // copied onto every student and onto the header.
                parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", lessonTableId) };
                SqlDataReader reader1 = SQLHelper.GetReader(strSql1, parameters1);
                List<Models.LessonTableStudent> list = new List<Models.LessonTableStudent>();
                while (reader1.Read())
                {
                    list.Add(new Models.LessonTableStudent
                    {
                        LtStudnetId = (int)reader1["LtStudnetId"],
                        LessonTableId = lessonTableId,
                        StuId = (int?)reader1["StuId"],
                        StuName = reader1["StuName"].ToString()
                    });
                }
                reader1.Close();
                lt = new Models.LessonTableTeacher
                {
                    LessonTableId = lessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    StudendList = list
                };
            }

            reader.Close();
            return lt;
        }

        /// <summary>
        /// 根据班级ID,教时ID，教师1ID得到课程表
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="TimeTableId"></param>
        /// <param name="TeacherId1"></param>
        /// <returns></returns>
        public Models.LessonTableTeacher GetLessonTableTeacherById(int ClassId,int TimeTableId,int TeacherId1)
        {
            // If several rows match the class, time table and first teacher, only the first one
            // read is returned. The query has no ORDER BY, so which row comes first is not fixed.
            string strSql = "select LessonTableId,ClassId,TimeTableID,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher where  TimeTableId=@TimeTableId and TeacherId1=@TeacherId1 and ClassId=@ClassId";
            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@ClassId", ClassId), new SqlParameter ("@TimeTableId",TimeTableId), new SqlParameter ("@TeacherId1",TeacherId1) };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters1);

            string strSql1 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            Models.LessonTableTeacher lt = null;
            // The method returns null when nothing matches; otherwise the roster is loaded using
            // the LessonTableId read from the matched row.
            if (reader.Read())
            {
                int LessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", LessonTableId) };
                SqlDataReader reader1 = SQLHelper.GetReader(strSql1, parameters1);
                List<Models.LessonTableStudent> list = new List<Models.LessonTableStudent>();
                while (reader1.Read())
                {
                    list.Add(new Models.LessonTableStudent
                    {
                        LtStudnetId = (int)reader1["LtStudnetId"],
                        LessonTableId = LessonTableId,
                        StuId = (int?)reader1["StuId"],
                        StuName = reader1["StuName"].ToString()
                    });
                }
                reader1.Close();
                lt = new Models.LessonTableTeacher
                {
                    LessonTableId = LessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    StudendList = list
                };
            }

            reader.Close();
            return lt;
        }


        /// <summary>
        /// 根据学生ID查询其所有的课程表
        /// </summary>
        /// <param name="StuId"></param>
        /// <returns></returns>
        public List<Models.LessonTableTeacher> GetLessonTableTeacherByStuId(int StuId)
        {
            // Returns one entry per roster row of the student, and fills only WeekOrDay,
            // LTClassName and the time table's begin and end dates. The list is ordered by
            // BeginDate, and within the same BeginDate by WeekOrDay from highest to lowest, so a
            // 255 row comes before the others.
            string strSql = @"SELECT LT.WeekOrDay, LT.LTClassName, TT.BeginDate,TT.EndDate
                            FROM LessonTableTeacher LT
                            JOIN LessonTableStudent LS ON LT.LessonTableId = LS.LessonTableId
                            JOIN TimeTable TT ON LT.TimeTableID = TT.TimeTableId
                            WHERE LS.StuId = @StuId ORDER BY TT.BeginDate,LT.WeekOrDay DESC";
            SqlParameter[] parameters1 = new SqlParameter[] { 
                new SqlParameter("StuId",StuId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters1);
            List<Models.LessonTableTeacher> lessonTableList = new List<Models.LessonTableTeacher>();
            while (reader.Read())
            {
                lessonTableList.Add(new Models.LessonTableTeacher
                {
                    TimeTableBegin=reader["BeginDate"].ToString(),
                    TimeTableEnd=reader["EndDate"].ToString(),
                    LTClassName=reader["LTClassName"].ToString().Replace(Environment.NewLine,""),
                    WeekOrDay=(int)reader["WeekOrDay"],
                });
            }

            reader.Close();
            return lessonTableList;
        }

        /// <summary>
        /// 删除课程表
        /// </summary>
        /// <param name="LessonTableId">课程表Id</param>
        /// <returns></returns>
        public int DeleteLessonTableTeacherById(int LessonTableId)
        {
            // Both statements go out in a single batch. The roster rows are deleted first, so no
            // LessonTableStudent row is left pointing at a LessonTableTeacher row that has already
            // been removed.
            string strSql = "delete from LessonTableStudent where LessonTableId=@LessonTableId;";
            strSql += "delete from LessonTableTeacher where LessonTableId=@LessonTableId";
            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@LessonTableId", LessonTableId) };
            return SQLHelper.Update(strSql, parameters1);
        }

        /// <summary>
        /// 根据传过来的id,修改学生对应的课程表,并让课时数+1
        /// </summary>
        /// <param name="ltStudnetId"></param>
        /// <param name="LessonTableId"></param>
        /// <returns></returns>
        public int UpdateStudentById(int ltStudnetId, int LessonTableId)
        {
            // Moves one roster row to another lesson table and updates both head counts. The
            // decrement comes first because its subquery must find the student's old LessonTableId
            // before the second statement overwrites it. For example, moving a student from table
            // 10 (ActualSchoolNum 5) to table 12 (ActualSchoolNum 3) leaves them at 4 and 4.
            // Moving a student to the table it is already on gives -1 then +1, so there is no net
            // change.
            string strSql = "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum-1 where LessonTableId=";
            strSql += "(select LessonTableId from LessonTableStudent where ltStudnetId=@LtStudnetId);";
            strSql += "update LessonTableStudent set LessonTableId=@LessonTableId where LtStudnetId=@LtStudnetId;";
            strSql += "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum+1 where LessonTableId=@LessonTableId";

            SqlParameter[] parameters1 = new SqlParameter[] {
                new SqlParameter("@LessonTableId",LessonTableId),
                new SqlParameter("@LtStudnetId",ltStudnetId)
            };
            return SQLHelper.Update(strSql, parameters1);
        }

        /// <summary>
        /// 删除学生
        /// </summary>
        /// <param name="LtStudnetId"></param>
        /// <returns></returns>
        public int DeleteStudentById(int LtStudnetId)
        {
            // The decrement must run before the delete, because its subquery reads the
            // LessonTableId from the very roster row that the delete removes. If no row has this
            // LtStudnetId, the subquery yields NULL, the update matches nothing, and the delete
            // also affects nothing.
            string strSql = "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum-1 where LessonTableId=";
            strSql += "(select LessonTableId from LessonTableStudent where ltStudnetId=@LtStudnetId);";
            strSql += "delete from LessonTableStudent where LtStudnetId=@LtStudnetId";
            SqlParameter[] parameters1 = new SqlParameter[] { new SqlParameter("@LtStudnetId", LtStudnetId) };
            return SQLHelper.Update(strSql, parameters1);
        }


        /// <summary>
        /// 新增学生
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertStudent(Models.LessonTableStudent model)
        {
            // Inserts a single roster row for an existing lesson table. Unlike the move and delete
            // methods above, it leaves ActualSchoolNum unchanged.
            string strsql = "insert into LessonTableStudent(LessonTableId,StuId,StuName) values (@LessonTableId,@StuId,@StuName)";

            SqlParameter[] parameters1 = new SqlParameter[] {
               new SqlParameter("@LessonTableId",model.LessonTableId),
               new SqlParameter("@StuId",model.StuId),
               new SqlParameter("@StuName",model.StuName)
            };

            return SQLHelper.Update(strsql, parameters1);
        }

        /// <summary>
        /// 查询当前课程班是否存在该学生
        /// </summary>
        /// <returns></returns>
        public bool IsStudent(string LessonTableId,string LtStudnetId)
        {
            // Checks whether the student behind the given roster row already has a row on the
            // target lesson table. If LtStudnetId matches no row, the subquery is NULL, the
            // equality is never true, the count is 0 and the method returns false.
            string strsql = "select count(*) from LessonTableStudent where LessonTableId=@LessonTableId and stuId=(select stuId from LessonTableStudent where LtStudnetId=@LtStudnetId) ";

            SqlParameter[] parameters1 = new SqlParameter[] {
               new SqlParameter("@LessonTableId",LessonTableId),
               new SqlParameter("@LtStudnetId",LtStudnetId)
            };
            // GetSingleResult's value is turned into an int, and any positive count means the
            // student is present.
            if (Convert.ToInt32(SQLHelper.GetSingleResult(strsql, parameters1))> 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 验证当前班级同一教师同一教时是否已有周六天(255)的其他课程表
        /// </summary>
        /// <returns></returns>
        public bool IsTimeTable(string classId, string LessonTableId, string TeacherId1, string TimeTableId)
        {

            // Counts other lesson tables of the same class, first teacher and time table whose
            // WeekorDay is 255. The table named by LessonTableId is excluded so that, during an
            // edit, a record does not conflict with itself. An id that matches no row excludes
            // nothing.
            string strsql = "select count(*) from LessonTableTeacher where ClassId=@ClassId and LessonTableId<>@LessonTableId and TeacherId1=@TeacherId1 and TimeTableId=@TimeTableId and WeekorDay = 255";

            SqlParameter[] parameters1 = new SqlParameter[] {
               new SqlParameter("@ClassId",classId),
               new SqlParameter("@LessonTableId",LessonTableId),
               new SqlParameter("@TeacherId1",TeacherId1),
               new SqlParameter("@TimeTableId",TimeTableId)
            };
            if (Convert.ToInt32(SQLHelper.GetSingleResult(strsql, parameters1)) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据班级ID、课程表Id、教师Id1、教时Id返回与iWeekorDay相交的非周六天上课日期
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="LessonTableId"></param>
        /// <param name="TeacherId1"></param>
        /// <param name="TimeTableId"></param>
        /// <param name="iWeekorDay"></param>
        /// <returns></returns>
        public int IsTimeTable(string classId, string LessonTableId, string TeacherId1, string TimeTableId,int iWeekorDay)
        {

            // Collects the WeekorDay values of the same class, first teacher and time table,
            // excluding the table being edited and every row stored as 255.
            string strsql = "select WeekorDay from LessonTableTeacher where ClassId=@ClassId and LessonTableId<>@LessonTableId and TeacherId1=@TeacherId1 and TimeTableId=@TimeTableId and WeekorDay!=255";

            SqlParameter[] parameters1 = new SqlParameter[] {
               new SqlParameter("@ClassId",classId),
               new SqlParameter("@LessonTableId",LessonTableId),
               new SqlParameter("@TeacherId1",TeacherId1),
               new SqlParameter("@TimeTableId",TimeTableId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strsql, parameters1);
            int iResult=0;
            while (reader.Read())
            {
                // ORing treats each WeekorDay as a set of bit flags. For example, rows holding 3
                // and 4 give iResult = 7.
                iResult |= Convert.ToInt32(reader["WeekorDay"]);
            }
            reader.Close();
            // The result is the set of flags that are both already taken and requested. With
            // iResult 7 and iWeekorDay 6 it returns 6; zero means there is no overlap. When no
            // rows match, iResult stays 0, so the method returns 0.
            return iResult & iWeekorDay;
        }


        /// <summary>
        /// 根据Id和岗位类型得到学生信息
        /// </summary>
        /// <param name="TimeTableId"></param>
        /// <returns></returns>
        public List<Models.LessonTableStudent> GetLessonTableStudents(int TimeTableId, int PostType)
        {
            // PostType is filtered through the TeacherInfo row of the first teacher. A student who
            // sits on several matching lesson tables appears once per roster row, because the
            // query has no DISTINCT.
            string strsql = "SELECT StuID,stuName From LessonTableStudent INNER JOIN LessonTableTeacher ON LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId INNER JOIN TeacherInfo ON TeacherInfo.TeacherID=LessonTableTeacher.TeacherId1  Where TimeTableID=@TimeTableID AND PostType=@PostType ";
            SqlParameter[] parameters1 = new SqlParameter[] {
            new SqlParameter("@TimeTableID",TimeTableId),
            new SqlParameter("@PostType",PostType)
            };
            SqlDataReader reader = SQLHelper.GetReader(strsql, parameters1);
            List<Models.LessonTableStudent> list = new List<Models.LessonTableStudent>();
            while (reader.Read())
            {
                // Only StuId and StuName are filled; LtStudnetId and LessonTableId stay at their
                // defaults.
                list.Add(new Models.LessonTableStudent { StuId = Convert.ToInt32(reader["StuID"]), StuName = reader["StuName"].ToString() });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据教师岗位 和班级ID 得到 对应的教时信息
        /// </summary>
        /// <param name="PostType"></param>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public List<Models.TimeTable> GetTimeTables(int PostType,int ClassId)
        {
            // DISTINCT collapses the many lesson tables that share a time table into one row per
            // time table. The list is ordered by start date, then by id and name, so that time
            // tables with the same start date come out in a fixed order.
            string strsql = "SELECT DISTINCT LessonTableTeacher.TimeTableID,TimeTable.TimeTableName ,TimeTable.BeginDate,TimeTable.EndDate FROM LessonTableTeacher INNER JOIN TeacherInfo ON LessonTableTeacher.TeacherId1=TeacherInfo.TeacherID INNER JOIN TimeTable ON TimeTable.TimeTableId=LessonTableTeacher.TimeTableID Where PostType=@PostType AND LessonTableTeacher.ClassId=@ClassId  ORDER BY TimeTable.BeginDate, LessonTableTeacher.TimeTableID,TimeTable.TimeTableName";
            SqlParameter[] parameters1 = new SqlParameter[] {
            new SqlParameter("@ClassId",ClassId),
            new SqlParameter("@PostType",PostType)

            };
            SqlDataReader reader = SQLHelper.GetReader(strsql, parameters1);
            List<Models.TimeTable> list = new List<Models.TimeTable>();
            while (reader.Read())
            {
                // BeginDate and EndDate are stored as text produced by ToString, so their format
                // follows the current culture.
                list.Add(new Models.TimeTable 
                { 
                    TimeTableId = Convert.ToInt32(reader["TimeTableId"]),
                    TimeTableName = reader["TimeTableName"].ToString(),
                    BeginDate= reader["BeginDate"].ToString(),
                    EndDate=reader["EndDate"].ToString()
                });
            }
            reader.Close();
            return list;
        }


    }
}
