/*
 * Business layer for student fee records, for both date-range (monthly) charges and per-lesson
 * count charges, with most methods forwarding to ChargingListService. Its own logic splits each
 * date-range charge amount across the calendar months it spans and stores the result in the item's
 * MounthList before the service saves it. delayLesson uses that split for leave postponement: for
 * each existing date charge it saves a negative amount over the leave period and an equal positive
 * amount over the same number of days after the charge's EditEndDate. Count-charge deletion first
 * loads the charge's count entries so the service receives them together with the ID.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
namespace BLL
{
    public class ChargingListManager
    {
        /// <summary>
        /// One service instance, shared by every method of this manager.
        /// </summary>
        private ChargingListService objChargingListService = new ChargingListService();

        #region  包月缴费
        public bool InsertMouthCharging(ChargingList model)
        {
            // Every DateLists item must get its monthly split here before the model goes to the
            // service, because the service receives the model with MounthList already filled.
            foreach (DateChargingList item in model.DateLists)
            {
                SetMounthDateChargingList(item);
            }
            return objChargingListService.InsertMouthCharging(model);
        }

        private void SetMounthDateChargingList(DateChargingList item)
        {
            // Counts calendar month boundaries between the two dates and ignores day numbers:
            // starting in month 1 and ending in month 3 of the same year gives 2, and crossing a
            // year gives the same kind of count through Year*12. If EndDate falls in an earlier
            // month than BeginDate, the value is negative, no branch matches, and the item gets an
            // empty list.
            int totalMonth = item.EndDate.Year * 12 + item.EndDate.Month - (item.BeginDate.Year * 12 + item.BeginDate.Month);
            List<MounthDateChargingList> MounthList = new List<MounthDateChargingList>();

            // Both dates fall in the same month, so one row carries the whole LessonTotal.
            // ChargingMonth is the yyyyMM text of the date turned into an integer.
            if (totalMonth == 0)
            {
                MounthList.Add(new MounthDateChargingList()
                {
                    DateChargingId = item.DateChargingId,
                    ChargingMonth = Convert.ToInt32(item.EndDate.ToString("yyyyMM")),
                    ChargingNum = item.LessonTotal,
                    MonthBeginDate = item.BeginDate, //当月开始时间
                    MonthEndDate = item.EndDate,//当月结束时间
                    TypeName = item.TypeName,

                });
                /** 第一种两个月份相加 * 1; **/
            }
            else if (totalMonth == 1)
            {
                /** 得出两个日期之间的总天数 **/
                decimal totalDays = item.EndDate.Subtract(item.BeginDate).Days + 1;

                /** 开课月的第1个月，计算单价 * 天数  **/
                decimal priceOfDay = item.LessonTotal / totalDays;

                // Despite its name, this is the end month's share: the daily price times
                // EndDate.Day, which is the number of days used in the end month. Convert.ToInt32
                // rounds half to even. For a charge from the 25th of a 31-day month to the 5th of
                // the next, totalDays is 7+5 = 12; with 1200 the daily price is 100, the end month
                // gets 500 and the begin month gets the remaining 700.
                int number_StartMonth = Convert.ToInt32(priceOfDay * item.EndDate.Day);

                /** 第二种月份跨月 * 2;  **/
                MounthList.Add(new MounthDateChargingList()
                {

                    DateChargingId = item.DateChargingId,
                    ChargingMonth = Convert.ToInt32(item.BeginDate.ToString("yyyyMM")),
                    ChargingNum = item.LessonTotal - number_StartMonth,
                    MonthBeginDate = item.BeginDate, //当月开始时间
                    MonthEndDate = new DateTime(item.BeginDate.Year, item.BeginDate.Month, DateTime.DaysInMonth(item.BeginDate.Year, item.BeginDate.Month)), //当月月末
                    TypeName = item.TypeName,

                });

                // The begin month row takes LessonTotal minus this rounded share, so the two rows
                // always add up to LessonTotal exactly.
                MounthList.Add(new MounthDateChargingList()
                {

                    DateChargingId = item.DateChargingId,
                    ChargingMonth = Convert.ToInt32(item.EndDate.ToString("yyyyMM")),
                    ChargingNum = number_StartMonth, //课时金额
                    MonthBeginDate = new DateTime(item.EndDate.Year, item.EndDate.Month, 1), //当月开始时间
                    MonthEndDate = item.EndDate,//当月结束时间
                    TypeName = item.TypeName,

                });
            }
            else if (totalMonth > 1)
            {
                /** 月数大于2的情况;  **/
                decimal totalDays = item.EndDate.Subtract(item.BeginDate).Days + 1;

                /** 开课月的第1个月，计算单价 * 天数  **/
                decimal priceOfDay = item.LessonTotal / totalDays;

                // Counts the days from BeginDate to the end of its month, inclusive; a start on
                // the 21st of a 30-day month gives 10.
                int InMiddleMonth = DateTime.DaysInMonth(item.BeginDate.Year, item.BeginDate.Month) - item.BeginDate.Day + 1;
                int number_StartMonth = Convert.ToInt32((item.LessonTotal / totalDays) * InMiddleMonth);

                // Each full middle month gets an equal share, whatever its real length: the total
                // minus the rounded begin share and the rounded end estimate, divided by the
                // number of middle months, then rounded. For a start on the 21st of a 30-day
                // month, one 30-day middle month and an end on the 10th, totalDays is 50. With
                // 1000 the daily price is 20, so the begin share is 200, the end estimate is 200
                // and the middle month gets 600.
                int InMiddlenum = Convert.ToInt32((item.LessonTotal - number_StartMonth - Convert.ToInt32(priceOfDay * item.EndDate.Day)) / (totalMonth - 1));

                // The end month takes whatever is left after the begin and middle shares, so
                // rounding in the other rows never changes the total; in the example above it is
                // 1000-200-600 = 200.
                decimal number_EndMonth = item.LessonTotal - number_StartMonth - InMiddlenum * (totalMonth - 1);

                MounthList.Add(new MounthDateChargingList()
                {
                    DateChargingId = item.DateChargingId,
                    ChargingMonth = Convert.ToInt32(item.BeginDate.ToString("yyyyMM")),
                    ChargingNum = number_StartMonth,
                    MonthBeginDate = item.BeginDate, //当月开始时间
                    MonthEndDate = new DateTime(item.BeginDate.Year, item.BeginDate.Month, DateTime.DaysInMonth(item.BeginDate.Year, item.BeginDate.Month)), //当月月末
                    TypeName = item.TypeName,
                });

                // Adds one row per full month between the begin and end months, each running from
                // the 1st to that month's last day. AddMonths only supplies the year and month
                // here, so its clamping of the day does not matter.
                for (int i = 1; i < totalMonth; i++)
                {
                    MounthList.Add(new MounthDateChargingList()
                    {
                        DateChargingId = item.DateChargingId,
                        ChargingMonth = Convert.ToInt32(item.BeginDate.AddMonths(i).ToString("yyyyMM")),
                        ChargingNum = InMiddlenum,
                        MonthBeginDate = new DateTime(item.BeginDate.AddMonths(i).Year, item.BeginDate.AddMonths(i).Month, 1), //当月开始时间
                        MonthEndDate = new DateTime(item.BeginDate.AddMonths(i).Year, item.BeginDate.AddMonths(i).Month, DateTime.DaysInMonth(item.BeginDate.AddMonths(i).Year, item.BeginDate.AddMonths(i).Month)),//当月月末
                        TypeName = item.TypeName,
                    });
                }
                MounthList.Add(new MounthDateChargingList()
                {

                    DateChargingId = item.DateChargingId,
                    ChargingMonth = Convert.ToInt32(item.EndDate.ToString("yyyyMM")),
                    ChargingNum = number_EndMonth, //课时金额
                    MonthBeginDate = new DateTime(item.EndDate.Year, item.EndDate.Month, 1), //当月开始时间
                    MonthEndDate = item.EndDate,//当月结束时间
                    TypeName = item.TypeName,
                });
            }

            // Replaces any MounthList the item already had.
            item.MounthList = MounthList;
        }

        public bool DeleteDateCharging(int chargingId)
        {
            // The count of affected records and any related rows that are removed are decided by
            // the service.
            return objChargingListService.DeleteDateCharging(chargingId);
        }

        public List<DateChargingList> GetAllDateChargingList(int chargingId)
        {
            return objChargingListService.GetAllDateChargingList(chargingId);
        }

        public bool delayLesson(int chargingId, DateTime beginDate, DateTime endDate)
        {

            // The leave period beginDate..endDate is applied to every date charge under
            // chargingId. An empty list makes the method return true without saving anything.
            List<DateChargingList> lstChargingList = objChargingListService.GetAllDateChargingList(chargingId);
            bool succeed = true;

            foreach (var item in lstChargingList)
            {

                decimal totalLessonPrice = item.LessonTotal; //顺延前的总课时

                // The original daily price (LessonTotal over its inclusive day count) times the
                // inclusive leave days, rounded to a whole number. For example, 3000 over 30 days
                // with a 5-day leave gives 500.
                decimal addCost = Convert.ToInt32(totalLessonPrice / (item.EndDate.Subtract(item.BeginDate).Days + 1) * (endDate.Subtract(beginDate).Days + 1)); //加课金额 = 原金额 / 原天数 * 顺延天数

                DateChargingList model_retreat = new DateChargingList()
                {
                    ChargingId = item.ChargingId,
                    StudentId = item.StudentId,
                    LessonId = item.LessonId,
                    LessonName = item.LessonName,
                    LessonTotal = -addCost,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    TypeName = "请假抵扣"
                };
                // The negative amount is split over the leave months the same way as a new charge.
                SetMounthDateChargingList(model_retreat);
                // Using &= lets the loop continue after a failed save. The result is false if any
                // save failed, and saves that already succeeded are not undone here.
                succeed &= objChargingListService.delayLesson(model_retreat);

                // This is the same object as model_retreat, not a copy, so the retreat must be
                // saved before these fields are overwritten. ChargingId, StudentId, LessonId and
                // LessonName carry over unchanged.
                DateChargingList model_advance = model_retreat;

                // The make-up period starts the day after the charge's EditEndDate and lasts as
                // many days as the leave, inclusive. A 5-day leave gives EditEndDate+1 through
                // EditEndDate+5.
                model_advance.BeginDate = item.EditEndDate.AddDays(1);
                model_advance.EndDate = item.EditEndDate.AddDays(endDate.Subtract(beginDate).Days + 1); ;
                // Uses the same rounded amount as the deduction, so the two saved entries cancel
                // out.
                model_advance.LessonTotal = addCost;
                model_advance.TypeName = "请假续充";
                SetMounthDateChargingList(model_advance);
                succeed &= objChargingListService.delayLesson(model_advance);
            }

            return succeed;

        }

        public bool OverDateCharging(PaymentList objPaymentList, List<DateChargingList> LessonList, List<DateChargingList> InsertLessonList, List<MounthDateChargingList> MounthList)
        {
            // The MounthList for this renewal comes from the caller; this method does not call
            // SetMounthDateChargingList.
            return objChargingListService.OverDateCharging(objPaymentList, LessonList, InsertLessonList, MounthList);
        }
        /// <summary>
        /// 获得交费日期中。在当前月份的交费
        /// </summary>
        /// <param name="ChargingId">交费主键</param>
        /// <param name="mounth">当前月份</param>
        /// <returns>交费 金额</returns>
        public int GetMouthSum(int ChargingId, int mounth)
        {

            // The monthly sum comes from the service as an int.
            return objChargingListService.GetMouthSum(ChargingId, mounth);
        }


        /// <summary>
        /// 获得缴费日期中最大的一天
        /// </summary>
        /// <param name="chargingId"></param>
        /// <returns></returns>
        public DateTime delayMaxDate(int chargingId)
        {

            return objChargingListService.delayMaxDate(chargingId);
        }
        /// <summary>
        /// 获得上课日期中最大的一天
        /// </summary>
        /// <param name="chargingId"></param>
        /// <returns></returns>
        public DateTime LessonMaxDate(int chargingId)
        {
            return objChargingListService.LessonMaxDate(chargingId);
        }
        #endregion

        #region  计次缴费
        public bool InsertNumCharging(ChargingList model)
        {
            // Count charges are saved as given, with no monthly split.
            return objChargingListService.InsertNumCharging(model);
        }

        public bool DeleteNumCharging(int chargingId)
        {
            // Loads the existing count entries first because the service's delete needs them along
            // with the ID.
            List<NumChargingList> lstNumChargingList = objChargingListService.GetNumChargingLists(chargingId);
            return objChargingListService.DeleteNumCharging(chargingId, lstNumChargingList);
        }

        /// <summary>
        /// 柱状图
        /// </summary>
        /// <param name="studentId">学生ID</param>
        /// <returns>统计结果</returns>
        public List<NumChargingAccounts> GetAllNumChargingAccounts(int studentId)
        {
            // Forwards to the service for one student.
            return objChargingListService.GetAllNumChargingAccounts(studentId);
        }
        /// <summary>
        /// 计次缴费续缴
        /// </summary>
        /// <param name="objPaymentList"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool OverNumCharging(PaymentList objPaymentList, ChargingList model)
        {
            // The payment record and the renewed model go to the service together in one call.
            return objChargingListService.OverNumCharging(objPaymentList, model);
        } 
        #endregion

        /// <summary>
        /// 获取包月缴费列表
        /// </summary>
        /// <param name="calssId"></param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByDate(int calssId)
        {
            // Forwards the class ID to the service.
            return objChargingListService.GetChargingListByDate(calssId);
        }
        /// <summary>
        /// 获取计次缴费列表
        /// </summary>
        /// <param name="calssId"></param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByNum(int calssId)
        {
            return objChargingListService.GetChargingListByNum(calssId);
        }

        public List<ChargingList> GetChargingListByName(int calssId, string studentName)
        {
            return objChargingListService.GetChargingListByName(calssId, studentName);
        }
        /// <summary>
        /// 获取缴费信息
        /// </summary>
        /// <param name="calssId"></param>
        /// <param name="bgeinDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByDate(int calssId, DateTime bgeinDate, DateTime endDate)
        {
            // This overload also passes a date range to the service.
            return objChargingListService.GetChargingListByDate(calssId, bgeinDate, endDate);
        }

        public ChargingList GetChargingListById(int chargingId)
        {
            return objChargingListService.GetChargingListById(chargingId);
        }

        public DataSet GetdetailedCharging(int ChargingId, int chargingType)
        {
            return objChargingListService.GetdetailedCharging(ChargingId, chargingType);
        }

        /// <summary>
        /// The service supplies the current time.
        /// </summary>
        public DateTime GetServerTime() { return objChargingListService.GetServerTime(); }

        public DateTime GetChargingMaxDate(int chargingId) { return objChargingListService.GetChargingMaxDate(chargingId); }

        /// <summary>
        /// Queries by teacher ID.
        /// </summary>
        public List<DateChargingList> GetDateChargingByTeahcer(int TeacherId) { return objChargingListService.GetDateChargingByTeahcer(TeacherId); }

        public List<NumChargingAccounts> GetNumChargingByTeahcer(int TeacherId) { return objChargingListService.GetNumChargingByTeahcer(TeacherId); }
    }
}
