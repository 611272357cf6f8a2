/*
 * Adds a business layer over SalaryService for salary records. Most calls pass straight through to
 * the service. The two list queries append a computed summary row to whatever the service returns.
 * Month values are handled as yyyyMM integers or strings derived from the database server's clock
 * rather than the local one.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class SalaryManager
    {
        /// <summary>
        /// Created once per manager instance, and every method here routes through it.
        /// </summary>
        SalaryService objSalaryService = new SalaryService();

        public int InsertSalary(Salary model)
        {

            return objSalaryService.InsertSalary(model);
        }

        public int UpdateSalaryById(Salary model)
        {

            return objSalaryService.UpdateSalaryById(model);
        }

        public int DeleteSalary(int primaryKey)
        {
            return objSalaryService.DeleteSalary(primaryKey);
        }

        /// <summary>
        /// Returns the service rows with one extra summary row appended last. That row is appended
        /// only if the service returned at least one row, so callers must skip it when treating
        /// rows as real salary records.
        /// </summary>
        public List<Salary> GetAllSalary(int calssId, int salayMonth)
        {
            List<Salary> list = objSalaryService.GetAllSalary(calssId, salayMonth);
            var sumModel = SumList(list);
            if(sumModel != null)list.Add(sumModel);

            return list;
        }

        /// <summary>
        /// Same summary-row rule as GetAllSalary. The filter here is a year plus teacher name
        /// instead of a single month.
        /// </summary>
        public List<Salary> GetSalaryByName(int calssId, int salayYear, string teacherName)
        {
            List<Salary> list = objSalaryService.GetSalaryByName(calssId, salayYear, teacherName);
            var sumModel = SumList(list);
            if (sumModel != null) list.Add(sumModel);

            return list;
        }

        public bool SetAllLock(List<Salary> list)
        {
            return objSalaryService.SetAllLock(list);
        }

        public bool SetAllShow(List<Salary> list)
        {
            return objSalaryService.SetAllShow(list);
        }

        public bool SetWorkTotal(List<Salary> list)
        {
            return objSalaryService.SetWorkTotal(list);
        }

        public int CopySalaryList(List<Salary> list, int newMonth)
        {
            return objSalaryService.CopySalaryList(list, newMonth);
        }

        /// <summary>
        /// Builds five month options around the server's current month, from three months back to
        /// one month ahead, in ascending order. For server month M the items are M-3, M-2, M-1, M
        /// and M+1. AddMonths rolls the year, so a January server month starts at October of the
        /// previous year.
        /// </summary>
        public List<SalaryMonthItem> GetsalaryMonthItems()
        {
            DateTime serverTime = objSalaryService.GetServerTime();
            List<SalaryMonthItem> listItem = new List<SalaryMonthItem>();
            for (int i = 0; i < 5; i++) {
                DateTime dt = serverTime.AddMonths(i - 3);
                // ValueMember is the sortable yyyyMM key, for example year times 100 plus month.
                // DisplayMember is the human label built from the same date.
                listItem.Add(new SalaryMonthItem() { ValueMember = dt.ToString("yyyyMM"), DisplayMember = $"{dt.Year}年{dt.Month}月" });
            }
            return listItem;
        }

        public bool isMonthAndName(int classId, int teacherId, int salaryMonth) {
            return objSalaryService.isMonthAndName(classId, teacherId, salaryMonth);
        }

        /// <summary>
        /// Returns null on an empty list so callers add no row. Otherwise it sums each money and
        /// count column across all rows. SalaryID and CheckOption are zeroed and TeacherName is set
        /// to "汇总", which marks the row as a total rather than a teacher.
        /// </summary>
        private Salary SumList(List<Salary> list)
        {
            if (list.Count == 0) return null;
            return new Salary()
            {
                CheckOption = 0,
                SalaryID = 0,
                TeacherName = "汇总",
                BasePayNum = list.Sum(x => x.BasePayNum),
                EducationNum = list.Sum(x => x.EducationNum),
                DiplomaNum = list.Sum(x => x.DiplomaNum),
                WorkTimeNum = list.Sum(x => x.WorkTimeNum),
                PositionNum = list.Sum(x => x.PositionNum),
                PhoneNum = list.Sum(x => x.PhoneNum),
                TrafficNum = list.Sum(x => x.TrafficNum),
                FoodNum = list.Sum(x => x.FoodNum),
                BaseSum = list.Sum(x => x.BaseSum),
                BaseTotal = list.Sum(x => x.BaseTotal),
                LessonNum = list.Sum(x => x.LessonNum),
                LessonOtherNum = list.Sum(x => x.LessonOtherNum),
                WorkAttendanceNum = list.Sum(x => x.WorkAttendanceNum),//出勤负责
                SafeNum = list.Sum(x => x.SafeNum),
                EducationalNum = list.Sum(x => x.EducationalNum),//全员德育绩效奖
                DeductNum = list.Sum(x => x.DeductNum),
                Worksum = list.Sum(x => x.Worksum),
                WorkTotal = list.Sum(x => x.WorkTotal),
                SocialSecurity = list.Sum(x => x.SocialSecurity),//社保
                RealityWorkTotal = list.Sum(x => x.RealityWorkTotal),//应发合计
                SocialSecurityContribution = list.Sum(x => x.SocialSecurityContribution)//社保贡献
            };
        }

        public DateTime GetServerTime()
        {
            return objSalaryService.GetServerTime();
        }

        /// <summary>
        /// 获取教师指定月份的工资
        /// </summary>
        public Salary GetTeacherSalary(int TeacherId, DateTime salayMonth)
        {
            // Converts the date to the integer month key the service expects: the yyyyMM string
            // parsed as an int, so the day and time of the date are dropped.
            int salayMonthInt = Convert.ToInt32(salayMonth.ToString("yyyyMM"));
            return objSalaryService.GetTeacherSalary(TeacherId, salayMonthInt);
        }
    }
}
