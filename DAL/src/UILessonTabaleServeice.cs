/*
 * Builds the data for a class timetable screen and changes which students sit in which timetable
 * entry. GetAllLessonTableTeacher runs five queries in one batch and reads their result sets in
 * order. From them it makes a lesson-to-color map, time-slot rows with pixel tops, teacher columns
 * with pixel lefts and widths, and timetable entries that each carry their own students. Where a
 * method takes a WeekOrDay argument, 255 selects rows with WeekOrDay=255 and any other value
 * selects all other rows. The move and delete methods keep LessonTableTeacher.ActualSchoolNum in
 * step with LessonTableStudent rows, and the two single-entry getters load one entry and its
 * students with a second reader.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;
using System.Linq;
using System.Drawing;

namespace DAL
{
    public class UILessonTabaleServeice
    {

        /// <summary>
        /// 获取教师班级上课课程表，
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="LessonId"></param>
        /// <param name="uiLessons">课程对应的颜色</param>
        /// <param name="uiTimes">时间段</param>
        /// <param name="uiTeachers">教师</param>
        /// <returns></returns>
        public List<UILessonTable> GetAllLessonTableTeacher(int classId,int iWeekOrDay,int LessonId, out Dictionary<int, Color> uiLessons, out List<UiTime> uiTimes, out List<UiTeacher> uiTeachers)
        {
                //获取班级所有课程，时间段，和老师信息
                string strSql = "select DISTINCT LessonId from LessonesInfo where ClassId=@ClassId;";//课程
                // The WeekOrDay and lesson fragments are added to the time-slot, teacher and
                // detail queries. The lesson query and the student query do not get them, so
                // colors cover every lesson of the class.
                string WhereTitel = "";
                if (iWeekOrDay == 255)
                {
                    WhereTitel = " and WeekOrDay=255 ";
                }
                else
                {
                    WhereTitel = " and WeekOrDay!=255 ";
                }
                string lessonTtile = "";
                // LessonId -1 means no lesson filter. Any other value limits slots, teachers and
                // entries to that one lesson.
                if (LessonId != -1)
                {
                lessonTtile = " And LessonTableTeacher.LessonId=" + LessonId + " ";
                }
                // DISTINCT keeps one row per slot. Ordering by BeginDate stacks the slots top to
                // bottom in time order.
                strSql+= "select DISTINCT LessonTableTeacher.TimeTableID ,TimeTableName ,BeginDate from LessonTableTeacher inner join TimeTable on LessonTableTeacher.TimeTableID=TimeTable.TimeTableId  where LessonTableTeacher.ClassId=@ClassId" + WhereTitel+ lessonTtile+ " order by TimeTable.BeginDate ;";//时间段
                // Gives one row per teacher. MaxStudens, the largest ActualSchoolNum across that
                // teacher's entries, sets the column width. Ordering by the smallest LessonId
                // places teachers of the same lesson next to each other.
                strSql += "select TeacherId1,TeacherInfo.TeacherName, max(ActualSchoolNum) as MaxStudens,min(LessonId) as LessonId  from LessonTableTeacher inner join TeacherInfo on LessonTableTeacher.TeacherId1=TeacherInfo.TeacherID where LessonTableTeacher.ClassId=@ClassId "+ WhereTitel+lessonTtile+ " group by TeacherId1,TeacherInfo.TeacherName order by LessonId ;";//老师信息
                // Students are read for the whole class. Entries removed by the filters simply
                // never claim their students.
                strSql += "select  LtStudnetId,LessonTableStudent.LessonTableId,StuId,StuName from LessonTableStudent inner join StudentInfo on LessonTableStudent.StuId=StudentInfo.StudentId where ClassId=@ClassId ;";//年级所以课程对应学生的信息
                strSql += "select LessonTableId,LessonTableTeacher.ClassId,LessonTableTeacher.TimeTableID,TimeTableName,TimeTable.BeginDate,LTClassName,TeacherId1,TeacherName,TeacherId2,LPProportion1,LPProportion2,LessonTableTeacher.LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher";
                strSql += " inner join  TimeTable on TimeTable.TimeTableID=LessonTableTeacher.TimeTableID";
                strSql += " inner join  TeacherInfo on TeacherInfo.TeacherID=LessonTableTeacher.TeacherId1";
                strSql += "   where  LessonTableTeacher.ClassId=@ClassId"+ WhereTitel+lessonTtile;//课程的详细信息
                SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ClassId",classId)
                };
                // All five result sets come through this one reader, so the NextResult calls below
                // must follow the order of the statements in strSql.
                SqlDataReader reader = SQLHelper.GetReader(strSql, pars);
                try
                {


                //颜色数组
                Color[] colors = new Color[] { Color.Coral, Color.Aqua, Color.DeepSkyBlue, Color.LimeGreen, Color.HotPink, Color.Khaki, Color.YellowGreen, Color.RosyBrown, Color.Aquamarine, Color.BurlyWood, Color.CadetBlue, Color.GreenYellow, Color.LightSeaGreen, Color.AntiqueWhite, Color.SkyBlue, Color.LightSteelBlue, Color.DarkGray, Color.LightBlue, Color.Thistle, Color.LightPink, Color.GhostWhite };

                //透明控件添加课程颜色
                uiLessons = new Dictionary<int, Color>();
                int i = 0;
                //课程对应的颜色
                while (reader.Read())
                {
                    // Colors are handed out in read order with i % 20, so the 21st lesson reuses
                    // the first color. DISTINCT keeps LessonId values unique, which Dictionary.Add
                    // requires, since it throws on a repeated key.
                    uiLessons.Add(Convert.ToInt32(reader["LessonId"]), colors[i % 20]);
                    i++;
                }

                //时间段，动态添加标签
                uiTimes = new List<UiTime>();
                i = 0;
                // Each slot is 80 px high with a 2 px gap below it.
                int iHeight = 80;
                int iTop;
                // The first slot starts at 22 px for WeekOrDay 255 and at 42 px otherwise.
                if (iWeekOrDay== 255)
                {
                    iTop = 22;
                }
                else
                {
                    iTop = 42;
                }
                int iAMPM = 0;
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        // The hour is taken from the first two characters of BeginDate's text, so
                        // that text must start with two digits, such as "08:00". Hours after 12
                        // add a 10 px gap; 12 itself does not.
                        if (Convert.ToInt32(reader["BeginDate"].ToString().Substring(0, 2)) > 12)
                        {
                            iAMPM = 10;
                        }
                        else
                        {
                            iAMPM = 0;
                        }
                        // Worked example: when WeekOrDay is not 255, the third slot (i=2) starting
                        // at "14:30" gets Top 2*82+10+42 = 216.
                        uiTimes.Add(new UiTime { TimeTableId = Convert.ToInt32(reader["TimeTableID"]), TimeTableName = reader["TimeTableName"].ToString(), BeginDate = reader["BeginDate"].ToString(), Top = i * (iHeight+2) + iAMPM +iTop, Height = iHeight });
                        i++;
                    }

                }

                //老师动态添加标签
                uiTeachers = new List<UiTeacher>();
                // Teacher columns start at x=20.
                int iLeft = 20;
                int iWidth;
                int iMaxSuden;
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                       iMaxSuden=Convert.ToInt32(reader["MaxStudens"]);
                        // Width grows in 50 px steps per three students, with a minimum of 80: 3
                        // students give 80, 4 give 100, 6 give 100, and 7 give 150.
                        if(iMaxSuden<4)
                        {
                        iWidth=80;
                        }
                        else
                        {
                        iWidth = (iMaxSuden / 3) * 50;
                        if (iMaxSuden % 3 > 0)
                        {
                            iWidth += 50;
                        }
                        }
                    uiTeachers.Add(new UiTeacher { TeacherId = Convert.ToInt32(reader["TeacherId1"]), TeacherName = reader["TeacherName"].ToString(), Left = iLeft, Width = iWidth });
                    // Columns sit side by side with 2 px gaps, so widths 80 and 150 give lefts 20
                    // and 102.
                    iLeft += iWidth + 2 ;
                }
                
                }

                ////获取年级所有课程，课程对应的学生
                List<UiStudent> uiStudents = new List<UiStudent>();
                // The student set is read before the details because each entry looks up its
                // students from this list.
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        uiStudents.Add(new UiStudent
                        {
                            LtStudnetId = Convert.ToInt32(reader["LtStudnetId"]),
                            LessonTableId = Convert.ToInt32(reader["LessonTableId"]),
                            StuId = Convert.ToInt32(reader["StuId"]),
                            StuName = reader["StuName"].ToString()
                        });

                    }
                }

                //获取课程详细信息

                List<UILessonTable> planLessons = new List<UILessonTable>();
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        // The id is copied into a local so the Where lambda below compares against
                        // this row's value.
                        int LessonTableId;
                        LessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                        // TeacherId2 is read with as int?, so a NULL second teacher becomes null.
                        // The other casts need non-null values of exactly the cast types.
                        // StudendList is built with ToList, so each entry holds its own filtered
                        // list.
                        planLessons.Add(new UILessonTable
                        {
                            LessonTableId = LessonTableId,
                            ClassId = (int?)reader["ClassId"],
                            TimeTableID = (int)reader["TimeTableID"],
                            LTClassName = reader["LTClassName"].ToString(),
                            TeacherId1 = (int)reader["TeacherId1"],
                            TeacherId2 = reader["TeacherId2"] as int?,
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
                            TeacherName = (string)reader["TeacherName"],
                            TimeTabaleName = (string)reader["TimeTableName"],
                            TimeTableBegin = reader["BeginDate"].ToString(),
                            StudendList = uiStudents.Where(b => b.LessonTableId == LessonTableId).ToList()
                        });

                    }
                }

                // Returning inside try still runs finally, so the reader is closed after every set
                // has been read.
                return planLessons;
                }
                finally
                {
                reader.Close();
                }
        }

        /// <summary>
        /// 获取班级对应的课程(判断是周转日课程)
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<LessonesInfo> GetUiLessonesInfo(int classId,int iWeeOrDay)
        {
                // Lists only lessons that have at least one timetable entry for the class.
                // DISTINCT removes repeats when one lesson has several entries.
                string strSql = @"SELECT DISTINCT LessonesInfo.LessonId,LessonesInfo.LessonName FROM LessonesInfo INNER JOIN LessonTableTeacher ON LessonTableTeacher.LessonId=LessonesInfo.LessonId
                            WHERE LessonTableTeacher.ClassId=@ClassId";
                string strsqlWeekOrDay = "";
                if (iWeeOrDay == 255)
                {
                    strsqlWeekOrDay = " AND WeekOrDay=255;";
                }
                else
                {
                    strsqlWeekOrDay = " AND WeekOrDay<>255;";
                }
                // The WeekOrDay condition is appended after the class filter and ends the
                // statement.
                strSql +=strsqlWeekOrDay;
                SqlParameter[] pars = new SqlParameter[]{
                    new SqlParameter("@classId",classId)
                };
                var reader = SQLHelper.GetReader(strSql, pars);
                List<LessonesInfo> lessonesInfos = new List<LessonesInfo>();
                while (reader.Read())
                {
                    lessonesInfos.Add(new LessonesInfo
                    {
                        LessonId = (int)reader["LessonId"],
                        LessonName = reader["LessonName"].ToString()
                    });
                }
                // The reader is closed after the loop, and an empty list is returned when nothing
                // matches.
                reader.Close();
                return lessonesInfos;
            
        }

        /// <summary>
        /// 根据学生编码修改课程表学生(退班)
        /// </summary>
        /// <param name="ltStudnetId"></param>
        /// <param name="LessonTableId"></param>
        /// <returns></returns>
        public int UpdateStudentById(int ltStudnetId, int LessonTableId)
        {
            // The three statements run in a fixed order. The first lowers the count of the
            // student's current entry, found by subquery. The second moves the row to
            // LessonTableId, and the third raises the new entry's count. Running the move first
            // would make the subquery find the new entry. Moving to the same entry gives -1 then
            // +1, a net change of zero.
            string strSql = "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum-1 where LessonTableId=";
            strSql += "(select LessonTableId from LessonTableStudent where ltStudnetId=@LtStudnetId);";
            strSql += "update LessonTableStudent set LessonTableId=@LessonTableId where LtStudnetId=@LtStudnetId;";
            strSql += "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum+1 where LessonTableId=@LessonTableId";
            SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@LessonTableId",LessonTableId),
            new SqlParameter("@LtStudnetId",ltStudnetId),
            };
            // The result is whatever SQLHelper.Update reports for the whole batch.
            return SQLHelper.Update(strSql, pars);
        }

        /// <summary>
        /// 根据学课程编码删除课程表里的学生
        /// </summary>
        /// <param name="LtStudnetId"></param>
        /// <returns></returns>
        public int DeleteStudentById(int LtStudnetId)
        {
            // The count is lowered while the student's row still exists, because the subquery
            // needs that row to find its entry.
            string strSql = "update LessonTableTeacher set ActualSchoolNum=ActualSchoolNum-1 where LessonTableId=";
            strSql += "(select LessonTableId from LessonTableStudent where ltStudnetId=@LtStudnetId);";
            strSql += "delete from LessonTableStudent where LtStudnetId=@LtStudnetId";
            SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@LtStudnetId",LtStudnetId)
            };
            return SQLHelper.Update(strSql, pars);

        }

        /// <summary>
        /// 判断课程表里是否存在学生
        /// </summary>
        /// <param name="LessonTableId"></param>
        /// <param name="LtStudnetId"></param>
        /// <returns></returns>
        public bool IsStudent(string LessonTableId,string LtStudnetId)
        {
            // The subquery finds the student behind LtStudnetId, and the count looks for that same
            // student in entry LessonTableId. That includes the case where LtStudnetId itself
            // belongs to the entry.
            string strSql = "select count(*) from LessonTableStudent where LessonTableId=@LessonTableId and stuId=(select stuId from LessonTableStudent where LtStudnetId=@LtStudnetId) ";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@LessonTableId",LessonTableId),
                new SqlParameter("@LtStudnetId",LtStudnetId)
            };
            // A count of 1 or more returns true.
            return Convert.ToInt32(SQLHelper.GetSingleResult(strSql, pars)) > 0;
        }

        /// <summary>
        /// 根据班级代码，老师代码,上课时间段获取课程表对象
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="TimeTableId"></param>
        /// <param name="TeacherId1"></param>
        /// <returns></returns>
        public UILessonTable GetLessonTableTeacherAndTime(int ClassId, int TimeTableId, int TeacherId1, int iWeekOrDay)
        {
            UILessonTable model = null;
            string WhereTitel ="";
            if (iWeekOrDay == 255)
            {
                WhereTitel = " and WeekOrDay=255 ";
            }
            else
            {
                WhereTitel = " and WeekOrDay!=255 ";
            }
            // Only the first matching row is used if several entries share the same class, slot,
            // teacher and WeekOrDay filter.
            string strSql = "select LessonTableId,ClassId,TimeTableID,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay  from LessonTableTeacher where  TimeTableId=@TimeTableId and TeacherId1=@TeacherId1 and ClassId=@ClassId"+WhereTitel;
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ClassId",ClassId),
                 new SqlParameter("@TimeTableId",TimeTableId),
                new SqlParameter("@TeacherId1",TeacherId1)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            try
            {
            string strSql2 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            // With no matching row the method returns null and skips the student query.
            if (reader.Read())
            {
                int LessonTableId = Convert.ToInt32(reader["LessonTableId"]);
                pars = new SqlParameter[]{
                new SqlParameter("@LessonTableId",LessonTableId)
            };
                // The student reader is opened while reader is still positioned on the entry row,
                // and its own finally closes it before the entry is mapped.
                var reader2 = SQLHelper.GetReader(strSql2, pars);
                List<UiStudent> uiStudents = new List<UiStudent>();
                try
                {
                while (reader2.Read())
                {
                    uiStudents.Add(new UiStudent
                    {
                        LtStudnetId = (int)reader2["LtStudnetId"],
                        LessonTableId = LessonTableId,
                        StuId = Convert.ToInt32(reader2["StuId"]),
                        StuName = reader2["StuName"].ToString()
                    });

                }
                }
                finally
                {
                reader2.Close();
                }
                // TeacherName, TimeTabaleName and TimeTableBegin are not selected here, so they
                // stay at their defaults, unlike the entries built by GetAllLessonTableTeacher.
                model = new UILessonTable
                {
                    LessonTableId = LessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = reader["TeacherId2"] as int?,
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay=(int)reader["WeekOrDay"],
                    StudendList = uiStudents
                };
            }
            }
            finally
            {
            // Closes the entry reader on every path, including when no row matched.
            reader.Close();
            }
            return model;
        }

        /// <summary>
        /// 根据课程表代码，查找课程表信息
        /// </summary>
        /// <param name="lessonTableId"></param>
        /// <returns></returns>
        public UILessonTable GetLessonTableTeacherById(int lessonTableId)

        {
            UILessonTable model = null;
            string strSql = "select LessonTableId,ClassId,TimeTableID,LTClassName,TeacherId1,TeacherId2,LPProportion1,LPProportion2,LessonId,LessonNum,PlanSchoolNum,ActualSchoolNum,LessonPeriod,LastDate,NextDate,WeekOrDay from LessonTableTeacher where LessonTableId=@LessonTableId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@LessonTableId",lessonTableId)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            try
            {
            string strSql2 = "select LtStudnetId,StuId,StuName from LessonTableStudent where LessonTableId=@LessonTableId";
            // The result is null when no entry has this id, and students are then not read.
            if (reader.Read())
            {
                pars = new SqlParameter[]{
                new SqlParameter("@LessonTableId",lessonTableId)
            };
                var reader2 = SQLHelper.GetReader(strSql2, pars);
                List<UiStudent> uiStudents = new List<UiStudent>();
                try
                {
                while (reader2.Read())
                {
                    uiStudents.Add(new UiStudent
                    {
                        LtStudnetId = (int)reader2["LtStudnetId"],
                        LessonTableId = lessonTableId,
                        StuId = Convert.ToInt32(reader2["StuId"]),
                        StuName = reader2["StuName"].ToString()
                    });

                }
                }
                finally
                {
                reader2.Close();
                }
                // The id comes from the argument rather than the row; the two agree because the
                // query filtered on it.
                model = new UILessonTable
                {
                    LessonTableId = lessonTableId,
                    ClassId = (int?)reader["ClassId"],
                    TimeTableID = (int)reader["TimeTableID"],
                    LTClassName = reader["LTClassName"].ToString(),
                    TeacherId1 = (int)reader["TeacherId1"],
                    TeacherId2 = reader["TeacherId2"] as int?,
                    LPProportion1 = (int)reader["LPProportion1"],
                    LPProportion2 = (int)reader["LPProportion2"],
                    LessonId = (int)reader["LessonId"],
                    LessonNum = (int)reader["LessonNum"],
                    PlanSchoolNum = (int)reader["PlanSchoolNum"],
                    ActualSchoolNum = (int)reader["ActualSchoolNum"],
                    LessonPeriod = (decimal)reader["LessonPeriod"],
                    LastDate = (DateTime)reader["LastDate"],
                    NextDate = (DateTime)reader["NextDate"],
                    WeekOrDay=(int)reader["WeekOrDay"],
                    StudendList = uiStudents
                };
            }
            }
            finally
            {
            // Closes the entry reader after the nested student reader has already been closed.
            reader.Close();
            }
            return model;
        }


    }
}
