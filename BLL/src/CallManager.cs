/*
 * Business layer for class attendance: most methods pass their arguments straight to one
 * DAL.CallService instance and return its result. The methods that add logic do four things. They
 * turn a Chinese weekday name, or the server's current weekday, into the weekday bit of 星期枚举
 * before querying the timetable. They route inserts and deletes to the 集训课 variant or the other
 * variant of the service call by LessonType. They insert a batch of call records while skipping
 * serial numbers already stored. They mark each student of today's lessons as normal, fee expired
 * or on leave.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    public partial class CallManager
    {
        /// <summary>
        /// Single data-access object used by every method here; it is created with the manager, so
        /// each CallManager has its own CallService.
        /// </summary>
        DAL.CallService objCallService = new DAL.CallService();
        /// <summary>
        /// 获取老师列表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<TeacherInfo> GetTeacherList(int classId)
        {
            return objCallService.GetTeacherList(classId);
        }

        /// <summary>
        /// 获取课程时间列表
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public List<TimeTable> GetTimeTableList(int classId)
        {
            return objCallService.GetTimeTableList(classId);
        }
        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime()
        {
            // GetToDayLessonTable also takes "today" from the service rather than from the local
            // clock.
            return objCallService.GetServerTime();
        }
        /// <summary>
        /// 获取学生列表
        /// </summary>
        /// <param name="classId"></param>
        /// <param name="StuName"></param>
        /// <returns></returns>
        public List<LessonTableStudent> GetStudentList(int classId, string StuName)
        {
            return objCallService.GetStudentList(classId, StuName);
        }

        /// <summary>
        /// 该老师当天的班级课程表信息
        /// </summary>
        /// <param name="TeacherId1"></param>
        /// <param name="TimeTableId"></param>
        /// <param name="WeekName"></param>
        /// <returns></returns>
        public LessonTableTeacher AdminGetLessonTableTeacher(int TeacherId1, int TimeTableId, string WeekName)
        {
            // Stays 255 when WeekName is none of the seven names below, and that value is then
            // what reaches the query.
            int lessonWeek = 255;
            // Maps the Chinese weekday name to its 星期枚举 bit, e.g. "星期三" gives 4 and "星期日" gives
            // 64; the match is exact, so a name with extra spaces falls to default.
            switch (WeekName)
            {
                case "星期一":
                    lessonWeek = (int)BLL.Model.星期枚举.周一;
                    break;
                case "星期二":
                    lessonWeek = (int)BLL.Model.星期枚举.周二;
                    break;
                case "星期三":
                    lessonWeek = (int)BLL.Model.星期枚举.周三;
                    break;
                case "星期四":
                    lessonWeek = (int)BLL.Model.星期枚举.周四;
                    break;
                case "星期五":
                    lessonWeek = (int)BLL.Model.星期枚举.周五;
                    break;
                case "星期六":
                    lessonWeek = (int)BLL.Model.星期枚举.周六;
                    break;
                case "星期日":
                    lessonWeek = (int)BLL.Model.星期枚举.周日;
                    break;
                default:
                    break;
            }
            // The service receives the weekday bit, not the name.
            return objCallService.GetLessonTableTeacherById(TeacherId1, TimeTableId, lessonWeek);
        }

        /// <summary>
        /// 课程签到信息
        /// </summary>
        /// <returns></returns>
        public List<TeacherCallList> GetAllTeacherCallList(int ClassId, int TeacherId, int LessonId, string studentName, DateTime dtMin, DateTime dtMax)
        {
            return objCallService.GetAllTeacherCallList(ClassId, TeacherId, LessonId, studentName, dtMin, dtMax);
        }


        /// <summary>
        /// 获取签到的学生信息
        /// </summary>
        /// <param name="TeacherCallId"></param>
        /// <returns></returns>
        public TeacherCallList GetTeacherCallListById(int TeacherCallId)
        {
            return objCallService.GetTeacherCallListById(TeacherCallId);
        }

        /// <summary>
        /// 获取重复签到的记录
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtMin"></param>
        /// <param name="dtMax"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetRepeatTeacherCallList(int ClassId, DateTime dtMin, DateTime dtMax)
        {
            return objCallService.GetRepeatTeacherCallList(ClassId, dtMin, dtMax);
        }
        /// <summary>
        /// 异常签到记录（时间不匹配）
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtMin"></param>
        /// <param name="dtMax"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetAbnormalCallList(int ClassId, DateTime dtMin, DateTime dtMax)
        {
            return objCallService.GetAbnormalCallList(ClassId, dtMin, dtMax);
        }

        /// <summary>
        /// 异常签到记录（班级不匹配）
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtMin"></param>
        /// <param name="dtMax"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetAbnormalCallList2(int ClassId, DateTime dtMin, DateTime dtMax)
        {
            return objCallService.GetAbnormalCallList2(ClassId, dtMin, dtMax);
        }
        /// <summary>
        /// 去班级信息
        /// </summary>
        /// <param name="TeacherCallId"></param>
        /// <returns></returns>
        public List<GoToClassList> GetAllGoToClassList(int TeacherCallId)
        {
            return objCallService.GetAllGoToClassList(TeacherCallId);
        }

        public DataSet GetCalssCallInfo(int ClassId, DateTime dtBegin, DateTime dtEnd)
        {
            return objCallService.GetCalssCallInfo(ClassId, dtBegin, dtEnd);
        }
        /// <summary>
        /// 获取费用信息
        /// </summary>
        /// <param name="TeacherID"></param>
        /// <param name="LessonId"></param>
        /// <param name="LessonNumBer"></param>
        /// <returns></returns>
        public decimal GetPeriod(int TeacherID, int LessonId, int LessonNumBer)
        {
            return objCallService.GetPeriod(TeacherID, LessonId, LessonNumBer);
        }

        public decimal GetUnitPrice(int StudentId, int LessonId)
        {
            return objCallService.GetUnitPrice(StudentId, LessonId);

        }

        public bool LessonSurplus(int StudentId, int LessonId)
        {
            return objCallService.LessonSurplus(StudentId, LessonId);
        }

        /// <summary>
        /// 该签到记录是否已存在
        /// </summary>
        /// <param name="teacherSerialNumber"></param>
        /// <returns></returns>
        public bool IsTeacherCallList(string teacherSerialNumber)
        {
            // Checks by serial number only; InsertCalls relies on it to skip records that are
            // already stored.
            return objCallService.IsTeacherCallList(teacherSerialNumber);
        }

        /// <summary>
        /// 学手机签到
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool WebInsertTeacherCall(List<TeacherCallList> list)
        {
            // Any exception from the batch insert is caught and reported only as false, so callers
            // get no error details.
            try
            {
                objCallService.WebInsertTeacherCall(list);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 记录课程
        /// </summary>
        /// <returns></returns>
        public bool InsertTeacherCallList(TeacherCallList model)
        {
            // 集训课 records go through the second insert variant and every other LessonType,
            // including 精训课, through the first; the result is whatever the chosen service call
            // returns.
            if (model.LessonType == (int)BLL.Model.课程类型状态.集训课)
            {
                return objCallService.InsertTeacherCallList2(model);
            }
            else
            {
                return objCallService.InsertTeacherCallList1(model);
            }
        }

        /// <summary>
        /// 删除课程
        /// </summary>
        /// <returns></returns>
        public bool DeleteTeacherCallList(TeacherCallList model)
        {
            if (model.LessonType == (int)BLL.Model.课程类型状态.集训课)
            {
                // For 集训课 the record is reloaded by TeacherCallId and the stored copy, not the
                // caller's model, is passed to the delete, so only the id of the argument matters
                // on this path.
                TeacherCallList model2 = objCallService.GetTeacherCallListById(model.TeacherCallId);
                return objCallService.DeleteTeacherCallList2(model2);
            }
            else
            {
                // The other delete reports success when at least one row was removed; an id that
                // matches nothing gives false.
                return objCallService.DeleteTeacherCallList1(model.TeacherCallId) > 0;
            }
        }

        /// <summary>
        /// 删除课程
        /// </summary>
        /// <returns></returns>
        public bool DeleteTodayTeacherCallList(TeacherCallList model)
        {
            // Same LessonType split as DeleteTeacherCallList, but both branches pass the caller's
            // model to the service unchanged.
            if (model.LessonType == (int)BLL.Model.课程类型状态.集训课)
            {
                return objCallService.DeleteTodayTeacherCallList2(model);
            }
            else
            {
                return objCallService.DeleteTodayTeacherCallList1(model) > 0;
            }
        }

        /// <summary>
        /// Inserts each record whose TeacherSerialNumber is not stored yet; records already present
        /// are skipped and do not affect the result, and an empty list returns true.
        /// </summary>
        public bool InsertCalls(List<TeacherCallList> model)
        {
            bool bo = true;
            foreach (TeacherCallList ca in model)
            {
                if (!IsTeacherCallList(ca.TeacherSerialNumber))
                {
                    // The insert is evaluated before the &&, so every later record is still
                    // attempted after a failure; bo becomes false once any insert fails and stays
                    // false.
                    bo = InsertTeacherCallList(ca) && bo;
                }
            }
            return bo;
        }
        /// <summary>
        /// 老师点击开课快捷方式
        /// </summary>
        /// <param name="TeacherId1"></param>
        /// <returns></returns>
        public List<LessonTableTeacher> GetToDayLessonTable(int TeacherId1, int ClassId)
        {
            //获取当前日期几
            DateTime dt = objCallService.GetServerTime();
            // End of the server's current day, 23:59:59, used as the upper time bound of the
            // timetable query.
            DateTime max = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            int scheduleDay = 255;
            // Same weekday bits as 星期枚举, Monday 1 through Sunday 64; DayOfWeek has exactly seven
            // values, so scheduleDay never keeps 255.
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    scheduleDay = 64;
                    break;
                case DayOfWeek.Monday:
                    scheduleDay = 1;
                    break;
                case DayOfWeek.Tuesday:
                    scheduleDay = 2;
                    break;
                case DayOfWeek.Wednesday:
                    scheduleDay = 4;
                    break;
                case DayOfWeek.Thursday:
                    scheduleDay = 8;
                    break;
                case DayOfWeek.Friday:
                    scheduleDay = 16;
                    break;
                case DayOfWeek.Saturday:
                    scheduleDay = 32;
                    break;
            }

            // The teacher's lessons for the day, each carrying a StudendList whose StudentStatus
            // values are set below.
            List<LessonTableTeacher> model = objCallService.TeacherGetAllLessonTable(TeacherId1, max, scheduleDay);

            //缴费的人员
            Dictionary<int, string> dic = objCallService.StuChargingDic(ClassId);

            // For 集训课 and 精训课, str holds the paid-students text for the lesson from the class's
            // charging dictionary. It stays empty when the lesson has no entry, which marks every
            // student of that lesson as fee expired.
            foreach (LessonTableTeacher lt in model)
            {
                string str = "";
                if (lt.LessonType == (int)Model.课程类型状态.集训课 || lt.LessonType == (int)Model.课程类型状态.精训课)
                {
                    if (dic.ContainsKey(lt.LessonId))
                    {
                        str = dic[lt.LessonId];
                    }
                }

                //当前时间与课程的时间进行比较，判断学生状态
                int iBH = Convert.ToInt32(lt.TimeTableBegin.Split(':')[0]);//开始
                int iBM = Convert.ToInt32(lt.TimeTableBegin.Split(':')[1]);
                int iEH = Convert.ToInt32(lt.TimeTableEnd.Split(':')[0]);//结束
                int iEM = Convert.ToInt32(lt.TimeTableEnd.Split(':')[1]);
                // TimeTableBegin and TimeTableEnd are hour:minute texts placed on today's date,
                // e.g. "08:30" gives 8 and 30; a text without a colon or with a non-number throws,
                // and the whole call fails.
                DateTime dtBegin = new DateTime(dt.Year, dt.Month, dt.Day, iBH, iBM, 0);
                DateTime dtEnd = new DateTime(dt.Year, dt.Month, dt.Day, iEH, iEM, 0);
                foreach (LessonTableStudent s in lt.StudendList)
                {
                    // Every student starts as normal; the checks below can only override it.
                    s.StudentStatus = "正常";
                    //判断学生费用问题
                    if (lt.LessonType == (int)Model.课程类型状态.集训课 || lt.LessonType == (int)Model.课程类型状态.精训课)
                    {
                        // Student ids are matched as bracketed tokens, so with str "[12][15]"
                        // student 12 passes while student 1 fails because "[1]" is not a
                        // substring.
                        if (!str.Contains("[" + s.StuId + "]"))
                        {
                            s.StudentStatus = "费用到期";
                            // A fee-expired student skips the leave check, so 费用到期 takes
                            // precedence over 请假.
                            continue;
                        }
                    }

                    // 判断学生是否请假
                    if (s.LeaveBeginDate != null && s.LeaveBeginDate <= dtEnd)//请假日期
                    {
                        // Leave counts when it overlaps the lesson: it began no later than the
                        // lesson end and did not end before the lesson start. A leave that ended
                        // yesterday is before dtBegin, so the status stays normal. With
                        // LeaveEndDate null the lifted comparison is false, so the student is
                        // shown on leave.
                        if (!(s.LeaveEndDate < dtBegin))//销假日期,请假完成状态不显示请假状态
                        {
                            s.StudentStatus = "请假";
                        }
                    }
                }
            }
            // Returns the service's own list, with StudentStatus now filled in on every student.
            return model;
        }

        /// <summary>
        /// 获取历史课程
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="dtDay"></param>
        /// <returns></returns>
        public List<TeacherCallList> GetAllTeacherCallList(int TeacherId, DateTime dtDay)
        {
            return objCallService.GetAllTeacherCallList(TeacherId, dtDay);
        }

        /// <summary>
        /// 获取某个老师本月总课时
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public decimal GetTotalNum(int TeacherId, DateTime dtMonth)
        {
            return objCallService.GetTotalNum(TeacherId, dtMonth);
        }

        /// <summary>
        /// 获取某个老师本月课时和课酬总计
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public PeriodTotal GetTotal(int TeacherId, DateTime dtMonth)
        {
            return objCallService.GetTotal(TeacherId, dtMonth);
        }
        /// <summary>
        /// 【排课】获取这个老师的课程时间列表
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <returns></returns>
        public List<TimeTable> GetTeacherTimeTableList(int TeacherId)
        {
            return objCallService.GetTeacherTimeTableList(TeacherId);
        }
        /// <summary>
        /// 【排课】获取老师对应的学生
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <param name="TimeTableId"></param>
        /// <returns></returns>
        public List<LessonTableStudent> GetTeacherStudentList(int TeacherId, int TimeTableId)
        {
            return objCallService.GetTeacherStudentList(TeacherId, TimeTableId);
        }
    }
}
