/*
 * Reads and writes class roll-call records in SQL Server through the static SQLHelper helpers,
 * mapping each result row into Models objects. Lookup methods supply the call screen with lesson
 * tables for a teacher and weekday bitmask, their enrolled students, teacher price coefficients
 * and per-student unit prices. A saved call is one TeacherCallList row plus one GoToClassList row
 * per student, and some save paths also charge NumChargingAccounts; the matching delete methods
 * remove the rows and, where charged, credit the accounts back. Saving with CallListType 0 moves
 * the lesson table's NextDate to tomorrow and the reset methods set it back to now, which decides
 * what TeacherGetAllLessonTable lists. The remaining methods aggregate saved calls for reports.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Keeps no fields, so an instance carries nothing between calls; every method builds its SQL
    /// text locally, gets a reader, scalar or DataSet from SQLHelper and closes each reader it
    /// opens before returning.
    /// </summary>
    public class CallService
    {
        #region 获取点名信息

        /// <summary>
        /// 班级教师列表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<TeacherInfo> GetTeacherList(int classId)
        {
            // Teachers are found only through the TeacherId1 column of LessonTableTeacher, so a
            // teacher who appears on the class's lesson tables only as TeacherId2 is not listed.
            // DISTINCT collapses the repeated rows a teacher has across several lesson tables of
            // the same class into one entry.
            string strSql = "select DISTINCT TeacherId1,TeacherName,Professionallevel from LessonTableTeacher";
            strSql += " inner join TeacherInfo on TeacherId1=TeacherID where LessonTableTeacher.ClassId=@ClassId";
            SqlParameter[] parameters = {
                    new SqlParameter("ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherInfo> list = new List<TeacherInfo>();
            while (reader.Read())
            {
                // The selected column is TeacherId1 while the lookup says TeacherID1;
                // SqlDataReader falls back to a case-insensitive name match, so the lookup
                // resolves to the same column.
                list.Add(new TeacherInfo()
                {
                    TeacherID = (int)reader["TeacherID1"],
                    TeacherName = reader["TeacherName"].ToString(),
                    Professionallevel = (int)reader["Professionallevel"],
                   
                });
            }
            // The reader is closed only after the loop has consumed every row; a class with no
            // lesson tables yields an empty list, never null.
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取班级排课表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<TimeTable> GetTimeTableList(int classId)
        {
            // Lists each timetable that has at least one lesson table of the class; DISTINCT keeps
            // one row per TimeTableId and name even when many lesson tables share that timetable.
            string strSql = "select DISTINCT LessonTableTeacher.TimeTableId,TimeTableName from LessonTableTeacher";
            strSql += " inner join TimeTable on LessonTableTeacher.TimeTableId=TimeTable.TimeTableId where LessonTableTeacher.ClassId=@ClassId ";
            SqlParameter[] parameters = {
                    new SqlParameter("ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TimeTable> list = new List<TimeTable>();
            while (reader.Read())
            {
                list.Add(new TimeTable()
                {
                    TimeTableId = (int)reader["TimeTableId"],
                    TimeTableName = reader["TimeTableName"].ToString()
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取教师课表
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <returns></returns>
        public List<TimeTable> GetTeacherTimeTableList(int TeacherId)
        {
            // Same shape as GetTimeTableList but keyed by the teacher in the TeacherId1 slot, so
            // timetables where the teacher only fills TeacherId2 are left out.
            string strSql = "select DISTINCT LessonTableTeacher.TimeTableId,TimeTableName from LessonTableTeacher";
            strSql += " inner join TimeTable on LessonTableTeacher.TimeTableId=TimeTable.TimeTableId where LessonTableTeacher.TeacherId1=@TeacherId ";
            SqlParameter[] parameters = {
                    new SqlParameter("@TeacherId",TeacherId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TimeTable> list = new List<TimeTable>();
            while (reader.Read())
            {
                list.Add(new TimeTable()
                {
                    TimeTableId = (int)reader["TimeTableId"],
                    TimeTableName = reader["TimeTableName"].ToString()
                });
            }
            reader.Close();
            return list;
        }
        /// <summary>
        /// 教师课表下学员点名列表
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="TimeTableId"></param>
        /// <returns></returns>
        public List<LessonTableStudent> GetTeacherStudentList(int TeacherId,int TimeTableId)
        {
            // Students are tied to lesson tables through LessonTableId and kept when that lesson
            // table has this teacher as TeacherId1 and belongs to the timetable. A student
            // enrolled in several such lesson tables appears once because of DISTINCT on StuId and
            // StuName.
            string strSql = "select DISTINCT StuId,StuName from LessonTableStudent inner join LessonTableTeacher ON  LessonTableTeacher.LessonTableId=LessonTableStudent.LessonTableId WHERE TeacherId1=@TeacherId And TimeTableID=@TimeTableID";
            SqlParameter[] parameters = {
                    new SqlParameter("@TeacherId",TeacherId),
                      new SqlParameter("TimeTableID",TimeTableId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<LessonTableStudent> list = new List<LessonTableStudent>();
            while (reader.Read())
            {
                list.Add(new LessonTableStudent()
                {
                    StuId = Convert.ToInt32(reader["StuId"]),
                    StuName = reader["StuName"].ToString()
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取学员列表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<LessonTableStudent> GetStudentList(int classId,string StuName)
        {
            // The name test is a contains match, and the class test goes through a subquery on
            // LessonTableTeacher, so a student counts when any lesson table of the class lists
            // them.
            string strSql = "select DISTINCT StuId,StuName from LessonTableStudent where StuName like @StuName and LessonTableId in";
            strSql += " (select LessonTableId from LessonTableTeacher where ClassId=@ClassId)";
            SqlParameter[] parameters = {
                new SqlParameter("@StuName","%"+StuName+"%"),
                    new SqlParameter("ClassId",classId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<LessonTableStudent> list = new List<LessonTableStudent>();
            while (reader.Read())
            {
                list.Add(new LessonTableStudent()
                {
                    StuId = Convert.ToInt32(reader["StuId"]),
                    StuName = reader["StuName"].ToString()
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// Loads the lesson table the teacher runs as TeacherId1 in the timetable for the weekday
        /// bitmask, together with its lesson, timetable dates and enrolled students, or returns
        /// null when none matches. There is no ORDER BY, so if several lesson tables match, the one
        /// mapped is whichever row SQL Server returns first.
        /// </summary>
        public LessonTableTeacher GetLessonTableTeacherById(int TeacherId1,int TimeTableId,int iWeek)
        {
            // LessonesInfo.LessonNum is aliased LessonMaxNum so it does not clash with
            // LessonTableTeacher.LessonNum, which is selected under its own name and mapped
            // separately.
            string strSql = "select LessonTableId,LessonTableTeacher.ClassId,LessonTableTeacher.TimeTableID,TimeTable.BeginDate,TimeTable.EndDate,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonTableTeacher.LessonId,LessonTableTeacher.LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay,LessonName,LessonType,LessonesInfo.LessonNum as LessonMaxNum";
            strSql += "  from LessonTableTeacher inner join LessonesInfo on LessonesInfo.LessonId=LessonTableTeacher.LessonId";
            strSql += "  inner join TimeTable on LessonTableTeacher.TimeTableID=TimeTable.TimeTableID";
            // WeekOrDay is tested as a bit mask: a row matches when every bit set in iWeek is also
            // set in WeekOrDay. With iWeek 4, WeekOrDay 5 (binary 101) passes because 5 & 4 = 4,
            // while WeekOrDay 3 fails because 3 & 4 = 0.
            strSql += " where  LessonTableTeacher.TimeTableId=@TimeTableId and TeacherId1=@TeacherId1 and WeekOrDay&@iWeek=@iWeek";
            // 255 has all eight low bits set, so the mask test alone would let a row stored as 255
            // match any iWeek from 1 to 255. This branch splits the cases: iWeek 255 asks only for
            // rows stored as exactly 255, and any other iWeek excludes those rows.
            if (iWeek == 255)
            {
                strSql += " and WeekOrDay=255";
            }
            else
            {
                strSql += " and WeekOrDay!=255";
            }
            SqlParameter[] parameters = {
                    new SqlParameter("@TimeTableId",TimeTableId),
                    new SqlParameter("@TeacherId1",TeacherId1),
                       new SqlParameter("@iWeek",iWeek)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            // The student query joins StudentInfo on StuId = StudentId, so an enrolment row with
            // no matching StudentInfo row is not returned.
            string strSql2 = "select LtStudnetId,StuId,StuName,LeaveBeginDate,LeaveEndDate from LessonTableStudent inner join StudentInfo on StuId=StudentId where LessonTableId=@LessonTableId";
            LessonTableTeacher tableTeacher = null;
            // An if rather than a while: only the first row of the lesson-table reader is mapped,
            // and any further rows are discarded when the reader is closed.
            if (reader.Read())
            {
                int lessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                 parameters = new SqlParameter[]{
                      new SqlParameter("@LessonTableId",lessonTableId)
               };
                // This second reader is opened while the first is still positioned on the
                // lesson-table row; the outer columns are read only after reader2 is closed, and
                // they are still available because the first reader has not advanced.
                SqlDataReader reader2 = SQLHelper.GetReader(strSql2, parameters);
                List<LessonTableStudent> tableStudents = new List<LessonTableStudent>();
                while (reader2.Read())
                {
                    tableStudents.Add(new LessonTableStudent()
                    {
                        LtStudnetId = (int)reader2["LtStudnetId"],
                        LessonTableId = lessonTableId,
                        StuId = (int?)reader2["StuId"],
                        StuName = reader2["StuName"].ToString(),
                        LeaveBeginDate = Convert.IsDBNull(reader2["LeaveBeginDate"]) ? null : (DateTime?)reader2["LeaveBeginDate"],
                        LeaveEndDate = Convert.IsDBNull(reader2["LeaveEndDate"]) ? null : (DateTime?)reader2["LeaveEndDate"],
                    });
                }
                reader2.Close();
                // These fields are unboxed with direct casts, which need a non-null value of the
                // exact column type; a DBNull in any of them raises InvalidCastException even
                // where the target is a nullable int.
                tableTeacher = new LessonTableTeacher()
                {
                    LessonTableId = lessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    TimeTableBegin = reader["BeginDate"].ToString(),
                    TimeTableEnd = reader["EndDate"].ToString(),
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    LessonMaxNum = (int)reader["LessonMaxNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    StudendList = tableStudents,
                };
            }
            // tableTeacher is still null here when no lesson table matched, so the caller receives
            // null rather than an empty object.
            reader.Close();
            return tableTeacher;
        }

        /// <summary>
        /// 获取所有课表
        /// </summary>
        /// <param name="TeacherId1"></param>
        /// <param name="nextDate"></param>
        /// <param name="iWeek"></param>
        /// <returns></returns>
        public List<LessonTableTeacher> TeacherGetAllLessonTable(int TeacherId1, DateTime nextDate, int iWeek)
        {
            // Unlike GetLessonTableTeacherById, this query also selects TimeTableName and has no
            // 255 branch, so a lesson table stored with WeekOrDay 255 passes the mask for any
            // iWeek up to 255: 255 & 4 = 4.
            string strSql = "select LessonTableId,LessonTableTeacher.ClassId,LessonTableTeacher.TimeTableID,TimeTable.BeginDate,TimeTable.EndDate,TimeTable.TimeTableName, LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonTableTeacher.LessonId,LessonTableTeacher.LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay,LessonName,LessonType,LessonesInfo.LessonNum as LessonMaxNum";
            strSql += "  from LessonTableTeacher inner join LessonesInfo on LessonesInfo.LessonId=LessonTableTeacher.LessonId";
            strSql += "  inner join TimeTable on LessonTableTeacher.TimeTableID=TimeTable.TimeTableID";
            // NextDate < @NextDate links this list to the save and reset methods: saving a
            // CallListType 0 call sets NextDate to one day after the server's current time, which
            // keeps the lesson table out of this list until the caller's nextDate passes that
            // moment, and the reset methods set NextDate back to the current server time so it
            // reappears.
            strSql += " where TeacherId1=@TeacherId1 and NextDate<@NextDate and WeekOrDay&@iWeek=@iWeek";
            // Rows come back with the earliest timetable start first; lesson tables within one
            // timetable have no defined order.
            strSql += " order by TimeTable.BeginDate";
            SqlParameter[] parameters = {
                    new SqlParameter("@TeacherId1",TeacherId1),
                       new SqlParameter("@NextDate",nextDate),
                       new SqlParameter("@iWeek",iWeek)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            string strSql2 = "select LtStudnetId,StuId,StuName,LeaveBeginDate,LeaveEndDate from LessonTableStudent inner join StudentInfo on StuId=StudentId where LessonTableId=@LessonTableId";
            List<LessonTableTeacher> tableTeacher = new List<LessonTableTeacher>();
            // Each lesson-table row opens and closes its own student reader inside the loop, so
            // ten matching lesson tables cost eleven queries: one for the list and one per lesson
            // table.
            while (reader.Read())
            {
                int lessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                parameters = new SqlParameter[]{
                      new SqlParameter("@LessonTableId",lessonTableId)
               };
                SqlDataReader reader2 = SQLHelper.GetReader(strSql2, parameters);
                List<LessonTableStudent> tableStudents = new List<LessonTableStudent>();
                while (reader2.Read())
                {
                    tableStudents.Add(new LessonTableStudent()
                    {
                        LtStudnetId = (int)reader2["LtStudnetId"],
                        LessonTableId = lessonTableId,
                        StuId = (int?)reader2["StuId"],
                        StuName = reader2["StuName"].ToString(),
                        LeaveBeginDate = Convert.IsDBNull(reader2["LeaveBeginDate"]) ? null : (DateTime?)reader2["LeaveBeginDate"],
                        LeaveEndDate = Convert.IsDBNull(reader2["LeaveEndDate"]) ? null : (DateTime?)reader2["LeaveEndDate"],
                    });
                }
                reader2.Close();
                tableTeacher.Add(new LessonTableTeacher()
                {
                    LessonTableId = lessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    TimeTableBegin = reader["BeginDate"].ToString(),
                    TimeTableEnd = reader["EndDate"].ToString(),
                    TimeTabaleName = reader["TimeTableName"].ToString(),
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = (int?)reader["TeacherId2"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonName = reader["LessonName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LessonNum = (int)reader["LessonNum"],
                    LessonMaxNum = (int)reader["LessonMaxNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay = (int)reader["WeekOrDay"],
                    StudendList = tableStudents,
                });
            }
            reader.Close();
            // Returns an empty list when no lesson table is due.
            return tableTeacher;
        }
        /// <summary>
        /// 获得教师课次系数
        /// </summary>
        /// <param name="TeacherID"></param>
        /// <param name="LessonId"></param>
        /// <param name="LessonNumBer"></param>
        /// <returns></returns>
        public decimal GetPeriod(int TeacherID, int LessonId, int LessonNumBer)
        {
            // Two statements in one batch: the first returns the teacher's Professionallevel, the
            // second the three price columns for the lesson and lesson number. Both come back on
            // one reader as consecutive result sets.
            string strSql = "select Professionallevel from TeacherInfo where TeacherID=@TeacherID;";
            strSql += " select PriceA,PriceB,PriceC from LessonPeriod where LessonId=@LessonId and LessonNumBer=@LessonNumBer";
            SqlParameter[] parameters = {
            new SqlParameter("@TeacherID",TeacherID),
            new SqlParameter("@LessonId",LessonId),
               new SqlParameter("@LessonNumBer",LessonNumBer)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            // levelID stays 0 when the teacher is not found, which falls to the default branch and
            // selects PriceA.
            int levelID = 0;
            if (reader.Read())
            {
                levelID = Convert.ToInt32(reader["Professionallevel"]);
            }
            // price stays 0 when no LessonPeriod row exists for this lesson and lesson number.
            decimal price = 0.00M;
            // NextResult moves to the price results whether or not the teacher query produced a
            // row.
            if (reader.NextResult())
            {
                 if (reader.Read())
                {
                    // Level 20706 selects PriceB, 20707 and 20708 both select PriceC, and every
                    // other level, including 0, selects PriceA. Each stored price is divided by
                    // 100, so a PriceB of 150 for a level-20706 teacher returns 1.50.
                    switch (levelID)
                    {
                        case 20706:
                            price = Convert.ToDecimal(reader["PriceB"]) / 100;
                            break;
                        case 20707:
                            price = Convert.ToDecimal(reader["PriceC"]) / 100;
                            break;
                        case 20708:
                            price = Convert.ToDecimal(reader["PriceC"]) / 100;
                            break;
                        default:
                            price = Convert.ToDecimal(reader["PriceA"]) / 100;
                            break;
                    }
                }
            }
            reader.Close();
            return price;
        }
        /// <summary>
        /// 获取课次单价
        /// </summary>
        /// <param name="StudentId"></param>
        /// <param name="LessonId"></param>
        /// <returns></returns>
        public decimal GetUnitPrice(int StudentId,int LessonId)
        {
            // The unit price is computed in SQL as the remaining balance divided by the remaining
            // lesson count of the student's account for this lesson: a BalanceExpenses of 600 with
            // LessonSurplus 20 yields 30.
            string strSql = "select BalanceExpenses/LessonSurplus as UnitPrice from NumChargingAccounts where StudentId=@StudentId and LessonId=@LessonId";
            SqlParameter[] parameters = {
            new SqlParameter("@StudentId",StudentId),
            new SqlParameter("@LessonId",LessonId)
            };
            return Convert.ToDecimal(SQLHelper.GetSingleResult(strSql, parameters));
        }

        /// <summary>
        /// 是否课时余额
        /// </summary>
        /// <param name="StudentId"></param>
        /// <param name="LessonId"></param>
        /// <returns></returns>
        public bool LessonSurplus(int StudentId, int LessonId)
        {
            string strSql = "select LessonSurplus from NumChargingAccounts where StudentId=@StudentId and LessonId=@LessonId";
            SqlParameter[] parameters = {
              new SqlParameter("@StudentId",StudentId),
              new SqlParameter("@LessonId",LessonId)
            };
            // True only when the remaining lesson count is positive; a count of 0 or below gives
            // false.
            return Convert.ToDecimal(SQLHelper.GetSingleResult(strSql, parameters)) > 0;
        }

        /// <summary>
        /// 是否存在教师点名记录
        /// </summary>
        /// <param name="teacherSerialNumber"></param>
        /// <returns></returns>
        public bool IsTeacherCallList(string teacherSerialNumber)
        {
            string strSql = "select count(*) from TeacherCallList where TeacherSerialNumber=@teacherSerialNumber";
            SqlParameter[] parameters = {
              new SqlParameter("@teacherSerialNumber",teacherSerialNumber)
            };
            // Any count above 0 means a call with this serial number is already stored;
            // GetRepeatTeacherCallList lists serials that ended up stored more than once.
            return Convert.ToInt32(SQLHelper.GetSingleResult(strSql, parameters))>0;
        }

        /// <summary>
        /// TeacherCallList信息插入
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool InsertTeacherCallList1(TeacherCallList model)
        {
            //更新教师课表下次排课
            string strSql = "";
            // For CallListType 0 the batch first moves the lesson table's NextDate to one day
            // after the server's current time, which hides it from TeacherGetAllLessonTable for
            // any earlier nextDate; other call types leave NextDate unchanged.
            if (model.CallListType == 0) { strSql += "update LessonTableTeacher set NextDate=DATEADD(day,1,getdate()) where LessonTableId=@LessonTableId;"; }
            // The update and insert share parametersNum, which is why @LessonTableId is always
            // supplied even when the update is not part of the batch.
            strSql += "insert into TeacherCallList(TeacherSerialNumber,ClassId,TimeTableName,LTClassName,LessonId,LessonType,LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonTableId) values (@TeacherSerialNumber,@ClassId,@TimeTableName,@LTClassName,@LessonId,@LessonType,@LessonName,@DeductNum,@DeductPeriod,@ActualSchoolNum,@StudentNames,@TeacherId1,@LPProportion1,@Period1,@TeacherId2,@Period2,@LPProportion2,@CallListType,@CallListName,@TeacherCallDate,@LessonTableId)";
            SqlParameter[] parametersNum ={
                        new SqlParameter("@LessonTableId",model.LessonTableId),                       
                        new SqlParameter("@TeacherSerialNumber",model.TeacherSerialNumber),
                        new SqlParameter("@ClassId",model.ClassId),
                        new SqlParameter("@TimeTableName",model.TimeTableName),
                        new SqlParameter("@LTClassName",model.LTClassName),
                        new SqlParameter("@LessonId",model.LessonId),
                        new SqlParameter("@LessonType",model.LessonType),
                        new SqlParameter("@LessonName",model.LessonName),
                        new SqlParameter("@DeductNum",model.DeductNum),
                        new SqlParameter("@DeductPeriod",model.DeductPeriod),
                        new SqlParameter("@ActualSchoolNum",model.ActualSchoolNum),
                        new SqlParameter("@StudentNames",model.StudentNames),
                        new SqlParameter("@TeacherId1",model.TeacherId1),
                        new SqlParameter("@LPProportion1",model.LPProportion1),
                        new SqlParameter("@Period1",model.Period1),
                        new SqlParameter("@TeacherId2",model.TeacherId2),
                        new SqlParameter("@Period2",model.Period2),
                        new SqlParameter("@LPProportion2",model.LPProportion2),
                        new SqlParameter("@CallListType",model.CallListType),
                        new SqlParameter("@CallListName",model.CallListName),
                        new SqlParameter("@TeacherCallDate",model.TeacherCallDate)
             };
            // One insert per student; this variant writes only the attendance rows and does not
            // charge NumChargingAccounts, unlike InsertTeacherCallList2.
            string strSql2 = "insert into GoToClassList(TeacherCallId,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost) values (@TeacherCallId,@StudentSerialNumber,@StudentId,@StuName,@LessonNum,@LessonCost)";
            List<SqlParameter[]> parametersList = new List<SqlParameter[]>();
            // An empty goToClassLists gives an empty parametersList; a null list throws
            // NullReferenceException here, before anything is written.
            foreach (GoToClassList gotoClass in model.goToClassLists)
            {
                // Each array starts with @TeacherCallId set to null because the new
                // TeacherCallList row's id does not exist yet when the arrays are built; the
                // arrays go to AddNewByTran together with the call-list batch.
                parametersList.Add(new SqlParameter[]{
                        new SqlParameter("@TeacherCallId",null),
                        new SqlParameter("@StudentSerialNumber",gotoClass.StudentSerialNumber),
                        new SqlParameter("@StudentId",gotoClass.StudentId),
                        new SqlParameter("@StuName",gotoClass.StuName),
                        new SqlParameter("@LessonNum",gotoClass.LessonNum),
                        new SqlParameter("@LessonCost",gotoClass.LessonCost)
                    });
            }
            return SQLHelper.AddNewByTran(strSql, parametersNum, strSql2, parametersList);
        }
        /// <summary>
        /// 主键删除
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public int DeleteTeacherCallList1(int primaryKey)
        {
            // Student rows are deleted before their parent TeacherCallList row, both by the same
            // id in one batch. This variant leaves NumChargingAccounts and NextDate unchanged.
            string strSql = "delete from GoToClassList where TeacherCallId=@TeacherCallId;delete from TeacherCallList where TeacherCallId=@TeacherCallId";
            SqlParameter[] parameters = {
            new SqlParameter("@TeacherCallId",primaryKey)
            };
            return SQLHelper.Update(strSql, parameters);
        }

        /// <summary>
        /// 重置排课
        /// </summary>
        /// <returns></returns>
        public int DeleteTodayTeacherCallList1(TeacherCallList model)
        {
            // Undoes a call saved through InsertTeacherCallList1: besides deleting the student and
            // call rows it sets NextDate to the server's current time, which lies before any later
            // nextDate, so TeacherGetAllLessonTable lists the lesson table again. The model must
            // carry TeacherCallId and LessonTableId, both of which GetTeacherCallListById fills.
            string strSql = " delete from GoToClassList where TeacherCallId=@TeacherCallId;delete from TeacherCallList where TeacherCallId=@TeacherCallId;update LessonTableTeacher set NextDate=getdate() where LessonTableId=@LessonTableId";
            SqlParameter[] parameters = {
            new SqlParameter("@TeacherCallId",model.TeacherCallId),
            new SqlParameter("@LessonTableId",model.LessonTableId)
            };
            return SQLHelper.Update(strSql, parameters);
        }

        /// <summary>
        /// TeacherCallList信息插入
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool InsertTeacherCallList2(TeacherCallList model)
        {
            //更新教师课表下次排课
            string strSql = "";
            // Same NextDate rule as InsertTeacherCallList1: only CallListType 0 moves the lesson
            // table's next date to one day after now.
            if (model.CallListType == 0) { strSql += "update LessonTableTeacher set NextDate=DATEADD(day,1,getdate()) where LessonTableId=@LessonTableId;"; }
            strSql += " insert into TeacherCallList(TeacherSerialNumber,ClassId,TimeTableName,LTClassName,LessonId,LessonType,LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonTableId) values (@TeacherSerialNumber,@ClassId,@TimeTableName,@LTClassName,@LessonId,@LessonType,@LessonName,@DeductNum,@DeductPeriod,@ActualSchoolNum,@StudentNames,@TeacherId1,@LPProportion1,@Period1,@TeacherId2,@Period2,@LPProportion2,@CallListType,@CallListName,@TeacherCallDate,@LessonTableId)";
            SqlParameter[] parametersNum ={
                 new SqlParameter("@LessonTableId",model.LessonTableId),    
                        new SqlParameter("@TeacherSerialNumber",model.TeacherSerialNumber),
                        new SqlParameter("@ClassId",model.ClassId),
                        new SqlParameter("@TimeTableName",model.TimeTableName),
                        new SqlParameter("@LTClassName",model.LTClassName),
                        new SqlParameter("@LessonId",model.LessonId),
                        new SqlParameter("@LessonType",model.LessonType),
                        new SqlParameter("@LessonName",model.LessonName),
                        new SqlParameter("@DeductNum",model.DeductNum),
                        new SqlParameter("@DeductPeriod",model.DeductPeriod),
                        new SqlParameter("@ActualSchoolNum",model.ActualSchoolNum),
                        new SqlParameter("@StudentNames",model.StudentNames),
                        new SqlParameter("@TeacherId1",model.TeacherId1),
                        new SqlParameter("@LPProportion1",model.LPProportion1),
                        new SqlParameter("@Period1",model.Period1),
                        new SqlParameter("@TeacherId2",model.TeacherId2),
                        new SqlParameter("@Period2",model.Period2),
                        new SqlParameter("@LPProportion2",model.LPProportion2),
                        new SqlParameter("@CallListType",model.CallListType),
                        new SqlParameter("@CallListName",model.CallListName),
                        new SqlParameter("@TeacherCallDate",model.TeacherCallDate)
             };
            string strSql2 = "insert into GoToClassList(TeacherCallId,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost) values (@TeacherCallId,@StudentSerialNumber,@StudentId,@StuName,@LessonNum,@LessonCost);";
            // Each student command also charges that student's account for this lesson: with
            // LessonUse 5, LessonSurplus 15 and BalanceExpenses 450, a LessonNum of 1 and
            // LessonCost of 30 leave 6, 14 and 420. If no account row matches the student and
            // lesson, the update changes nothing while the attendance row is still inserted.
            strSql2 += " update NumChargingAccounts set LessonUse=LessonUse+@LessonNum,LessonSurplus=LessonSurplus-@LessonNum,BalanceExpenses=BalanceExpenses-@LessonCost where StudentId=@StudentId and LessonId=@LessonId";

            List<SqlParameter[]> parametersList = new List<SqlParameter[]>();
            foreach (GoToClassList gotoClass in model.goToClassLists)
            {
                parametersList.Add(new SqlParameter[]{
                        new SqlParameter("@TeacherCallId",null),
                        new SqlParameter("@StudentSerialNumber",gotoClass.StudentSerialNumber),
                        new SqlParameter("@StudentId",gotoClass.StudentId),
                        new SqlParameter("@StuName",gotoClass.StuName),
                        new SqlParameter("@LessonNum",gotoClass.LessonNum),
                        new SqlParameter("@LessonCost",gotoClass.LessonCost),
                        new SqlParameter("@LessonId",model.LessonId)
                    });
            }
            return SQLHelper.AddNewByTran(strSql, parametersNum, strSql2, parametersList);
        }

        /// <summary>
        /// 重置点名(扣课时)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool DeleteTeacherCallList2(TeacherCallList model)
        {
            // Undoes InsertTeacherCallList2 without touching NextDate: the delete batch runs once,
            // then strOhterSql runs once per student to give back what was charged.
            string strSql = "delete from GoToClassList where TeacherCallId=@TeacherCallId;delete from TeacherCallList where TeacherCallId=@TeacherCallId";
            SqlParameter[] parameters = {
            new SqlParameter("@TeacherCallId",model.TeacherCallId)
            };
            // The exact inverse of the charging update: LessonUse goes down and LessonSurplus and
            // BalanceExpenses go up by the stored LessonNum and LessonCost, so the 6, 14 and 420
            // from the save example return to 5, 15 and 450.
            string strOhterSql = " update NumChargingAccounts set LessonUse=LessonUse-@LessonNum,LessonSurplus=LessonSurplus+@LessonNum,BalanceExpenses=BalanceExpenses+@LessonCost where StudentId=@StudentId and LessonId=@LessonId";
            List<SqlParameter[]> parametersList = new List<SqlParameter[]>();
            // The credited amounts come from model.goToClassLists, so the model must carry the
            // saved student rows with StudentId, LessonNum and LessonCost, as
            // GetTeacherCallListById loads them. An empty list deletes the call without crediting
            // anyone.
            foreach (GoToClassList gotoClass in model.goToClassLists) {             
                parametersList.Add(new SqlParameter[]{
                        new SqlParameter("@LessonNum",gotoClass.LessonNum),
                        new SqlParameter("@LessonCost",gotoClass.LessonCost),
                        new SqlParameter("@LessonId",model.LessonId),
                        new SqlParameter("@StudentId",gotoClass.StudentId)
                    });
            }
            return SQLHelper.UpdateByTran(strSql, parameters, strOhterSql, parametersList);

        }

        /// <summary>
        /// 重置排课(扣课时)
        /// </summary>
        /// <returns></returns>
        public bool DeleteTodayTeacherCallList2(TeacherCallList model)
        {
            // Combines both reversals: the call and its student rows are removed, NextDate is set
            // back to the server's current time, and each student's account is credited as in
            // DeleteTeacherCallList2.
            string strSql = "delete from GoToClassList where TeacherCallId=@TeacherCallId;delete from TeacherCallList where TeacherCallId=@TeacherCallId;update LessonTableTeacher set NextDate=getdate() where LessonTableId=@LessonTableId;";
            SqlParameter[] parameters = {
            new SqlParameter("@TeacherCallId",model.TeacherCallId),
            new SqlParameter("@LessonTableId",model.LessonTableId)
            };
            string strOhterSql = " update NumChargingAccounts set LessonUse=LessonUse-@LessonNum,LessonSurplus=LessonSurplus+@LessonNum,BalanceExpenses=BalanceExpenses+@LessonCost where StudentId=@StudentId and LessonId=@LessonId";
            List<SqlParameter[]> parametersList = new List<SqlParameter[]>();
            foreach (GoToClassList gotoClass in model.goToClassLists)
            {
                parametersList.Add(new SqlParameter[]{
                        new SqlParameter("@LessonNum",gotoClass.LessonNum),
                        new SqlParameter("@LessonCost",gotoClass.LessonCost),
                        new SqlParameter("@LessonId",model.LessonId),
                        new SqlParameter("@StudentId",gotoClass.StudentId)
                    });
            }
            return SQLHelper.UpdateByTran(strSql, parameters, strOhterSql, parametersList);
        }

        /// <summary>
        /// 获取排课记录表
        /// </summary>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetAllTeacherCallList(int ClassId,int TeacherId,int LessonId,string studentName, DateTime dtMin, DateTime dtMax)
        {
            string strSql = "select TeacherCallId,TeacherSerialNumber,TeacherCallList.ClassId,TimeTableName,LTClassName,TeacherCallList.LessonId,TeacherCallList.LessonType,TeacherCallList.LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonesInfo.LessonNum as LessonMaxNum from TeacherCallList";
            // The inner join to LessonesInfo supplies LessonMaxNum, so a call whose LessonId has
            // no LessonesInfo row is not returned at all.
            strSql += " inner join LessonesInfo on TeacherCallList.LessonId=LessonesInfo.LessonId";
            strSql += " where TeacherCallList.ClassId=@ClassId";
            // A TeacherId of 0 or below skips the teacher filter; otherwise a call matches when
            // the teacher fills either slot. The id is written into the SQL text as a formatted
            // int instead of a parameter.
            if (TeacherId > 0)
            {
                strSql += string.Format(" and (TeacherId1={0} or TeacherId2={1})",TeacherId,TeacherId);
            }
            // Likewise, a LessonId of 0 or below returns calls for all lessons.
            if (LessonId > 0)
            {
                strSql += string.Format(" and TeacherCallList.LessonId={0}", LessonId);
            }
            // The name filter is added only for a non-empty studentName and matches the text
            // anywhere inside the stored StudentNames value.
            if (!string.IsNullOrEmpty(studentName))
            {
                strSql += " and StudentNames like @StudentName";
            }
            // BETWEEN includes both ends, so a call stamped exactly at dtMin or dtMax is returned.
            strSql += " and TeacherCallDate between @dtMin and @dtMax";
            // Newest calls come first.
            strSql += " order by TeacherCallDate desc";

            // @StudentName is always supplied; when the name filter is not added, the query text
            // simply never refers to it.
            SqlParameter[] parameters = {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@dtMin",dtMin),
                new SqlParameter("@dtMax",dtMax),
                new SqlParameter("@StudentName","%" + studentName + "%")
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherCallList> list = new List<TeacherCallList>();
            while (reader.Read())
            {
                list.Add(new TeacherCallList()
                {
                    TeacherCallId=(int)reader["TeacherCallId"],
                    TeacherSerialNumber=reader["TeacherSerialNumber"].ToString(),
                    ClassId=(int?)reader["ClassId"],
                    TimeTableName=reader["TimeTableName"].ToString(),
                    LTClassName=reader["LTClassName"].ToString(),
                    LessonId=(int)reader["LessonId"],
                    LessonType=(int)reader["LessonType"],
                    LessonName=reader["LessonName"].ToString(),
                    DeductNum=(int)reader["DeductNum"],
                    DeductPeriod=(decimal)reader["DeductPeriod"],
                    LessonMaxNum=(int)reader["LessonMaxNum"],
                    ActualSchoolNum=(int)reader["ActualSchoolNum"],
                    StudentNames=reader["StudentNames"].ToString(),
                    TeacherId1 = (int?)reader["TeacherId1"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    Period1 = (decimal)reader["Period1"],
                    TeacherId2 = (int)reader["TeacherId2"],
                    Period2 = (decimal)reader["Period2"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    CallListType = (int?)reader["CallListType"],
                    CallListName=reader["CallListName"].ToString(),
                    TeacherCallDate=(DateTime)reader["TeacherCallDate"]
                });
            }
            reader.Close();
            return list;
        }


        /// <summary>
        /// 获取单一课表排课记录
        /// </summary>
        /// <param name="TeacherCallId"></param>
        /// <returns></returns>
        public TeacherCallList GetTeacherCallListById(int TeacherCallId)
        {
            // Unlike the list queries, this one also selects LessonTableId, which the reset
            // methods need to restore NextDate.
            string strSql = "select TeacherCallId,TeacherSerialNumber,TeacherCallList.ClassId,TimeTableName,LTClassName,TeacherCallList.LessonId,TeacherCallList.LessonType,TeacherCallList.LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonesInfo.LessonNum as LessonMaxNum,LessonTableId from TeacherCallList";
            strSql += " inner join LessonesInfo on TeacherCallList.LessonId=LessonesInfo.LessonId";
            strSql += " where TeacherCallList.TeacherCallId=@TeacherCallId";
            SqlParameter[] parameters = {
                new SqlParameter("@TeacherCallId",TeacherCallId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            TeacherCallList teacherCallList = null;
            // Returns null when the id does not exist; student rows are loaded only when the call
            // row is found.
            if (reader.Read())
            {
                teacherCallList = new TeacherCallList()
                {
                    TeacherCallId = (int)reader["TeacherCallId"],
                    TeacherSerialNumber = reader["TeacherSerialNumber"].ToString(),
                    ClassId = (int?)reader["ClassId"],
                    TimeTableName = reader["TimeTableName"].ToString(),
                    LTClassName = reader["LTClassName"].ToString(),
                    LessonId = (int)reader["LessonId"],
                    LessonType = (int)reader["LessonType"],
                    LessonName = reader["LessonName"].ToString(),
                    DeductNum = (int)reader["DeductNum"],
                    DeductPeriod = (decimal)reader["DeductPeriod"],
                    LessonMaxNum = (int)reader["LessonMaxNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    StudentNames = reader["StudentNames"].ToString(),
                    TeacherId1 = (int?)reader["TeacherId1"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    Period1 = (decimal)reader["Period1"],
                    TeacherId2 = (int)reader["TeacherId2"],
                    Period2 = (decimal)reader["Period2"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    CallListType = (int?)reader["CallListType"],
                    CallListName = reader["CallListName"].ToString(),
                    TeacherCallDate = (DateTime)reader["TeacherCallDate"],
                    LessonTableId=Convert.ToInt32(reader["LessonTableId"])
                    
                };
                // Fills goToClassLists with the StudentId, LessonNum and LessonCost that
                // DeleteTeacherCallList2 and DeleteTodayTeacherCallList2 credit back.
                // StudentSerialNumber is selected but not mapped.
                string strSql2 = "select GoToClassID,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost from GoToClassList  where TeacherCallId=@TeacherCallId";
                SqlParameter[] parameters2 = {
                    new SqlParameter("@TeacherCallId",TeacherCallId)
                 };
                // Opened while the outer reader is still on the call row; that row was already
                // fully mapped above, so only closing order matters here.
                SqlDataReader reader2 = SQLHelper.GetReader(strSql2, parameters2);
                List<GoToClassList> gotoClasslist = new List<GoToClassList>();
                while (reader2.Read())
                {
                    gotoClasslist.Add(new GoToClassList()
                    {
                        GoToClassID = (int)reader2["GoToClassID"],
                        StudentId = (int)reader2["StudentId"],
                        StuName = reader2["StuName"].ToString(),
                        LessonNum = (int)reader2["LessonNum"],
                        LessonCost = (decimal)reader2["LessonCost"]
                    });
                }
                reader2.Close();
                teacherCallList.goToClassLists = gotoClasslist;
            }
            reader.Close();
            return teacherCallList;
        }

        /// <summary>
        /// Finds, per calendar day and student name, the students who have exactly one attendance
        /// row among the class's calls in the range. Since each surviving group holds one row,
        /// every SUM and STRING_AGG reduces to that row's own value: a group made only of call 57
        /// with LessonType 3 returns TeacherCallId 57 and LessonType 3.
        /// </summary>
        public List<TeacherCallList> GetAbnormalCallList(int ClassId, DateTime dtMin, DateTime dtMax)
        {
            string strSql = "SELECT sum(TeacherCallList.TeacherCallId) as TeacherCallId,STRING_AGG(TeacherSerialNumber,',') as TeacherSerialNumber,STRING_AGG(LTClassName,',') as LTClassName,";
            strSql += " STRING_AGG(TimeTableName,',') as TimeTableName,sum(TeacherCallList.LessonType) as LessonType,";
            strSql += " sum(TeacherCallList.ActualSchoolNum) as ActualSchoolNum,StuName as StudentNames,sum(TeacherCallList.Period1) as Period1,sum(TeacherCallList.Period2) as Period2,";
            strSql += " sum(TeacherCallList.CallListType) as CallListType,STRING_AGG(CallListName,',') as CallListName,CAST(TeacherCallDate AS DATE) as TeacherCallDate";
            strSql += " From GoToClassList inner join TeacherCallList on TeacherCallList.TeacherCallId=GoToClassList.TeacherCallId";       
            strSql += "  where TeacherCallList.ClassId=@ClassId and TeacherCallDate between @dtMin and @dtMax ";
            // CAST to DATE drops the time of day, so two calls at different hours on one day fall
            // into the same group. COUNT(StuName) ignores nulls, so attendance rows with a null
            // StuName form a group whose count is 0 and never pass.
            strSql += "  GROUP BY CAST(TeacherCallDate AS DATE),StuName HAVING COUNT( StuName) = 1";
            SqlParameter[] parameters = {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@dtMin",dtMin),
                new SqlParameter("@dtMax",dtMax)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherCallList> list = new List<TeacherCallList>();
            while (reader.Read())
            {
                list.Add(new TeacherCallList()
                {
                    TeacherCallId = (int)reader["TeacherCallId"],
                    TeacherSerialNumber = reader["TeacherSerialNumber"].ToString(),                       
                    TimeTableName = reader["TimeTableName"].ToString(),
                    LessonType = (int)reader["LessonType"],
                    LTClassName = reader["LTClassName"].ToString(),
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    StudentNames = reader["StudentNames"].ToString(),
                    Period1 = (decimal)reader["Period1"],
                    Period2 = (decimal)reader["Period2"],
                    CallListType = (int?)reader["CallListType"],
                    CallListName = reader["CallListName"].ToString(),
                    TeacherCallDate = Convert.ToDateTime(reader["TeacherCallDate"])
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// Groups the same way but keeps a student's day when all of that day's attendance rows
        /// belong to one lesson; several calls of the same lesson still pass, and their serial
        /// numbers, class names, timetable names and call names are joined with commas, so two
        /// calls give text like A,B.
        /// </summary>
        public List<TeacherCallList> GetAbnormalCallList2(int ClassId, DateTime dtMin, DateTime dtMax) {
            string strSql = "SELECT STRING_AGG(TeacherSerialNumber,',') as TeacherSerialNumber,STRING_AGG(LTClassName,',') as LTClassName,";
            strSql += " STRING_AGG(TimeTableName,',') as TimeTableName,";
            strSql += " StuName as StudentNames,";
            strSql += " STRING_AGG(CallListName,',') as CallListName,CAST(TeacherCallDate AS DATE) as TeacherCallDate";
            strSql += " From GoToClassList inner join TeacherCallList on TeacherCallList.TeacherCallId=GoToClassList.TeacherCallId";
            strSql += "  where TeacherCallList.ClassId=@ClassId and TeacherCallDate between @dtMin and @dtMax ";
            strSql += "  GROUP BY CAST(TeacherCallDate AS DATE),StuName HAVING COUNT( DISTINCT LessonID) = 1";
            SqlParameter[] parameters = {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@dtMin",dtMin),
                new SqlParameter("@dtMax",dtMax)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherCallList> list = new List<TeacherCallList>();
            while (reader.Read())
            {
                // Fields the query does not produce are filled with fixed values: TeacherCallId
                // and LessonType -1, counts and periods 0, so these rows carry no call id of their
                // own.
                list.Add(new TeacherCallList()
                {
                    TeacherCallId = -1,
                    TeacherSerialNumber = reader["TeacherSerialNumber"].ToString(),
                    TimeTableName = reader["TimeTableName"].ToString(),
                    LessonType = -1,
                    LTClassName = reader["LTClassName"].ToString(),
                    ActualSchoolNum = 0,
                    StudentNames = reader["StudentNames"].ToString(),
                    Period1 = 0.00M,
                    Period2 = 0.00M,
                    CallListType = 0,
                    CallListName = reader["CallListName"].ToString(),
                    TeacherCallDate = Convert.ToDateTime(reader["TeacherCallDate"])
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 重复点名记录
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtMin"></param>
        /// <param name="dtMax"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetRepeatTeacherCallList(int ClassId, DateTime dtMin, DateTime dtMax)
        {
            // The CTE collects serial numbers stored more than once among the class's calls in the
            // date range. The outer query has no class or date filter of its own, so once a serial
            // qualifies, every TeacherCallList row carrying it is returned.
            string strSql = "With duplicate_SN as(select TeacherSerialNumber From TeacherCallList";
            strSql += " where TeacherCallList.ClassId=@ClassId";
            strSql += " and TeacherCallDate between @dtMin and @dtMax";
            strSql += " GROUP BY TeacherSerialNumber HAVING COUNT(TeacherSerialNumber)>1)";
            strSql += " select TeacherCallId,TeacherCallList.TeacherSerialNumber,TeacherCallList.ClassId,TimeTableName,LTClassName,TeacherCallList.LessonId,TeacherCallList.LessonType,TeacherCallList.LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonesInfo.LessonNum as LessonMaxNum from TeacherCallList";
            strSql += " JOIN duplicate_SN ds on TeacherCallList.TeacherSerialNumber=ds.TeacherSerialNumber ";
            strSql += " inner join LessonesInfo on TeacherCallList.LessonId=LessonesInfo.LessonId";
            // Sorting by serial number places all rows that share a serial next to each other.
            strSql += " order by TeacherCallList.TeacherSerialNumber desc";
            SqlParameter[] parameters = {
                new SqlParameter("@ClassId",ClassId),
                new SqlParameter("@dtMin",dtMin),
                new SqlParameter("@dtMax",dtMax)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherCallList> list = new List<TeacherCallList>();
            while (reader.Read())
            {
                list.Add(new TeacherCallList()
                {
                    TeacherCallId = (int)reader["TeacherCallId"],
                    TeacherSerialNumber = reader["TeacherSerialNumber"].ToString(),
                    ClassId = (int?)reader["ClassId"],
                    TimeTableName = reader["TimeTableName"].ToString(),
                    LTClassName = reader["LTClassName"].ToString(),
                    LessonId = (int)reader["LessonId"],
                    LessonType = (int)reader["LessonType"],
                    LessonName = reader["LessonName"].ToString(),
                    DeductNum = (int)reader["DeductNum"],
                    DeductPeriod = (decimal)reader["DeductPeriod"],
                    LessonMaxNum = (int)reader["LessonMaxNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    StudentNames = reader["StudentNames"].ToString(),
                    TeacherId1 = (int?)reader["TeacherId1"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    Period1 = (decimal)reader["Period1"],
                    TeacherId2 = (int)reader["TeacherId2"],
                    Period2 = (decimal)reader["Period2"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    CallListType = (int?)reader["CallListType"],
                    CallListName = reader["CallListName"].ToString(),
                    TeacherCallDate = (DateTime)reader["TeacherCallDate"]
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取排课记录学员记录列表
        /// </summary>
        /// <param name="TeacherCallId"></param>
        /// <returns></returns>
        public List<GoToClassList> GetAllGoToClassList(int TeacherCallId)
        {
            // Returns an empty list when the call id has no student rows.
            string strSql = "select GoToClassID,TeacherCallId,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost from GoToClassList where TeacherCallId=@TeacherCallId";
            SqlParameter[] parameters = {
                new SqlParameter("@TeacherCallId",TeacherCallId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<GoToClassList> list = new List<GoToClassList>();
            while (reader.Read())
            {
                list.Add(new GoToClassList()
                {
                    GoToClassID = (int)reader["GoToClassID"],
                    TeacherCallId = (int?)reader["TeacherCallId"],
                    StudentSerialNumber = reader["StudentSerialNumber"].ToString(),
                    StudentId = (int?)reader["StudentId"],
                    StuName = reader["StuName"].ToString(),
                    LessonNum = (int?)reader["LessonNum"],
                    LessonCost = (decimal?)reader["LessonCost"]
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }

        /// <summary>
        /// 获取教师当天点名列表
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="dtDay"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetAllTeacherCallList(int TeacherId,DateTime dtDay)
        {
            string strSql = "select TeacherCallId,TeacherSerialNumber,TeacherCallList.ClassId,TimeTableName,LTClassName,TeacherCallList.LessonId,TeacherCallList.LessonType,TeacherCallList.LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonesInfo.LessonNum as LessonMaxNum from TeacherCallList";
            strSql += " inner join LessonesInfo on TeacherCallList.LessonId=LessonesInfo.LessonId";
            // Only calls where the teacher fills TeacherId1 are listed. The window runs from dtDay
            // to dtDay plus one day with both ends included, so with dtDay at midnight a call
            // stamped exactly at the next midnight appears in both days' lists; a dtDay carrying a
            // time of day shifts the whole window by that time.
            strSql += " where TeacherId1=@TeacherId and TeacherCallDate between @dtDay and @dtDay2";
            SqlParameter[] parameters = {
                new SqlParameter("@TeacherId",TeacherId),
                new SqlParameter("@dtDay",dtDay),
                new SqlParameter("@dtDay2",dtDay.AddDays(1))
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            List<TeacherCallList> list = new List<TeacherCallList>();
            while (reader.Read())
            {
                list.Add(new TeacherCallList()
                {
                    TeacherCallId = (int)reader["TeacherCallId"],
                    TeacherSerialNumber = reader["TeacherSerialNumber"].ToString(),
                    ClassId = (int?)reader["ClassId"],
                    TimeTableName = reader["TimeTableName"].ToString(),
                    LTClassName = reader["LTClassName"].ToString(),
                    LessonId = (int)reader["LessonId"],
                    LessonType = (int)reader["LessonType"],
                    LessonName = reader["LessonName"].ToString(),
                    DeductNum = (int)reader["DeductNum"],
                    DeductPeriod = (decimal)reader["DeductPeriod"],
                    LessonMaxNum = (int)reader["LessonMaxNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    StudentNames = reader["StudentNames"].ToString(),
                    TeacherId1 = (int?)reader["TeacherId1"],
                    LPProportion1 = (int)reader["LPProportion1"],
                    Period1 = (decimal)reader["Period1"],
                    TeacherId2 = (int)reader["TeacherId2"],
                    Period2 = (decimal)reader["Period2"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    CallListType = (int?)reader["CallListType"],
                    CallListName = reader["CallListName"].ToString(),
                    TeacherCallDate = (DateTime)reader["TeacherCallDate"]
                });
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// 根据教师Id和时间计算课程数总量
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public decimal GetTotalNum(int TeacherId, DateTime dtMonth)
        {
            // Adds the teacher's periods from both slots over the window. UNION ALL keeps equal
            // values: as first teacher with Period1 1.5 on two calls and as second teacher with
            // Period2 0.5 on one, the sum is 3.5, whereas UNION would merge the two 1.5 rows and
            // give 2.0. ISNULL turns the null SUM of an empty window into 0.
            string strSql = "SELECT ISNULL(SUM(Period),0) AS Period FROM(";
            strSql += " SELECT  Period2 AS Period FROM TeacherCallList  where TeacherId2=@TeacherId and TeacherCallList.TeacherCallDate between @dtDay and @dtDay2";
            strSql += " UNION ALL";
            strSql += " SELECT  Period1 AS Period FROM TeacherCallList  where TeacherId1=@TeacherId and TeacherCallList.TeacherCallDate between @dtDay and @dtDay2";
            strSql += " ) as TeacherPeriodTable";
             SqlParameter[] parameters = {
                new SqlParameter("@TeacherId",TeacherId),
                new SqlParameter("@dtDay",dtMonth),
                new SqlParameter("@dtDay2",dtMonth.AddMonths(1))
            };
            return Convert.ToDecimal(SQLHelper.GetSingleResult(strSql, parameters));
        }

        public PeriodTotal GetTotal(int TeacherId, DateTime dtMonth)
        {
            // Two result sets over the same window: calls with the teacher as TeacherId1 summing
            // Period1, then calls with the teacher as TeacherId2 summing Period2; StudentNum sums
            // ActualSchoolNum in each.
            string strSql = "select count(*) as Num, sum(Period1) as Period,sum(ActualSchoolNum) as StudentNum  from TeacherCallList";
            strSql += " where TeacherId1=@TeacherId and (TeacherCallDate between @dtDay and @dtDay2);";
            strSql += "select count(*) as Num, sum(Period2) as Period,sum(ActualSchoolNum) as StudentNum from TeacherCallList";
            strSql += " where TeacherId2=@TeacherId and (TeacherCallDate between @dtDay and @dtDay2)";
            SqlParameter[] parameters = {
                new SqlParameter("@TeacherId",TeacherId),
                new SqlParameter("@dtDay",dtMonth),
                new SqlParameter("@dtDay2",dtMonth.AddMonths(1))
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
           PeriodTotal total=new PeriodTotal();
            // COUNT(*) without GROUP BY always yields one row, so this read succeeds; with no
            // calls Num is 0 and the SUMs are null, which the zero branch never reads.
            if (reader.Read())
            {
                total.TeacherId=TeacherId;
                if (Convert.ToInt32(reader["Num"]) == 0)
                {
                    total.LessonNum1 = 0;
                    total.Period1 = 0.00M;
                    total.StudentNum1 = 0;
                }
                else
                {
                    total.LessonNum1 = (int)reader["Num"];
                    // The DBNull checks still guard the sums when Num is positive but every Period
                    // or ActualSchoolNum value in the window is null.
                    total.Period1 = Convert.IsDBNull(reader["Period"])? 0.00M: Convert.ToDecimal(reader["Period"]);
                    total.StudentNum1 = Convert.IsDBNull(reader["StudentNum"]) ? 0: Convert.ToInt32(reader["StudentNum"]);
                }
            }
            // The second result set fills the TeacherId2-slot figures the same way; the fields it
            // would set keep their PeriodTotal defaults if it is missing.
            if (reader.NextResult()) {
                if (reader.Read()) {
                    if (Convert.ToInt32(reader["Num"]) == 0)
                    {
                        total.LessonNum2 = 0;
                        total.Period2 = 0.00M;
                        total.StudentNum2 = 0;
                    }
                    else
                    {
                        total.LessonNum2 = (int)reader["Num"];
                        total.Period2 =Convert.IsDBNull(reader["Period"]) ? 0.00M: Convert.ToDecimal(reader["Period"]);
                        total.StudentNum2 = Convert.IsDBNull(reader["StudentNum"]) ? 0 : Convert.ToInt32(reader["StudentNum"]);
                    }
                }
            }
            reader.Close();
            // Adds both slots, e.g. Period1 4.0 and Period2 1.5 give 5.5, the same figure
            // GetTotalNum returns for that teacher and window.
            total.SumPeriod = total.Period1 + total.Period2;
            return total;
        }
        /// <summary>
        /// 获得班级点名数据
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataSet GetCalssCallInfo(int ClassId,DateTime dtBegin,DateTime dtEnd)
        {
            // One WHERE fragment is spliced into every statement so all eight result sets share
            // the class and the inclusive date window; only its placeholders carry values,
            // supplied once in parameters.
            string strWhere = "ClassId=@ClassId and (TeacherCallDate between @DtBegin and @DtEnd) ";
            // Result set 1: TeacherCallNum counts teacher slots, adding 1 for TeacherId1 > 0 and 1
            // for TeacherId2 > 0, so a call with two teachers counts 2 and one with TeacherId2 0
            // counts 1; StudentCallNum sums ActualSchoolNum.
            string strSql = "select SUM(CASE WHEN TeacherId1 > 0 THEN 1 ELSE 0 END + CASE WHEN TeacherId2 > 0 THEN 1 ELSE 0 END) as TeacherCallNum,sum(ActualSchoolNum) as StudentCallNum from TeacherCallList as CallNumTable where " + strWhere+";";
            // Result set 2: the number of distinct students with at least one attendance row in
            // the window.
            strSql += "select count(DISTINCT StudentId) as StudentNum from GoToClassList inner join TeacherCallList on GoToClassList.TeacherCallId=TeacherCallList.TeacherCallId  where " + strWhere + ";";
            // Result set 3: distinct teachers; UNION removes repeats and the second branch skips
            // TeacherId2 values of 0 or below, so an empty second slot is not counted as a
            // teacher.
            strSql += "SELECT COUNT(DISTINCT TeacherId) as TeacherNum  FROM (";
            strSql += " SELECT TeacherId1 AS TeacherId FROM TeacherCallList where " + strWhere;
            strSql += "  UNION";
            strSql += " SELECT TeacherId2 AS TeacherId FROM TeacherCallList where TeacherId2 > 0 and " + strWhere;
            strSql += "  ) AS TeacherNumTable; ";
            // Result set 4: the combined period total of both slots.
            strSql += "select Sum(Period1+Period2) as PeriodNum from TeacherCallList as PeriodTable where " + strWhere + ";";
            // Result set 5: per teacher, calls taken and period earned from either slot. The inner
            // joins to TeacherInfo drop any slot whose id has no TeacherInfo row, such as an empty
            // TeacherId2 when no teacher carries that id.
            strSql += "SELECT TeacherId, TeacherName,count(TeacherCallId)as CallNum, SUM(Period) AS Period FROM(";
            strSql += " SELECT TeacherId1 AS TeacherId, TeacherName,TeacherCallId, Period1 AS Period FROM TeacherCallList inner join TeacherInfo on TeacherCallList.TeacherId1 = TeacherInfo.TeacherID where TeacherCallList."+ strWhere;
            strSql += " UNION ALL";
            strSql += " SELECT TeacherId2 AS TeacherId, TeacherName, TeacherCallId,Period2 AS Period FROM TeacherCallList inner join TeacherInfo on TeacherCallList.TeacherId2 = TeacherInfo.TeacherID where TeacherCallList." + strWhere;
            strSql += " ) as TeacherPeriodTable";
            strSql += " GROUP BY TeacherId,TeacherName;";
            // Result set 6: per lesson, the summed ActualSchoolNum and the number of calls.
            strSql += "select LessonId,LessonName,sum(ActualSchoolNum) as ActualSchoolNum, count(TeacherCallId) as LessonNum from TeacherCallList as LessonTabel";
            strSql += " where " + strWhere;
            strSql += " group by LessonId,LessonName;";
            // Result set 7: per calendar day, CallNum counts teacher slots rather than calls, so a
            // call with two known teachers adds 2, and Period sums both slots.
            strSql += "SELECT CONVERT(date, TeacherCallDate) as CallDate, count(TeacherCallId) as CallNum, SUM(Period) AS Period FROM(";
            strSql += " SELECT  TeacherCallId, TeacherCallDate, Period1 AS Period FROM TeacherCallList inner join TeacherInfo on TeacherCallList.TeacherId1 = TeacherInfo.TeacherID where TeacherCallList."+ strWhere;
            strSql += " UNION all";
            strSql += " SELECT  TeacherCallId, TeacherCallDate, Period2 AS Period FROM TeacherCallList inner join TeacherInfo on TeacherCallList.TeacherId2 = TeacherInfo.TeacherID where TeacherCallList."+ strWhere;
            strSql += " ) as TeacherDayPeriodTable";
            strSql += " GROUP BY CONVERT(date, TeacherCallDate) order by CallDate;";
            // Result set 8: per calendar day, attendance rows and distinct students. The DataSet
            // holds the tables in statement order, so reordering these statements changes which
            // index refers to which table.
            strSql += "Select CONVERT(date, TeacherCallDate) as GotoDate, count(GoToClassID) as gotoNum,count(DISTINCT  StudentId) as studentNum from GoToClassList";
            strSql += " inner join TeacherCallList on GoToClassList.TeacherCallId = TeacherCallList.TeacherCallId";
            strSql += " where " + strWhere;
            strSql += " GROUP by CONVERT(date, TeacherCallDate) order by GotoDate";
            SqlParameter[] parameters = {
                new SqlParameter("@ClassId",ClassId),
                 new SqlParameter("@DtBegin",dtBegin),
                 new SqlParameter("@DtEnd",dtEnd)
            };
            return SQLHelper.GetDataSet(strSql, parameters);
        }
        /// <summary>
        /// 历史数据写入未点名记录
        /// </summary>
        /// <param name="list"></param>
        public void WebInsertTeacherCall(List<TeacherCallList> list)
        {
            // Each model contributes one array of commands, and all arrays are handed to
            // ExecuteTransaction in a single call after the loop.
            List<SqlCommand[]> listCommand = new List<SqlCommand[]>();
            foreach (TeacherCallList model in list)
            {
                // LessonType 20103 selects GetNumCom and every other type, including 0, selects
                // GetMonthCom.
                if (model.LessonType == 20103)
                {
                    listCommand.Add(GetNumCom(model));
                }
                else
                {
                    listCommand.Add(GetMonthCom(model));
                }
            }
            SQLHelper.ExecuteTransaction(listCommand);
        }
        private SqlCommand[] GetMonthCom(TeacherCallList model)
        {
            List<SqlCommand> listCommand = new List<SqlCommand>();
            // The call-list insert is guarded by IF NOT EXISTS on TeacherSerialNumber: when the
            // serial is already stored, the insert and the NextDate update are skipped and the
            // command selects -1; otherwise it selects SCOPE_IDENTITY(), the id of the row just
            // inserted.
            string strSql = " IF NOT EXISTS(SELECT 1 FROM TeacherCallList WHERE TeacherSerialNumber = @TeacherSerialNumber) BEGIN ";
            // As in the interactive save methods, only CallListType 0 moves NextDate to one day
            // after the server's current time.
            if (model.CallListType == 0) { strSql += "update LessonTableTeacher set NextDate=DATEADD(day,1,getdate()) where LessonTableId=@LessonTableId;"; }
            strSql += " insert into TeacherCallList(TeacherSerialNumber,ClassId,TimeTableName,LTClassName,LessonId,LessonType,LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonTableId) values (@TeacherSerialNumber,@ClassId,@TimeTableName,@LTClassName,@LessonId,@LessonType,@LessonName,@DeductNum,@DeductPeriod,@ActualSchoolNum,@StudentNames,@TeacherId1,@LPProportion1,@Period1,@TeacherId2,@Period2,@LPProportion2,@CallListType,@CallListName,@TeacherCallDate,@LessonTableId);";
            strSql += " SELECT SCOPE_IDENTITY(); END ELSE BEGIN SELECT -1; END ";
            SqlCommand command = new SqlCommand(strSql);
            command.Parameters.AddWithValue("@LessonTableId", model.LessonTableId);
            command.Parameters.AddWithValue("@TeacherSerialNumber", model.TeacherSerialNumber);
            command.Parameters.AddWithValue("@ClassId", model.ClassId);
            command.Parameters.AddWithValue("@TimeTableName", model.TimeTableName);
            command.Parameters.AddWithValue("@LTClassName", model.LTClassName);
            command.Parameters.AddWithValue("@LessonId", model.LessonId);
            command.Parameters.AddWithValue("@LessonType", model.LessonType);
            command.Parameters.AddWithValue("@LessonName", model.LessonName);
            command.Parameters.AddWithValue("@DeductNum", model.DeductNum);
            command.Parameters.AddWithValue("@DeductPeriod", model.DeductPeriod);
            command.Parameters.AddWithValue("@ActualSchoolNum", model.ActualSchoolNum);
            command.Parameters.AddWithValue("@StudentNames", model.StudentNames);
            command.Parameters.AddWithValue("@TeacherId1", model.TeacherId1);
            command.Parameters.AddWithValue("@LPProportion1", model.LPProportion1);
            command.Parameters.AddWithValue("@Period1", model.Period1);
            command.Parameters.AddWithValue("@TeacherId2", model.TeacherId2);
            command.Parameters.AddWithValue("@Period2", model.Period2);
            command.Parameters.AddWithValue("@LPProportion2", model.LPProportion2);
            command.Parameters.AddWithValue("@CallListType", model.CallListType);
            command.Parameters.AddWithValue("@CallListName", model.CallListName);
            command.Parameters.AddWithValue("@TeacherCallDate", model.TeacherCallDate);
            listCommand.Add(command);
            // Each student command inserts the attendance row with @Id, set to 0 below, and
            // charges the student's account the same way InsertTeacherCallList2 does. These
            // commands sit outside the IF NOT EXISTS block of the first command.
            strSql = "insert into GoToClassList(TeacherCallId,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost) values (@Id,@StudentSerialNumber,@StudentId,@StuName,@LessonNum,@LessonCost);";
            strSql += " update NumChargingAccounts set LessonUse=LessonUse+@LessonNum,LessonSurplus=LessonSurplus-@LessonNum,BalanceExpenses=BalanceExpenses-@LessonCost where StudentId=@StudentId and LessonId=@LessonId;";
            foreach (GoToClassList gotoClass in model.goToClassLists)
            {
               SqlCommand command2 = new SqlCommand(strSql);
                command2.Parameters.AddWithValue("@Id", 0);
                command2.Parameters.AddWithValue("@StudentSerialNumber", gotoClass.StudentSerialNumber);
                command2.Parameters.AddWithValue("@StudentId", gotoClass.StudentId);
                command2.Parameters.AddWithValue("@StuName", gotoClass.StuName);
                command2.Parameters.AddWithValue("@LessonNum", gotoClass.LessonNum);
                command2.Parameters.AddWithValue("@LessonCost", gotoClass.LessonCost);
                command2.Parameters.AddWithValue("@LessonId", model.LessonId);
                command2.Parameters.AddWithValue("@TeacherSerialNumber",model.TeacherSerialNumber);
                listCommand.Add(command2);
            }
            return listCommand.ToArray();
        }
        /// <summary>
        /// Builds the same guarded call-list command and the same per-student insert-and-charge
        /// commands as GetMonthCom, from the same model fields.
        /// </summary>
        private SqlCommand[] GetNumCom(TeacherCallList model)
        {
            List<SqlCommand> listCommand = new List<SqlCommand>();
            string strSql = " IF NOT EXISTS(SELECT 1 FROM TeacherCallList WHERE TeacherSerialNumber = @TeacherSerialNumber) BEGIN ";
            if (model.CallListType == 0) { strSql += "update LessonTableTeacher set NextDate=DATEADD(day,1,getdate()) where LessonTableId=@LessonTableId;"; }
            strSql += " insert into TeacherCallList(TeacherSerialNumber,ClassId,TimeTableName,LTClassName,LessonId,LessonType,LessonName,DeductNum,DeductPeriod,ActualSchoolNum,StudentNames,TeacherId1,LPProportion1,Period1,TeacherId2,Period2,LPProportion2,CallListType,CallListName,TeacherCallDate,LessonTableId) values (@TeacherSerialNumber,@ClassId,@TimeTableName,@LTClassName,@LessonId,@LessonType,@LessonName,@DeductNum,@DeductPeriod,@ActualSchoolNum,@StudentNames,@TeacherId1,@LPProportion1,@Period1,@TeacherId2,@Period2,@LPProportion2,@CallListType,@CallListName,@TeacherCallDate,@LessonTableId);";
            strSql += " SELECT SCOPE_IDENTITY(); END ELSE BEGIN SELECT -1; END ";
            SqlCommand command = new SqlCommand(strSql);
            command.Parameters.AddWithValue("@LessonTableId", model.LessonTableId);
            command.Parameters.AddWithValue("@TeacherSerialNumber", model.TeacherSerialNumber);
            command.Parameters.AddWithValue("@ClassId", model.ClassId);
            command.Parameters.AddWithValue("@TimeTableName", model.TimeTableName);
            command.Parameters.AddWithValue("@LTClassName", model.LTClassName);
            command.Parameters.AddWithValue("@LessonId", model.LessonId);
            command.Parameters.AddWithValue("@LessonType", model.LessonType);
            command.Parameters.AddWithValue("@LessonName", model.LessonName);
            command.Parameters.AddWithValue("@DeductNum", model.DeductNum);
            command.Parameters.AddWithValue("@DeductPeriod", model.DeductPeriod);
            command.Parameters.AddWithValue("@ActualSchoolNum", model.ActualSchoolNum);
            command.Parameters.AddWithValue("@StudentNames", model.StudentNames);
            command.Parameters.AddWithValue("@TeacherId1", model.TeacherId1);
            command.Parameters.AddWithValue("@LPProportion1", model.LPProportion1);
            command.Parameters.AddWithValue("@Period1", model.Period1);
            command.Parameters.AddWithValue("@TeacherId2", model.TeacherId2);
            command.Parameters.AddWithValue("@Period2", model.Period2);
            command.Parameters.AddWithValue("@LPProportion2", model.LPProportion2);
            command.Parameters.AddWithValue("@CallListType", model.CallListType);
            command.Parameters.AddWithValue("@CallListName", model.CallListName);
            command.Parameters.AddWithValue("@TeacherCallDate", model.TeacherCallDate);
            listCommand.Add(command);
            strSql = "insert into GoToClassList(TeacherCallId,StudentSerialNumber,StudentId,StuName,LessonNum,LessonCost) values (@Id,@StudentSerialNumber,@StudentId,@StuName,@LessonNum,@LessonCost);";
            strSql += " update NumChargingAccounts set LessonUse=LessonUse+@LessonNum,LessonSurplus=LessonSurplus-@LessonNum,BalanceExpenses=BalanceExpenses-@LessonCost where StudentId=@StudentId and LessonId=@LessonId;";
            foreach (GoToClassList gotoClass in model.goToClassLists)
            {
                SqlCommand command2 = new SqlCommand(strSql);
                command2.Parameters.AddWithValue("@Id", 0);
                command2.Parameters.AddWithValue("@StudentSerialNumber", gotoClass.StudentSerialNumber);
                command2.Parameters.AddWithValue("@StudentId", gotoClass.StudentId);
                command2.Parameters.AddWithValue("@StuName", gotoClass.StuName);
                command2.Parameters.AddWithValue("@LessonNum", gotoClass.LessonNum);
                command2.Parameters.AddWithValue("@LessonCost", gotoClass.LessonCost);
                command2.Parameters.AddWithValue("@LessonId", model.LessonId);
                command2.Parameters.AddWithValue("@TeacherSerialNumber", model.TeacherSerialNumber);
                listCommand.Add(command2);
            }
            return listCommand.ToArray();
        }
        /// <summary>
        /// 获得课消主任已知充值课程及和信息
        /// </summary>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public Dictionary<int,string> StuChargingDic(int ClassId)
        {
            // Two grouped queries joined by UNION ALL, both limited to the class's charging
            // records through ChargingList. The first takes DateChargingList rows with
            // ChargingStatus 0 whose EditEndDate is later than one day before now; the second
            // takes NumChargingAccounts rows with Status 0 and lessons remaining.
            string strSql= "select LessonId, STRING_AGG( studentId ,',') as studentIds  ";
            // Each student id is wrapped as [id], and DISTINCT keeps one per lesson before
            // STRING_AGG joins them, giving text like [7],[12]; a search for [1] therefore cannot
            // match inside [12].
            strSql += " from (select DISTINCT CONCAT('[', d.studentId , ']') as studentId , d.LessonId from DateChargingList as d inner join ChargingList as c on d.ChargingId=c.ChargingId ";
            strSql += " where d.ChargingStatus=0 AND d.EditEndDate>DATEADD(DAY, -1, GETDATE()) and  c.ClassId=@ClassId )as p";
            strSql += " group by LessonId ";
            strSql += " UNION all";
            strSql += " select LessonId, STRING_AGG( studentId ,',') as studentIds ";
            strSql += " from (select DISTINCT CONCAT('[', d.studentId , ']') as studentId , d.LessonId from NumChargingAccounts as d inner join ChargingList as c on d.ChargingId=c.ChargingId ";
            strSql += " where d.Status=0 AND  d.LessonSurplus>0 and  c.ClassId=@ClassId  )as p";
            strSql += " group by LessonId ";
            SqlParameter[] parameters = {
                    new SqlParameter("@ClassId  ",ClassId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, parameters);
            Dictionary<int, string> dic = new Dictionary<int, string>();
            while (reader.Read())
            {
                // If the same LessonId comes from both branches, Dictionary.Add throws
                // ArgumentException on the second row, because UNION ALL does not merge the two
                // groups into one.
                dic.Add(Convert.ToInt32(reader["LessonId"]), reader["studentIds"].ToString());
            }
            reader.Close();
            return dic;
        }

        #endregion
    }
}
