/*
 * Reads and writes student charge records in SQL Server through SQLHelper, for two kinds of
 * charge: monthly charges (ChargingType 0) and hour-based charges (ChargingType 1). A monthly
 * charge is split into one DateChargingList row per lesson and MounthDateChargingList rows per
 * month of each lesson. An hour-based charge is recorded in NumChargingList detail rows, with
 * running totals per student and lesson kept in NumChargingAccounts. Write methods first build
 * their SQL text and SqlParameter arrays, then pass them to SQLHelper in one final call, mostly to
 * methods whose names end in ByTran, so a ChargingList row and its child rows are written in that
 * single call. Read methods open a SqlDataReader, map each row into a Models object, turn the
 * EditType and ChargingType codes into display text, and close the reader; the class has no
 * fields.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class ChargingListService
    {
        /// <summary>
        /// 添加包月充值记录
        /// </summary>
        /// <param name="model">充值记录</param>
        /// <returns></returns>
        public bool InsertMouthCharging(ChargingList model)
        {
            // ChargingId is not in the column list, so the database assigns it. This method
            // therefore has no id to give the child rows, and it passes null for @ChargingId and
            // @DateChargingId in the parameter sets below.
            string chargingSql = "insert into ChargingList(StudentId,ClassId,AdminId,Total,EditTotal,ChargingType) values (@StudentId,@ClassId,@AdminId,@Total,@EditTotal,@ChargingType)";
            SqlParameter[] chargingPara = new SqlParameter[] {
                new SqlParameter("@StudentId",model.StudentId),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@AdminId",model.AdminId),
                new SqlParameter("@Total",model.Total),
                new SqlParameter("@EditTotal",model.EditTotal),
                new SqlParameter("@ChargingType",model.ChargingType)
            };

            // Each lesson gets one DateChargingList row, and each month of that lesson gets one
            // MounthDateChargingList row. A month row refers to its lesson row through
            // DateChargingId, which the lesson insert also leaves to the database.
            string dateChargingSql = "insert into DateChargingList(ChargingId,StudentId,LessonId,LessonName,LessonTotal,BeginDate,EndDate,EditEndDate) values (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonTotal,@BeginDate,@EndDate,@EditEndDate)";
            string mounthDateChargingSql = "insert into MounthDateChargingList(DateChargingId, ChargingMonth, ChargingNum, MonthBeginDate, MonthEndDate) values(@DateChargingId, @ChargingMonth, @ChargingNum, @MonthBeginDate, @MonthEndDate)";

            //充值课程列表
            List<SqlParameter[]> dateChargingPara = new List<SqlParameter[]>();
            //充值课程的课销月份列表
            Dictionary<int, List<SqlParameter[]>> mounthDateChargingPara = new Dictionary<int, List<SqlParameter[]>>();
            // An empty DateLists leaves both child collections empty. Each lesson item adds one
            // lesson parameter set, plus one list of month sets.
            foreach (var item in model.DateLists)
            {
                // @StudentId comes from each lesson item, not from model.StudentId. A lesson row
                // can therefore carry a different student than its parent ChargingList row if the
                // caller supplies one.
                dateChargingPara.Add(new SqlParameter[] {
                     new SqlParameter("@ChargingId",null),
                    new SqlParameter("@LessonId",item.LessonId),
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonName",item.LessonName),
                    new SqlParameter("@LessonTotal",item.LessonTotal),
                    new SqlParameter("@BeginDate",item.BeginDate),
                    new SqlParameter("@EndDate",item.EndDate),
                    new SqlParameter("@EditEndDate",item.EditEndDate)});
                // The month sets of one lesson are gathered here. They are then stored under that
                // lesson's LessonId, which is the only link between a month group and its lesson's
                // parameter array.
                List<SqlParameter[]> para = new List<SqlParameter[]>();
                foreach (var mounth in item.MounthList)
                {
                    para.Add(new SqlParameter[] {
                        new SqlParameter("@DateChargingId",null),
                         new SqlParameter("@ChargingMonth",mounth.ChargingMonth),
                    new SqlParameter("@ChargingNum",mounth.ChargingNum),
                    new SqlParameter("@MonthBeginDate",mounth.MonthBeginDate),
                    new SqlParameter("@MonthEndDate",mounth.MonthEndDate)});
                }
                // Dictionary.Add throws ArgumentException when two DateLists entries share a
                // LessonId, so a charge can hold each lesson at most once. The throw happens while
                // the parameters are being built, before any SQL is sent.
                mounthDateChargingPara.Add(item.LessonId, para);

            }

            // Each id in model.PaymentIdList gets its own update, which points that PaymentList
            // row at the new charge. An id listed twice just updates the same row twice.
            string paySql = "update PaymentList set ChargingId=@ChargingId where PaymentListId=@PaymentListId";
            List<SqlParameter[]> payPara = new List<SqlParameter[]>();
            foreach (var item in model.PaymentIdList)
            {
                payPara.Add(new SqlParameter[] { new SqlParameter("@ChargingId", null), new SqlParameter("@PaymentListId", item) });
            }

            // The parent insert, lesson inserts, month inserts and payment updates all go to
            // SQLHelper.AddUpdateByTran in one call. The method returns that call's result.
            return SQLHelper.AddUpdateByTran(chargingSql, chargingPara,
                dateChargingSql, dateChargingPara, mounthDateChargingSql, mounthDateChargingPara, paySql, payPara);
        }

        /// <summary>
        /// 删除包月充值信息
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <returns></returns>
        public bool DeleteDateCharging(int chargingId)
        {
            // The order of the statements matters. Payments are detached first and keep their rows
            // with ChargingId set to -1. Month rows are deleted before DateChargingList rows
            // because their subquery finds them through DateChargingList.ChargingId; deleted
            // afterwards, the subquery would match nothing and the month rows would stay.
            // ChargingList goes last.
            string sql = "update PaymentList set ChargingId=-1 where ChargingId=@ChargingId;";
            sql += " delete  from MounthDateChargingList where DateChargingId in(select DateChargingId from DateChargingList where ChargingId=@ChargingId);";
            sql += " delete from DateChargingList where ChargingId=@ChargingId;";
            sql += " delete from ChargingList where  ChargingId=@ChargingId;";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ChargingId",chargingId)
            };
            // The whole batch shares the one @ChargingId parameter. The result is true only when
            // SQLHelper.Update returns a number above 0.
            return SQLHelper.Update(sql, para) > 0;
        }

        /// <summary>
        /// 获取所有包月充值课程列表
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <returns></returns>
        public List<DateChargingList> GetAllDateChargingList(int chargingId)
        {
            // Only rows whose TypeName is '常规充值' are read. Rows with any other TypeName, such as
            // the '请假抵扣' rows that delayMaxDate looks at, are left out.
            string sql = "select DateChargingId,ChargingId,StudentId,LessonId,LessonName,LessonTotal,BeginDate,EndDate,EditEndDate from DateChargingList where ChargingId=@ChargingId and TypeName='常规充值'";
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@ChargingId",chargingId)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<DateChargingList> listModel = new List<DateChargingList>();
            // The finally block closes the reader even when a cast below throws, for example on a
            // DBNull in a column cast to int or DateTime.
            try
            {
            while (sdr.Read())
            {
                listModel.Add(new DateChargingList()
                {
                    DateChargingId = (int)sdr["DateChargingId"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    LessonId = (int)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (decimal)sdr["LessonTotal"],
                    BeginDate = (DateTime)sdr["BeginDate"],
                    EndDate = (DateTime)sdr["EndDate"],
                    EditEndDate = (DateTime)sdr["EditEndDate"]
                });
            }
            }
            finally
            {
                sdr.Close();
            }
            return listModel;
        }
        /// <summary>
        /// 延长课程
        /// </summary>
        /// <param name="mailList">延长课程信息</param>
        /// <returns></returns>
        public bool delayLesson(DateChargingList mailList)
        {
            // Every '常规充值' row of the charge gets EditEndDate set to @EndDate. The same @EndDate
            // is the EndDate of the row inserted by the third statement, so the existing lessons
            // and the extension end on the same date. EditType=1 is what the readers below display
            // as '延时'.
            string sql = "update DateChargingList set EditEndDate=@EndDate where ChargingId=@ChargingId and TypeName='常规充值';";
            sql += " update ChargingList set EditChargingDate=getdate(),EditType=1 where  ChargingId=@ChargingId;";
            sql += "insert into DateChargingList(ChargingId,StudentId,LessonId,LessonName,LessonTotal,BeginDate,EndDate,TypeName) values (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonTotal,@BeginDate,@EndDate,@TypeName)";
            // Month rows here also take a TypeName. Their @DateChargingId stays null because the
            // DateChargingList row inserted above has no id before that batch runs.
            string Mounth = "insert into MounthDateChargingList(DateChargingId, ChargingMonth, ChargingNum, MonthBeginDate, MonthEndDate,TypeName) values(@DateChargingId, @ChargingMonth, @ChargingNum, @MonthBeginDate, @MonthEndDate,@TypeName)";
            // One array serves all three statements in the batch. @ChargingId picks the rows to
            // update and also fills the new row's ChargingId.
            SqlParameter[] paraLessonList = new SqlParameter[] {
                new SqlParameter("@ChargingId", mailList.ChargingId),
                new SqlParameter("@LessonId",mailList.LessonId),
                    new SqlParameter("@StudentId",mailList.StudentId),
                    new SqlParameter("@LessonName",mailList.LessonName),
                    new SqlParameter("@LessonTotal",mailList.LessonTotal),
                    new SqlParameter("@BeginDate",mailList.BeginDate),
                    new SqlParameter("@EndDate",mailList.EndDate),
                new SqlParameter("@TypeName",mailList.TypeName)
            };

            List<SqlParameter[]> paraMailList = new List<SqlParameter[]>();
            // An empty MounthList gives no month parameter sets. Each month item adds one set for
            // the month insert.
            foreach (var item in mailList.MounthList)
            {
                paraMailList.Add(new SqlParameter[] {
                    new SqlParameter("@DateChargingId",null),
                    new SqlParameter("@ChargingMonth",item.ChargingMonth),
                    new SqlParameter("@ChargingNum",item.ChargingNum),
                    new SqlParameter("@MonthBeginDate",item.MonthBeginDate),
                    new SqlParameter("@MonthEndDate",item.MonthEndDate),
                    new SqlParameter("@TypeName",item.TypeName)
                });
            }
            // The lesson batch and the month parameter sets go to SQLHelper.AddNewByTran in a
            // single call. Its result is returned unchanged.
            return SQLHelper.AddNewByTran(sql, paraLessonList, Mounth, paraMailList);
        }

        /// <summary>
        /// 退课
        /// </summary>
        /// <param name="objPaymentList">退课缴费信息</param>
        /// <param name="LessonList">原课程列表</param>
        /// <param name="InsertLessonList">需要插入的课程列表</param>
        /// <param name="MounthList">课销月份列表</param>
        /// <returns></returns>
        public bool OverDateCharging(PaymentList objPaymentList, List<DateChargingList> LessonList, List<DateChargingList> InsertLessonList, List<MounthDateChargingList> MounthList)
        {
            // The dictionary is keyed by array reference. Each SqlParameter[] below is created
            // new, so Add never meets a duplicate key, even though the same SQL text is stored as
            // the value many times.
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            //修改充值编辑时间和缴费类型
            string payUpdateSql = "Update ChargingList set EditChargingDate=getDate(),EditType=2 where ChargingId=@ChargingId;";
            //新增缴费记录
            payUpdateSql += "insert into PaymentList(StudentId,ClassId,AdminId,PfType,pfBill,PfDemo,PfWay,Total,ChargingId) values (@StudentId,@ClassId,@AdminId,@PfType,@pfBill,@PfDemo,@PfWay,@Total,@ChargingId)";
            // The update and the insert share this one array. @ChargingId from objPaymentList
            // picks the charge to mark EditType=2 (shown as '退费' by the readers) and links the new
            // refund payment to it. The id already exists here, so nothing is left null, unlike in
            // the insert methods.
            SqlParameter[] payUpdatePara = new SqlParameter[]{new SqlParameter("@StudentId",objPaymentList.StudentId),
                    new SqlParameter("@ClassId",objPaymentList.ClassId),
                    new SqlParameter("@AdminId",objPaymentList.AdminId),
                    new SqlParameter("@PfType",objPaymentList.PfType),
                    new SqlParameter("@pfBill",objPaymentList.pfBill),
                    new SqlParameter("@PfDemo",objPaymentList.PfDemo),
                    new SqlParameter("@PfWay",objPaymentList.PfWay),
                    new SqlParameter("@Total",objPaymentList.Total),
                    new SqlParameter("@ChargingId",objPaymentList.ChargingId)
            };
            dic.Add(payUpdatePara, payUpdateSql);
            //修改课程列表
            string updateClassSql = "Update DateChargingList set EditEndDate=@EditEndDate where DateChargingId=@DateChargingId";
            // Each existing lesson row is changed by its own DateChargingId, and only its
            // EditEndDate is set, to the value the caller put in the item.
            foreach (var item in LessonList)
            {
                SqlParameter[] para = new SqlParameter[] {
                    new SqlParameter("@DateChargingId", item.DateChargingId),
                    new SqlParameter("@EditEndDate",item.EditEndDate)
                };
                dic.Add(para, updateClassSql);
            }
            //插入新的课程列表
            string insetSql = "insert into DateChargingList(ChargingId,StudentId,LessonId,LessonName,LessonTotal,BeginDate,EndDate,TypeName,ChargingStatus) ";
            insetSql += "values (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonTotal,@BeginDate,@EndDate,@TypeName,@ChargingStatus)";
            // New lesson rows take ChargingId, TypeName and ChargingStatus from each item.
            // ChargingStatus is part of GetDateChargingByTeahcer's filter, which keeps only rows
            // with ChargingStatus=0.
            foreach (var item in InsertLessonList)
            {
                SqlParameter[] para = new SqlParameter[] {
                    new SqlParameter("@ChargingId",item.ChargingId),
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonId",item.LessonId),
                    new SqlParameter("@LessonName",item.LessonName),
                    new SqlParameter("@LessonTotal",item.LessonTotal),
                    new SqlParameter("@BeginDate",item.BeginDate),
                    new SqlParameter("@EndDate",item.EndDate),
                    new SqlParameter("@TypeName",item.TypeName),
                    new SqlParameter("@ChargingStatus",item.ChargingStatus)
                };
                dic.Add(para, insetSql);
            }
            //删除课销月份列表
            string MounthifSql = "Delete from MounthDateChargingList where ChargingMonth>@ChargingMonth and DateChargingId in (select DateChargingId from DateChargingList where ChargingId=@ChargingId) ;";
            //插入新的课销月份
            MounthifSql += "insert into MounthDateChargingList(DateChargingId,ChargingMonth,ChargingNum,MonthBeginDate,MonthEndDate,TypeName) values (@DateChargingId,@ChargingMonth,@ChargingNum,@MonthBeginDate,@MonthEndDate,@TypeName)";
            // Each MounthList entry runs both statements. First, every month row of this charge
            // with ChargingMonth above the entry's month is deleted, across all of the charge's
            // lessons; then the entry itself is inserted. Example: an entry with ChargingMonth 3
            // removes months 4, 5 and later for the charge, then adds its own month-3 row.
            // @ChargingId comes from objPaymentList, not from the entry.
            foreach (var item in MounthList)
            {
                SqlParameter[] para = new SqlParameter[] {
                     new SqlParameter("@DateChargingId",item.DateChargingId),
                     new SqlParameter("@ChargingMonth",item.ChargingMonth),
                     new SqlParameter("@ChargingNum",item.ChargingNum),
                     new SqlParameter("@MonthBeginDate",item.MonthBeginDate),
                     new SqlParameter("@MonthEndDate",item.MonthEndDate),
                     new SqlParameter("@TypeName",item.TypeName),
                       new SqlParameter("@ChargingId",objPaymentList.ChargingId)
                };
                dic.Add(para, MounthifSql);
            }
            // The payment batch, the lesson updates, the new lessons and the month changes all go
            // to SQLHelper.UpdateByTran in one call.
            return SQLHelper.UpdateByTran(dic);
        }

        /// <summary>
        /// 获取退课金额
        /// </summary>
        /// <param name="ChargingId">充值编号</param>
        /// <param name="mounth">退课月份</param>
        /// <returns></returns>
        public int GetMouthSum(int ChargingId, int mounth)
        {
            // Adds up ChargingNum over month rows strictly after mounth, across every lesson row
            // of the charge. This is the same set of rows that OverDateCharging's month delete
            // removes. Example: months 1 to 6 at 100 each with mounth 4 gives 200, from months 5
            // and 6 only.
            string sql = "select sum(ChargingNum) from MounthDateChargingList where ChargingMonth>@ChargingMonth and DateChargingId in (select DateChargingId from DateChargingList where ChargingId=@ChargingId)";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ChargingMonth",mounth),
            new SqlParameter("@ChargingId",ChargingId)};
            object obj = SQLHelper.GetSingleResult(sql, para);
            // SUM over no matching rows returns NULL, which arrives as DBNull. It is replaced by 0
            // here because Convert.ToInt32 would throw InvalidCastException on DBNull.
            if (obj is DBNull)
            {
                obj = 0;
            }
            // If the sum comes back as a decimal, Convert.ToInt32 rounds to the nearest whole
            // number, with halves going to the even number, so 12.5 becomes 12 and 13.5 becomes
            // 14.
            return Convert.ToInt32(obj);
        }
        /// <summary>
        /// 插入课时充值记录
        /// </summary>
        /// <param name="model">课时充值信息</param>
        /// <returns></returns>
        public bool InsertNumCharging(ChargingList model)
        {
            // Collects the per-lesson account and detail batches plus the payment links. Keys are
            // new arrays, so there are no duplicate keys.
            Dictionary<SqlParameter[], string> objDic = new Dictionary<SqlParameter[], string>();

            string sql = "insert into ChargingList(StudentId,ClassId,AdminId,Total,EditTotal,ChargingType) values (@StudentId,@ClassId,@AdminId,@Total,@EditTotal,@ChargingType)";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@StudentId",model.StudentId),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@AdminId",model.AdminId),
                new SqlParameter("@Total",model.Total),
                new SqlParameter("@EditTotal",model.EditTotal),
                new SqlParameter("@ChargingType",model.ChargingType)
            };
            // The existence check for each lesson runs immediately, through its own
            // GetSingleResult call outside the final transaction. Its answer decides which account
            // statement goes into that lesson's batch.
            foreach (var item in model.NumList)
            {
                //判断当前用户是否已有对应的内容
              string isSql = "select count(*) from NumChargingAccounts where StudentId=@StudentId and LessonId=@LessonId";
                SqlParameter[] isPara = new SqlParameter[]
                {
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonId",item.LessonId)}; 
                // count(*) always returns a number, never NULL. 0 means the student has no account
                // row for this lesson yet.
                int num=Convert.ToInt32(SQLHelper.GetSingleResult(isSql, isPara));
                string accountsSql = "";
                if (num < 1)
                {
                    // New account: the column LessonTotal gets the lesson count @LessonNum,
                    // LessonUse starts at 0, LessonSurplus equals the count, and BalanceExpenses
                    // gets the money amount @LessonTotal. The parameter @LessonTotal is money
                    // while the column LessonTotal is a count.
                    accountsSql = "insert into NumChargingAccounts(ChargingId,StudentId,LessonId,LessonName,LessonTotal,LessonUse,LessonSurplus,BalanceExpenses) values";
                    accountsSql += " (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonNum,0,@LessonNum,@LessonTotal);";
                }
                else
                {
                    // Existing account: the counts and the money are added on, ChargingId is
                    // overwritten with the new charge's id, and Status is reset to 0 ('正常').
                    // Example: an account at LessonTotal 10, LessonSurplus 4 and BalanceExpenses
                    // 400, topped up with LessonNum 5 and LessonTotal 500, becomes 15, 9 and 900.
                    accountsSql = "update NumChargingAccounts set ChargingId=@ChargingId,LessonName=@LessonName,LessonTotal=LessonTotal+@LessonNum,LessonSurplus=LessonSurplus+@LessonNum,BalanceExpenses=BalanceExpenses+@LessonTotal,Status=0 ";
                    accountsSql += " where StudentId=@StudentId and LessonId=@LessonId;";
                }

                // A NumChargingList detail row is added in both cases. DeleteNumCharging later
                // uses these rows to know how much to subtract, and GetNumChargingLists reads
                // them.
                accountsSql += "insert into NumChargingList(ChargingId,StudentId,LessonId,LessonName,LessonTotal,LessonNum) values (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonTotal,@LessonNum)";
                // @ChargingId is null for the same reason as in InsertMouthCharging: the new
                // ChargingList row's id does not exist until sql runs.
                SqlParameter[] accountsPara = new SqlParameter[]
                {                   
                    new SqlParameter("@ChargingId",null) ,
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonId",item.LessonId),
                    new SqlParameter("@LessonName",item.LessonName),
                    new SqlParameter("@LessonTotal",item.LessonTotal),
                    new SqlParameter("@LessonNum",item.LessonNum)
                };
                objDic.Add(accountsPara, accountsSql);
            }
            string paySql = "update PaymentList set ChargingId=@ChargingId where PaymentListId=@PaymentListId";
            // Each payment id gets its own parameter set and its own key, so the same paySql text
            // is stored once per payment.
            foreach (var item in model.PaymentIdList)
            {
                SqlParameter[] payPara = new SqlParameter[]  { new SqlParameter("@ChargingId", null), new SqlParameter("@PaymentListId",item ) };
                objDic.Add(payPara, paySql);
            }
            // The parent insert and every collected batch go to SQLHelper.AddUpdateByTran in one
            // call.
            return SQLHelper.AddUpdateByTran(sql, para, objDic);
        }
        /// <summary>
        /// 删除课时充值
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <param name="numChargingLists">本次充值课时列表</param>
        /// <returns></returns>
        public bool DeleteNumCharging(int chargingId, List<NumChargingList> numChargingLists)
        {
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            SqlParameter[] accountsPara = null;
            //更新用户课时信息
            string sql = "Update NumChargingAccounts set LessonTotal=LessonTotal-@LessonNum,LessonSurplus=LessonSurplus-@LessonNum,BalanceExpenses=BalanceExpenses-@LessonTotal";
            sql += " where StudentId=@StudentId and LessonId=@LessonId";
            // Undoes each detail row's top-up on the account by subtracting both counts and the
            // money; LessonUse is not changed. Example: an account at 15, 9 and 900 that loses a
            // detail of LessonNum 5 and LessonTotal 500 goes back to 10, 4 and 400. The rows are
            // matched by StudentId and LessonId.
            foreach (var item in numChargingLists)
            {
                accountsPara = new SqlParameter[]
                {
                    new SqlParameter("@LessonNum",item.LessonNum),
                    new SqlParameter("@LessonTotal",item.LessonTotal),
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonId",item.LessonId)
                };
                dic.Add(accountsPara, sql);
            }
            //删除课时充值和充值明细
            sql = "update PaymentList set ChargingId=-1 where ChargingId=@ChargingId;";
            sql += " delete from NumChargingList where  ChargingId=@ChargingId;";
            sql += " delete from ChargingList where  ChargingId=@ChargingId";
            // The variable is reused, but a new array is assigned to it, so the final batch gets
            // its own dictionary key. That batch sets the payments' ChargingId to -1, removes the
            // detail rows, and removes the ChargingList row last.
            accountsPara = new SqlParameter[]
                {
                    new SqlParameter("@ChargingId",chargingId)
                };
            dic.Add(accountsPara, sql);
            // With an empty numChargingLists, only the final detach-and-delete batch is sent.
            return SQLHelper.UpdateByTran(dic);
        }

        /// <summary>
        /// 获取课时充值
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <returns></returns>
        public List<NumChargingList> GetNumChargingLists(int chargingId)
        {
            // Returns every detail row of one hour-based charge. An unknown chargingId gives an
            // empty list.
            string sql = "select NumChargingID,ChargingId,StudentId,LessonId,LessonName,LessonTotal,LessonNum from NumChargingList where ChargingId=@ChargingId";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ChargingId",chargingId)
        };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<NumChargingList> listModel = new List<NumChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new NumChargingList()
                {
                    NumChargingID = (int)sdr["NumChargingID"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    LessonId = (int?)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (decimal)sdr["LessonTotal"],
                    LessonNum = (int)sdr["LessonNum"]
                });
            }
            sdr.Close();
            return listModel;
        }
        /// <summary>
        /// 获取学生的课时列表
        /// </summary>
        /// <param name="studentId">学生编号</param>
        /// <returns></returns>
        public List<NumChargingAccounts> GetAllNumChargingAccounts(int studentId)
        {
            // Only accounts with BalanceExpenses above 0 are returned. The inner join also drops
            // accounts whose StudentId has no StudentInfo row.
            string sql = "select StudentAccountsID,ChargingId,NumChargingAccounts.StudentId,StudentName,LessonId,LessonName,LessonTotal,LessonUse,LessonSurplus,BalanceExpenses,Status from NumChargingAccounts";
            sql += " inner join StudentInfo on NumChargingAccounts.StudentId=StudentInfo.StudentId where NumChargingAccounts.StudentId=@StudentId and BalanceExpenses>0";
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@StudentId",studentId)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<NumChargingAccounts> listModel = new List<NumChargingAccounts>();
            while (sdr.Read())
            {
                // Status 0 becomes '正常', and any other value becomes '关闭'.
                listModel.Add(new NumChargingAccounts()
                {
                    StudentAccountsID = (int)sdr["StudentAccountsID"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    LessonId = (int?)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (int?)sdr["LessonTotal"],
                    LessonUse = (int?)sdr["LessonUse"],
                    LessonSurplus = (int?)sdr["LessonSurplus"],
                    BalanceExpenses = (decimal?)sdr["BalanceExpenses"],
                    Status = (int)sdr["Status"] == 0 ? "正常" : "关闭"
                });
            }
            sdr.Close();
            return listModel;
        }
        /// <summary>
        /// 退课时充值
        /// </summary>
        /// <param name="objPaymentList">退课支付内容</param>
        /// <param name="model">课时充值记录</param>
        /// <returns></returns>
        public bool OverNumCharging(PaymentList objPaymentList, ChargingList model)
        {
            //添加充值记录
            string insertSql = "insert into ChargingList(StudentId,ClassId,AdminId,Total,EditTotal,ChargingType,EditType) values (@StudentId,@ClassId,@AdminId,@Total,@EditTotal,@ChargingType,2)";
            // Refund charge row: EditType is fixed at 2 in the SQL text, and ChargingId is again
            // assigned by the database.
            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@StudentId",model.StudentId),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@AdminId",model.AdminId),
                new SqlParameter("@Total",model.Total),
                new SqlParameter("@EditTotal",model.EditTotal),
                new SqlParameter("@ChargingType",model.ChargingType)
            };
            Dictionary<SqlParameter[], string> dic = new Dictionary<SqlParameter[], string>();
            //添加缴费记录
            string payInsetSql = "insert into PaymentList(StudentId,ClassId,AdminId,PfType,pfBill,PfDemo,PfWay,Total,ChargingId) values (@StudentId,@ClassId,@AdminId,@PfType,@pfBill,@PfDemo,@PfWay,@Total,@ChargingId)";
            // @ChargingId is null in the refund payment's parameters. The new ChargingList row it
            // would belong to has no id until insertSql runs.
            SqlParameter[] payInsertPara = new SqlParameter[]{
                new SqlParameter("@ChargingId",null),
                    new SqlParameter("@StudentId",objPaymentList.StudentId),
                    new SqlParameter("@ClassId",objPaymentList.ClassId),
                    new SqlParameter("@AdminId",objPaymentList.AdminId),
                    new SqlParameter("@PfType",objPaymentList.PfType),
                    new SqlParameter("@pfBill",objPaymentList.pfBill),
                    new SqlParameter("@PfDemo",objPaymentList.PfDemo),
                    new SqlParameter("@PfWay",objPaymentList.PfWay),
                    new SqlParameter("@Total",objPaymentList.Total)
            };
            dic.Add(payInsertPara, payInsetSql);
            // For each lesson in model.NumList, the whole NumChargingAccounts row for that student
            // and lesson is deleted rather than reduced, and a detail row is added under the
            // refund charge. Accounts for lessons not in NumList are left as they are.
            foreach (var item in model.NumList)
            {
                //删除学生课时表
                string sql = "delete from NumChargingAccounts ";
                sql += " where StudentId=@StudentId and LessonId=@LessonId;";
                //添加课时充值明细
                sql += "insert into NumChargingList(ChargingId,StudentId,LessonId,LessonName,LessonTotal,LessonNum) values (@ChargingId,@StudentId,@LessonId,@LessonName,@LessonTotal,@LessonNum)";
                SqlParameter[] para = new SqlParameter[]
                {
                    new SqlParameter("@ChargingId",null),
                    new SqlParameter("@StudentId",item.StudentId),
                    new SqlParameter("@LessonId",item.LessonId),
                    new SqlParameter("@LessonName",item.LessonName),
                    new SqlParameter("@LessonTotal",item.LessonTotal),
                    new SqlParameter("@LessonNum",item.LessonNum)
                };
                dic.Add(para, sql);
            }

            // The refund charge insert and every batch go to SQLHelper.AddUpdateByTran in one
            // call.
            return SQLHelper.AddUpdateByTran(insertSql, param, dic);
        }
        /// <summary>
        /// 按姓名查询充值记录
        /// </summary>
        /// <param name="calssId">班级id</param>
        /// <param name="studentName">学生姓名</param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByName(int calssId, string studentName)
        {
            string sql = "select ChargingId,ChargingList.StudentId,StudentName,AdminName,ChargingDate,Total,EditChargingDate,EditTotal,EditType,ChargingType from ChargingList";
            sql += " inner join StudentInfo on StudentInfo.StudentId=ChargingList.StudentId";
            sql += " inner join SysAdmins on SysAdmins.AdminId=ChargingList.AdminId";
            // The name is wrapped as %name%. An empty studentName therefore matches every non-NULL
            // name, and any % or _ inside the name acts as a LIKE wildcard. Rows come newest edit
            // first.
            sql += " where ChargingList.ClassId=@ClassId and StudentName like @StudentName";
            sql += " order by EditChargingDate desc";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ClassId",calssId),
                new SqlParameter("@StudentName","%"+studentName+"%")
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<ChargingList> listModel = new List<ChargingList>();
            while (sdr.Read())
            {
                // EditType text: '0' gives '无', '1' gives '延时', and any other value gives '退费',
                // including the empty string that a DBNull turns into. ChargingType '0' gives
                // '包月'; anything else gives '课时'.
                listModel.Add(new ChargingList()
                {
                    ChargingId = (int)sdr["ChargingId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    AdminName = sdr["AdminName"].ToString(),
                    ChargingDate = (DateTime?)sdr["ChargingDate"],
                    Total = (decimal)sdr["Total"],
                    EditChargingDate = (DateTime?)sdr["EditChargingDate"],
                    EditTotal = (decimal)sdr["EditTotal"],
                    EditTypeName = sdr["EditType"].ToString() == "0" ? "无" : sdr["EditType"].ToString() == "1" ? "延时" : "退费",
                    ChargingTypeName = sdr["ChargingType"].ToString() == "0" ? "包月" : "课时",
                    ChargingType = Convert.ToInt32(sdr["ChargingType"])
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// Looks up one charge by id. There is no SysAdmins join, so AdminName is not filled.
        /// Returns null when no row matches; otherwise only the first row is read.
        /// </summary>
        public ChargingList GetChargingListById(int ChargingId)
        {
            string sql = "select ChargingId,ChargingList.StudentId,StudentName,ChargingDate,Total,EditChargingDate,EditTotal,EditType,ChargingType from ChargingList";
            sql += " inner join StudentInfo on StudentInfo.StudentId=ChargingList.StudentId";
            sql += " where ChargingList.ChargingId=@ChargingId";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ChargingId",ChargingId)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            ChargingList listModel = null;
            if (sdr.Read())
            {
                listModel = new ChargingList()
                {
                    ChargingId = (int)sdr["ChargingId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    ChargingDate = (DateTime?)sdr["ChargingDate"],
                    Total = (decimal)sdr["Total"],
                    EditChargingDate = (DateTime?)sdr["EditChargingDate"],
                    EditTotal = (decimal)sdr["EditTotal"],
                    EditTypeName = sdr["EditType"].ToString() == "0" ? "无" : sdr["EditType"].ToString() == "1" ? "延时" : "退费",
                    ChargingTypeName = sdr["ChargingType"].ToString() == "0" ? "包月" : "课时",
                    ChargingType = Convert.ToInt32(sdr["ChargingType"])
                };
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 按时间查询充值记录(包月)
        /// </summary>
        /// <param name="calssId">班级id</param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByDate(int calssId)
        {
            // A monthly charge joins once for each of its DateChargingList rows, so distinct
            // collapses the repeats: a charge with three lessons still running appears once. A
            // charge is kept if any of its lesson rows has an EditEndDate later than the server's
            // getdate().
            string sql = "select distinct ChargingList.ChargingId,ChargingList.StudentId,StudentName,AdminName,ChargingDate,Total,EditChargingDate,EditTotal,EditType,ChargingType from ChargingList";
            sql += " inner join StudentInfo on StudentInfo.StudentId=ChargingList.StudentId";
            sql += " inner join SysAdmins on SysAdmins.AdminId=ChargingList.AdminId";
            sql += " inner join DateChargingList on DateChargingList.ChargingId=ChargingList.ChargingId";
            sql += " where ChargingList.ClassId=@ClassId and ChargingType=0 and  DateChargingList.EditEndDate>getdate()";
            sql += " order by EditChargingDate desc";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ClassId",calssId),
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<ChargingList> listModel = new List<ChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new ChargingList()
                {
                    ChargingId = (int)sdr["ChargingId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    AdminName = sdr["AdminName"].ToString(),
                    ChargingDate = (DateTime?)sdr["ChargingDate"],
                    Total = (decimal)sdr["Total"],
                    EditChargingDate = (DateTime?)sdr["EditChargingDate"],
                    EditTotal = (decimal)sdr["EditTotal"],
                    EditTypeName = sdr["EditType"].ToString() == "0" ? "无" : sdr["EditType"].ToString() == "1" ? "延时" : "退费",
                    ChargingTypeName = sdr["ChargingType"].ToString() == "0" ? "包月" : "课时",
                    ChargingType = Convert.ToInt32(sdr["ChargingType"])
                });
            }
            sdr.Close();
            return listModel;
        }

        /// <summary>
        /// 按时间查询充值记录(课时)
        /// </summary>
        /// <param name="calssId">班级id</param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByNum(int calssId)
        {
            string sql = "select distinct ChargingList.ChargingId,ChargingList.StudentId,StudentName,AdminName,ChargingDate,Total,EditChargingDate,EditTotal,EditType,ChargingType from ChargingList";
            sql += " inner join StudentInfo on StudentInfo.StudentId=ChargingList.StudentId";
            sql += " inner join SysAdmins on SysAdmins.AdminId=ChargingList.AdminId";
            // Keeps hour-based charges whose EditChargingDate is within the last three months by
            // the server clock. Rows with a NULL EditChargingDate fail the comparison and are left
            // out. When the day of the month is missing three months back, DATEADD uses that
            // month's last day.
            sql += " where ChargingList.ClassId=@ClassId and ChargingType=1 and EditChargingDate>DATEADD(Month,-3,getdate())";
            sql += " order by EditChargingDate desc";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ClassId",calssId),
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<ChargingList> listModel = new List<ChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new ChargingList()
                {
                    ChargingId = (int)sdr["ChargingId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    AdminName = sdr["AdminName"].ToString(),
                    ChargingDate = (DateTime?)sdr["ChargingDate"],
                    Total = (decimal)sdr["Total"],
                    EditChargingDate = (DateTime?)sdr["EditChargingDate"],
                    EditTotal = (decimal)sdr["EditTotal"],
                    EditTypeName = sdr["EditType"].ToString() == "0" ? "无" : sdr["EditType"].ToString() == "1" ? "延时" : "退费",
                    ChargingTypeName = sdr["ChargingType"].ToString() == "0" ? "包月" : "课时",
                    ChargingType = Convert.ToInt32(sdr["ChargingType"])
                });
            }
            sdr.Close();
            return listModel;
        }
        /// <summary>
        /// 按时间段查询充值记录
        /// </summary>
        /// <param name="calssId">班级id</param>
        /// <param name="bgeinDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns></returns>
        public List<ChargingList> GetChargingListByDate(int calssId,DateTime bgeinDate,DateTime endDate)
        {
            string sql = "select ChargingId,ChargingList.StudentId,StudentName,AdminName,ChargingDate,Total,EditChargingDate,EditTotal,EditType,ChargingType from ChargingList";
            sql += " inner join StudentInfo on StudentInfo.StudentId=ChargingList.StudentId";
            sql += " inner join SysAdmins on SysAdmins.AdminId=ChargingList.AdminId";
            // BETWEEN includes both ends. With endDate at midnight, later edits on that same day
            // are excluded: an endDate of day 10 at 00:00 keeps an edit at exactly 00:00 but drops
            // one at 09:30 on day 10. Charges of both types are returned.
            sql += " where ChargingList.ClassId=@ClassId and EditChargingDate between @BgeinDate and @EndDate";
            sql += " order by EditChargingDate desc";
            SqlParameter[] para = new SqlParameter[]
            {
                new SqlParameter("@ClassId",calssId),
                new SqlParameter("@BgeinDate",bgeinDate),
                 new SqlParameter("@EndDate",endDate)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<ChargingList> listModel = new List<ChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new ChargingList()
                {
                    ChargingId = (int)sdr["ChargingId"],
                    StudentId = (int)sdr["StudentId"],
                    StudentName = sdr["StudentName"].ToString(),
                    AdminName = sdr["AdminName"].ToString(),
                    ChargingDate = (DateTime?)sdr["ChargingDate"],
                    Total = (decimal)sdr["Total"],
                    EditChargingDate = (DateTime?)sdr["EditChargingDate"],
                    EditTotal = (decimal)sdr["EditTotal"],
                    EditTypeName = sdr["EditType"].ToString() == "0" ? "无" : sdr["EditType"].ToString() == "1" ? "延时" : "退费",
                    ChargingTypeName = sdr["ChargingType"].ToString() == "0" ? "包月" : "课时",
                    ChargingType = Convert.ToInt32(sdr["ChargingType"])
                });
            }
            sdr.Close();
            return listModel;
        }
        /// <summary>
        /// 获取缴费详细情况
        /// </summary>
        /// <param name="ChargingId">充值编号</param>
        /// <param name="chargingType">充值类型</param>
        /// <returns></returns>
        public DataSet GetdetailedCharging(int ChargingId, int chargingType)
        {
            // Returns several result tables in one DataSet, with columns aliased to Chinese
            // display headers. Table 0 always holds the charge's payments.
            string sql = "select PfDate as '交费时间',Total as '交费总额',PfType as '费用类型',PfWay as '交费说明',PfDemo as '说明' from PaymentList where ChargingId=@ChargingId;";
            // chargingType 0 adds the lesson rows as table 1 and the month rows, with their lesson
            // names, as table 2. Any other value takes the hour-based branch.
            if (chargingType == 0)
            {
                sql += "select LessonName as '课程名称',TypeName as '充值类型',LessonTotal as '充值总额',BeginDate as '开始时间',EndDate as '充值到期时间',EditEndDate as '实际到期时间' from DateChargingList where ChargingId=@ChargingId order by LessonName,TypeName,BeginDate;";
                sql += "select  LessonName as '课程名称',ChargingMonth as '课销月份',MounthDateChargingList.TypeName as '课销类型',ChargingNum as '课销金额',MonthBeginDate as '本月开始日期',MonthEndDate as '本月结束时间' from MounthDateChargingList";
                sql += " inner join DateChargingList on DateChargingList.DateChargingId=MounthDateChargingList.DateChargingId where DateChargingList.ChargingId=@ChargingId order by LessonName,ChargingMonth,MounthDateChargingList.TypeName";
            }
            else
            {
                sql += "select LessonName as '课程名称',LessonTotal as '充值总额',LessonNum as '充值课时数' from NumChargingList where ChargingId=@ChargingId;";
                sql += "select LessonName as '课程名称',BalanceExpenses as '剩余费用',LessonTotal as '累计课时数',LessonUse as '已用课时数',LessonSurplus as '剩余课时数' from NumChargingAccounts";
                // For hour-based charges, table 2 joins accounts to the charge only by StudentId.
                // It therefore lists all of that student's accounts, including lessons bought
                // under other charges.
                sql += " inner join ChargingList on ChargingList.StudentId=NumChargingAccounts.StudentId where ChargingList.ChargingId=@ChargingId";

            }
            SqlParameter[] para = new SqlParameter[]{
            new SqlParameter("@ChargingId",ChargingId)
            };
            return SQLHelper.GetDataSet(sql, para);
        }
/// <summary>
/// 获取请假抵扣最大时间
/// </summary>
/// <param name="chargingId">充值编号</param>
/// <returns></returns>
        public DateTime delayMaxDate(int chargingId)
        {
            // Latest EndDate among the charge's '请假抵扣' rows. MAX over no rows is NULL, which
            // arrives as DBNull and sends control to the fallback below.
            string sql = "Select Max(EndDate) from  DateChargingList where ChargingId=@ChargingId and TypeName='请假抵扣'";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ChargingId",chargingId)
            };
            object obj = SQLHelper.GetSingleResult(sql, para);
            if(!(obj is DBNull))
            {
                return Convert.ToDateTime(obj);
            }
            else
            {
                // Fallback: the latest BeginDate of the '常规充值' rows. If the charge has none of
                // those either, MAX is NULL again, and Convert.ToDateTime on DBNull throws
                // InvalidCastException.
                sql = "Select Max(BeginDate) from  DateChargingList where ChargingId=@ChargingId and TypeName='常规充值'";
                SqlParameter[] parase = new SqlParameter[] {
                new SqlParameter("@ChargingId",chargingId)
            };
              return  Convert.ToDateTime(SQLHelper.GetSingleResult(sql, parase));
            }
        }

        /// <summary>
        /// 获取充值抵扣最大时间
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <returns></returns>
        public DateTime LessonMaxDate(int chargingId)
        {
            // Latest EditEndDate across all rows of the charge, whatever their TypeName.
            // GetChargingMaxDate looks only at '常规充值' rows. The same NULL rule applies when the
            // charge has no rows.
            string sql = "Select Max(EditEndDate) from  DateChargingList where ChargingId=@ChargingId ";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ChargingId",chargingId)
            };
            return Convert.ToDateTime(SQLHelper.GetSingleResult(sql, para));
        }
        /// <summary>
        /// 获取充值最大时间
        /// </summary>
        /// <param name="chargingId">充值编号</param>
        /// <returns></returns>
        public DateTime GetChargingMaxDate(int chargingId)
        {
            string sql = "Select Max(EditEndDate) from  DateChargingList where ChargingId=@ChargingId and TypeName='常规充值'";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ChargingId",chargingId)
            };
            return Convert.ToDateTime(SQLHelper.GetSingleResult(sql, para));
        }


        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime()
        {
            // Passes straight through to SQLHelper.GetServerTime.
            return SQLHelper.GetServerTime();
        }
        /// <summary>
        /// Returns '常规充值' lesson rows with ChargingStatus 0 for students who sit in a lesson table
        /// whose TeacherId1 is this teacher, where the charge's LessonId matches that table's
        /// LessonId. There is no distinct, so a student in two such lesson tables for the same
        /// lesson appears twice.
        /// </summary>
        public List<DateChargingList> GetDateChargingByTeahcer(int TeacherId)
        {
            string sql = "select DateChargingId,ChargingId,StudentId,StuName,LessonTableTeacher.LessonId,LessonName,LessonTotal,BeginDate,EndDate,EditEndDate from DateChargingList  ";
            sql += " inner join  LessonTableStudent  on LessonTableStudent.stuId=DateChargingList.StudentId";
            sql += " inner join LessonTableTeacher on LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId";
            sql += " where TypeName='常规充值' and ChargingStatus=0 and LessonTableTeacher.TeacherId1=@TeacherId and DateChargingList.LessonId=LessonTableTeacher.LessonId";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@TeacherId",TeacherId) };
            // paras refers to the same array as para; no copy is made.
            var paras = para;
            SqlDataReader sdr = SQLHelper.GetReader(sql, paras);
            List<DateChargingList> listModel = new List<DateChargingList>();
            while (sdr.Read())
            {
                listModel.Add(new DateChargingList()
                {
                    DateChargingId = (int)sdr["DateChargingId"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    StudentName=sdr["StuName"].ToString(),
                    LessonId = (int)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (decimal)sdr["LessonTotal"],
                    BeginDate = (DateTime)sdr["BeginDate"],
                    EndDate = (DateTime)sdr["EndDate"],
                    EditEndDate = (DateTime)sdr["EditEndDate"]
                });
            }
            sdr.Close();
            return listModel;
        }
        /// <summary>
        /// 获取老师名下的课时
        /// </summary>
        /// <param name="TeacherId">老师编号</param>
        /// <returns></returns>
        public List<NumChargingAccounts> GetNumChargingByTeahcer(int TeacherId)
        {
            // Uses the same teacher join over hour-based accounts, keeping only those with
            // BalanceExpenses above 0. As above, a student in two of the teacher's lesson tables
            // for the same lesson appears twice.
            string sql = "select StudentAccountsID,ChargingId,NumChargingAccounts.StudentId,StuName,LessonTableTeacher.LessonId,LessonName,LessonTotal,LessonUse,LessonSurplus,BalanceExpenses,Status from NumChargingAccounts";
            sql += " inner join  LessonTableStudent  on LessonTableStudent.stuId=NumChargingAccounts.StudentId";
            sql += " inner join LessonTableTeacher on LessonTableStudent.LessonTableId=LessonTableTeacher.LessonTableId";
            sql += " where  BalanceExpenses>0 and LessonTableTeacher.TeacherId1=@TeacherId and NumChargingAccounts.LessonId=LessonTableTeacher.LessonId";
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@TeacherId",TeacherId)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<NumChargingAccounts> listModel = new List<NumChargingAccounts>();
            while (sdr.Read())
            {
                // Status 0 becomes '正常' and anything else '关闭', as in GetAllNumChargingAccounts.
                listModel.Add(new NumChargingAccounts()
                {
                    StudentAccountsID = (int)sdr["StudentAccountsID"],
                    ChargingId = (int?)sdr["ChargingId"],
                    StudentId = (int?)sdr["StudentId"],
                    StudentName = sdr["StuName"].ToString(),
                    LessonId = (int?)sdr["LessonId"],
                    LessonName = sdr["LessonName"].ToString(),
                    LessonTotal = (int?)sdr["LessonTotal"],
                    LessonUse = (int?)sdr["LessonUse"],
                    LessonSurplus = (int?)sdr["LessonSurplus"],
                    BalanceExpenses = (decimal?)sdr["BalanceExpenses"],
                    Status = (int)sdr["Status"] == 0 ? "正常" : "关闭"
                });
            }
            sdr.Close();
            return listModel;
        }
    }
}
