/*
 * Builds reminder lists from ExpectedCostsService for a class, a teacher or a student: date
 * charges that are ending and lesson counts that are running low. For date charges, rows that
 * share a student name (and, in most methods, an end date) are merged into one row whose
 * LessonName joins the lesson names with ", ". Merged end-date lists are then sorted by
 * EditEndDate. The other methods return service results unchanged.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ExpectedCostsManager
    {
        private ExpectedCostsService objExpectedCosts = new ExpectedCostsService();

        /// <summary>
        /// 结束日期
        /// </summary>
        /// <param name="Classid">班级ID</param>
        /// <param name="BeginDate">开始日期</param>
        /// <param name="EndDate">结束日期</param>
        /// <returns></returns>
        public List<DateChargingList> GetEndDateCharging(int Classid, DateTime BeginDate, DateTime EndDate)
        {

            // The range filter runs in memory after the service returns every row for the class,
            // and it includes both ends. Rows with equal StudentName and EditEndDate become one
            // entry, whatever their other fields.
            var uniqueDrugInfos = objExpectedCosts.GetEndDateCharging(Classid)
                .Where(x => x.EditEndDate >= BeginDate && x.EditEndDate <= EndDate)
                .ToList()
                .GroupBy(s => new { s.StudentName, s.EditEndDate })
                .Select(g => new
                {
                    g.Key.StudentName,
                    g.Key.EditEndDate,
                    LessonName = g.Aggregate("", (acc, s) => acc + s.LessonName + ", ").TrimEnd(',', ' ')
                });

            List<DateChargingList> lstCharg = new List<DateChargingList>();

            foreach (var item in uniqueDrugInfos)
            {
                // Only these three fields are set, so every other DateChargingList property keeps
                // its default value.
                lstCharg.Add(new DateChargingList()
                {
                    StudentName = item.StudentName,
                    EditEndDate = item.EditEndDate,
                    LessonName = item.LessonName,
                });
            }
            // OrderBy is stable, so entries with the same EditEndDate keep the order in which
            // their groups first appeared.
            return lstCharg.OrderBy(s => s.EditEndDate).ToList();
        }

        /// <summary>
        /// 剩余课时不足
        /// </summary>
        /// <param name="Classid"></param>
        /// <returns></returns>
        public List<DateChargingList> GetOverLessonTable(int Classid)
        {
            var uniqueDrugInfos = objExpectedCosts.GetOverLessonTable(Classid)
                .ToList()
                .GroupBy(s => new { s.StudentName })
                .Select(g => new
                {
                    g.Key.StudentName,
                    LessonName = g.Aggregate("", (acc, s) => acc + s.LessonName + ", ").TrimEnd(',', ' ')
                });

            List<DateChargingList> lstCharg = new List<DateChargingList>();

            foreach (var item in uniqueDrugInfos)
            {
                lstCharg.Add(new DateChargingList()
                {
                    StudentName = item.StudentName,
                    LessonName = item.LessonName,
                });
            }
            // The list is not sorted; groups come out in the order each student name first appears
            // in the service results.
            return lstCharg;
        }

        /// <summary>
        /// 班级内学生 计次缴费 班级统计
        /// </summary>
        /// <param name="ClassID">班级ID</param>
        /// <param name="LessonSurplus">剩余课时</param>
        /// <returns>统计结果</returns>
        public List<NumChargingAccounts> GetAllNumChargingAccounts(int ClassID, int LessonSurplus)
        {
            return objExpectedCosts.GetAllNumChargingAccounts(ClassID, LessonSurplus);
        }
        /// <summary>
        /// 根据教师ID获得教师名下学生的 
        /// 包月缴费课时到期日
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <returns></returns>
        public List<DateChargingList> GetWebEndDateCharging(int TeacherId)
        {
            // Same merge as GetEndDateCharging but with no date-range filter, for all of the
            // teacher's students.
            var uniqueDrugInfos = objExpectedCosts.GetWebEndDateCharging(TeacherId)
                .ToList()
                .GroupBy(s => new { s.StudentName, s.EditEndDate })
                .Select(g => new
                {
                    g.Key.StudentName,
                    g.Key.EditEndDate,
                    LessonName = g.Aggregate("", (acc, s) => acc + s.LessonName + ", ").TrimEnd(',', ' ')
                });

            List<DateChargingList> lstCharg = new List<DateChargingList>();

            foreach (var item in uniqueDrugInfos)
            {
                lstCharg.Add(new DateChargingList()
                {
                    StudentName = item.StudentName,
                    EditEndDate = item.EditEndDate,
                    LessonName = item.LessonName,
                });
            }
            return lstCharg.OrderBy(s => s.EditEndDate).ToList();
        }
        /// <summary>
        /// 根据教师ID获得教师名下学生的 
        /// 计次缴费课时 不足三节
        /// </summary>
        /// <param name="TeacherId"></param>
        /// <returns></returns>
        public List<NumChargingAccounts> GetWebNumChargingAccounts(int TeacherId)
        {
            // Service results are returned unchanged, with no merging.
            return objExpectedCosts.GetWebNumChargingAccounts(TeacherId);
        }
        /// <summary>
        /// 学生 提醒统计 计次缴费 剩余课时
        /// </summary>
        /// <param name="StudentId"></param>
        /// <returns></returns>
        public List<NumChargingAccounts> GetStudentNumChargingAccounts(int StudentId)
        {
            // Forwards to the service for one student.
            return objExpectedCosts.GetStudentNumChargingAccounts(StudentId);
        }
        /// <summary>
        /// 学生 包月缴费 课时到期日
        /// </summary>
        /// <param name="StudentId"></param>
        /// <returns></returns>
        public List<DateChargingList> GetStudentEndDateCharging(int StudentId)
        {
            // Unlike the class and teacher versions, these rows are not merged or sorted here.
            return objExpectedCosts.GetStudentEndDateCharging(StudentId);

        }

        public DateTime GetServerTime()
        {
            // The service supplies the current time.
            return objExpectedCosts.GetServerTime();
        }
    }
}
