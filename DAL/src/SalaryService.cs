/*
 * Maps Salary objects to and from rows of the Salary table with parameterized SQL Server
 * statements, all run through the static SQLHelper. Single-row writes return SQLHelper.Update's
 * int. Batch writes build one parameter array per list item and return SQLHelper.UpdateByTran's
 * bool. Readers turn a SqlDataReader into Salary objects and close it in a finally block. Several
 * totals are computed on the server: the readers add BaseSum and WorkSum in the select list, and
 * SetWorkTotal recomputes stored totals from stored parts. CopySalaryList calls isMonthAndName per
 * item before building its batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    /// <summary>
    /// Has no fields, so each method stands alone. The insert, update, copy and three reader
    /// methods each spell out the Salary column set separately. Adding or renaming a column
    /// therefore means editing every one of those SQL strings, parameter arrays and object
    /// initializers.
    /// </summary>
    public class SalaryService
    {
        public int InsertSalary(Salary model)
        {
            string sql = @"insert into Salary(SalaryMonth,ClassId,TeacherId,TeacherName,PostTypeName,BasePayName,BasePayNum,EducationName,EducationNum,DiplomaName,DiplomaNum,WorkBeginDate,WorkMonth,WorkTimeNum,PositionName,PositionNum,PhoneNum,TrafficNum,FoodNum,levelName,BaseTotal,BaseTotalDemo,LessonNum,LessonOtherNum,LessonDemo,WorkAttendanceNum,SafeNum,EducationalNum,DeductNum,EducationalDemo,WorkTotal,SocialSecurity,SocialSecurityContribution,RealityWorkTotal,SalaryLock,SalaryShow,AccountsClassId,AccountsClassName) 
                       values (@SalaryMonth,@ClassId,@TeacherId,@TeacherName,@PostTypeName,@BasePayName,@BasePayNum,@EducationName,@EducationNum,@DiplomaName,@DiplomaNum,@WorkBeginDate,@WorkMonth,@WorkTimeNum,@PositionName,@PositionNum,@PhoneNum,@TrafficNum,@FoodNum,@levelName,@BaseTotal,@BaseTotalDemo,@LessonNum,@LessonOtherNum,@LessonDemo,@WorkAttendanceNum,@SafeNum,@EducationalNum,@DeductNum,@EducationalDemo,@WorkTotal,@SocialSecurity,@SocialSecurityContribution,@RealityWorkTotal,@SalaryLock,@SalaryShow,@AccountsClassId,@AccountsClassName)";
            // Values travel as parameters rather than inside the SQL text, so quotes and other
            // characters in names and notes are stored exactly as typed. Parameters bind by name,
            // so this array's order only mirrors the column list for readability.
            SqlParameter[] paras =
            {
                new SqlParameter("@SalaryMonth",model.SalaryMonth),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@TeacherId",model.TeacherId),
                new SqlParameter("@TeacherName",model.TeacherName),
                new SqlParameter("@PostTypeName",model.PostTypeName),
                new SqlParameter("@BasePayName",model.BasePayName),
                new SqlParameter("@BasePayNum",model.BasePayNum),
                new SqlParameter("@EducationName",model.EducationName),
                new SqlParameter("@EducationNum",model.EducationNum),
                new SqlParameter("@DiplomaName",model.DiplomaName),
                new SqlParameter("@DiplomaNum",model.DiplomaNum),
                new SqlParameter("@WorkBeginDate",model.WorkBeginDate),
                new SqlParameter("@WorkMonth",model.WorkMonth),
                new SqlParameter("@WorkTimeNum",model.WorkTimeNum),
                new SqlParameter("@PositionName",model.PositionName),
                new SqlParameter("@PositionNum",model.PositionNum),
                new SqlParameter("@PhoneNum",model.PhoneNum),
                new SqlParameter("@TrafficNum",model.TrafficNum),
                new SqlParameter("@FoodNum",model.FoodNum),
                new SqlParameter("@levelName",model.levelName),
                new SqlParameter("@BaseTotal",model.BaseTotal),
                new SqlParameter("@BaseTotalDemo",model.BaseTotalDemo),
                new SqlParameter("@LessonNum",model.LessonNum),
                new SqlParameter("@LessonOtherNum",model.LessonOtherNum),
                new SqlParameter("@LessonDemo",model.LessonDemo),
                new SqlParameter("@WorkAttendanceNum",model.WorkAttendanceNum),
                new SqlParameter("@SafeNum",model.SafeNum),
                new SqlParameter("@EducationalNum",model.EducationalNum),
                new SqlParameter("@DeductNum",model.DeductNum),
                new SqlParameter("@EducationalDemo",model.EducationalDemo),
                new SqlParameter("@WorkTotal",model.WorkTotal),
                new SqlParameter("@SocialSecurity",model.SocialSecurity),
                new SqlParameter("@SocialSecurityContribution",model.SocialSecurityContribution),
                new SqlParameter("@RealityWorkTotal",model.RealityWorkTotal),
                new SqlParameter("@SalaryLock",model.SalaryLock),
                new SqlParameter("@SalaryShow",model.SalaryShow),
                new SqlParameter("@AccountsClassId",model.AccountsClassId),
                new SqlParameter("@AccountsClassName",model.AccountsClassName)
            };

            // Returns whatever SQLHelper.Update reports for the insert. Nothing here checks for an
            // existing row with the same class, teacher and month, unlike CopySalaryList.
            return SQLHelper.Update(sql, paras);
        }
        /// <summary>
        /// Replaces every listed column of the row whose SalaryID equals model.SalaryID with the
        /// model's current property values. The model must therefore carry the full current row,
        /// not just the fields being changed.
        /// </summary>
        public int UpdateSalaryById(Salary model)
        {
            // SalaryEditTime is stamped with the server's getdate() instead of a parameter, so the
            // stamp comes from the database clock, not the client's. SalaryCreateTime is not
            // touched.
            string sql = @"update Salary set SalaryMonth=@SalaryMonth,ClassId=@ClassId,TeacherId=@TeacherId,TeacherName=@TeacherName,
                                             PostTypeName=@PostTypeName,BasePayName=@BasePayName,BasePayNum=@BasePayNum,EducationName=@EducationName,
                                             EducationNum=@EducationNum,DiplomaName=@DiplomaName,DiplomaNum=@DiplomaNum,WorkBeginDate=@WorkBeginDate,
                                             WorkMonth=@WorkMonth,WorkTimeNum=@WorkTimeNum,PositionName=@PositionName,PositionNum=@PositionNum,PhoneNum=@PhoneNum,
                                             TrafficNum=@TrafficNum,FoodNum=@FoodNum,levelName=@levelName,BaseTotal=@BaseTotal,BaseTotalDemo=@BaseTotalDemo,LessonNum=@LessonNum,
                                             LessonOtherNum=@LessonOtherNum,LessonDemo=@LessonDemo,WorkAttendanceNum=@WorkAttendanceNum,SafeNum=@SafeNum,EducationalNum=@EducationalNum,
                                             DeductNum=@DeductNum,EducationalDemo=@EducationalDemo,WorkTotal=@WorkTotal,SocialSecurity=@SocialSecurity,SocialSecurityContribution=@SocialSecurityContribution,
                                             RealityWorkTotal=@RealityWorkTotal,
                                             SalaryEditTime=getdate(),SalaryLock=@SalaryLock,SalaryShow=@SalaryShow,AccountsClassId=@AccountsClassId,AccountsClassName=@AccountsClassName 
                                             where SalaryID=@SalaryID";

            // @SalaryID, the last entry, is used only in the WHERE clause. If model.SalaryID
            // matches no row, the statement writes nothing.
            SqlParameter[] paras =
            {
                new SqlParameter("@SalaryMonth",model.SalaryMonth),
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@TeacherId",model.TeacherId),
                new SqlParameter("@TeacherName",model.TeacherName),
                new SqlParameter("@PostTypeName",model.PostTypeName),
                new SqlParameter("@BasePayName",model.BasePayName),
                new SqlParameter("@BasePayNum",model.BasePayNum),
                new SqlParameter("@EducationName",model.EducationName),
                new SqlParameter("@EducationNum",model.EducationNum),
                new SqlParameter("@DiplomaName",model.DiplomaName),
                new SqlParameter("@DiplomaNum",model.DiplomaNum),
                new SqlParameter("@WorkBeginDate",model.WorkBeginDate),
                new SqlParameter("@WorkMonth",model.WorkMonth),
                new SqlParameter("@WorkTimeNum",model.WorkTimeNum),
                new SqlParameter("@PositionName",model.PositionName),
                new SqlParameter("@PositionNum",model.PositionNum),
                new SqlParameter("@PhoneNum",model.PhoneNum),
                new SqlParameter("@TrafficNum",model.TrafficNum),
                new SqlParameter("@FoodNum",model.FoodNum),
                new SqlParameter("@levelName",model.levelName),
                new SqlParameter("@BaseTotal",model.BaseTotal),
                new SqlParameter("@BaseTotalDemo",model.BaseTotalDemo),
                new SqlParameter("@LessonNum",model.LessonNum),
                new SqlParameter("@LessonOtherNum",model.LessonOtherNum),
                new SqlParameter("@LessonDemo",model.LessonDemo),
                new SqlParameter("@WorkAttendanceNum",model.WorkAttendanceNum),
                new SqlParameter("@SafeNum",model.SafeNum),
                new SqlParameter("@EducationalNum",model.EducationalNum),
                new SqlParameter("@DeductNum",model.DeductNum),
                new SqlParameter("@EducationalDemo",model.EducationalDemo),
                new SqlParameter("@WorkTotal",model.WorkTotal),
                new SqlParameter("@SocialSecurity",model.SocialSecurity),
                new SqlParameter("@SocialSecurityContribution",model.SocialSecurityContribution),
                new SqlParameter("@RealityWorkTotal",model.RealityWorkTotal),
                new SqlParameter("@SalaryLock",model.SalaryLock),
                new SqlParameter("@SalaryShow",model.SalaryShow),
                new SqlParameter("@AccountsClassId",model.AccountsClassId),
                new SqlParameter("@AccountsClassName",model.AccountsClassName),
                new SqlParameter("@SalaryID",model.SalaryID)
            };

            return SQLHelper.Update(sql, paras);
        }
        /// <summary>
        /// Removes a single row by its SalaryID and returns SQLHelper.Update's result unchanged.
        /// Rows for other months of the same teacher are unaffected.
        /// </summary>
        public int DeleteSalary(int primaryKey)
        {
            string sql = @"delete from Salary where SalaryID=@SalaryID";
            SqlParameter[] paras =
            {
                new SqlParameter("@SalaryID",primaryKey)
            };
            return SQLHelper.Update(sql, paras);
        }
        /// <summary>
        /// Loads every salary row of one class for one exact SalaryMonth value. The join to
        /// TeacherInfo adds the teacher's bank details to each result.
        /// </summary>
        public List<Salary> GetAllSalary(int calssId, int salayMonth)
        {
            string sql = "select SalaryID,SalaryMonth,Salary.ClassId,Salary.TeacherId,Salary.TeacherName,PostTypeName,BasePayName,BasePayNum,EducationName,EducationNum,DiplomaName,DiplomaNum,WorkBeginDate,WorkMonth,WorkTimeNum,PositionName,PositionNum,PhoneNum,TrafficNum,FoodNum,levelName,";
            // BaseSum is the server-side total of the eight allowance amounts. In SQL a NULL in
            // any term makes the whole sum NULL: 2000+300+NULL gives NULL rather than 2300, and
            // the (int) cast on BaseSum then throws.
            sql += " BasePayNum+EducationNum+DiplomaNum+WorkTimeNum+PositionNum+PhoneNum+TrafficNum+FoodNum as BaseSum, BaseTotal,BaseTotalDemo,LessonNum,LessonOtherNum,LessonDemo,WorkAttendanceNum,SafeNum,EducationalNum,DeductNum,EducationalDemo,";
            // WorkSum adds BaseTotal to the lesson, attendance, safety, educational and deduction
            // amounts. A deduction lowers WorkSum only if it is stored as a negative number. The
            // bank columns at the end are not in any insert column list above, and they are read
            // through the join.
            sql += " BaseTotal+LessonNum+LessonOtherNum+WorkAttendanceNum+SafeNum+EducationalNum+DeductNum as WorkSum, WorkTotal,SocialSecurity,SocialSecurityContribution,RealityWorkTotal,SalaryCreateTime,SalaryEditTime,SalaryLock,SalaryShow,AccountsClassId,AccountsClassName,BankCardNo,BankName,BankCardNo2,BankName2 from Salary";
            // Because this is an inner join, a salary row whose TeacherID has no TeacherInfo match
            // is dropped from the result entirely.
            sql += " inner join TeacherInfo on TeacherInfo.TeacherID=Salary.TeacherID";
            // Both filters are exact matches. Unlike GetSalaryByName, the whole SalaryMonth number
            // must equal the argument.
            sql += " where Salary.classId=@ClassId and SalaryMonth=@SalaryMonth";

            SqlParameter[] paras =
            {
                new SqlParameter("@ClassId",calssId),
                new SqlParameter("@SalaryMonth",salayMonth)
            };

            // The reader is obtained before the try block, so if GetReader itself throws there is
            // no reader for the finally block to close.
            SqlDataReader read = SQLHelper.GetReader(sql, paras);
            List<Salary> list = new List<Salary>();
            // The finally block closes the reader even when a cast throws part-way through the
            // rows. An exception then discards the partial list but does not leave the reader
            // open.
            try
            {
            // Each row becomes one Salary. An empty result set yields an empty list, never null.
            while (read.Read())
            {
                // The (int), (int?) and (DateTime) casts unbox column values directly, so each
                // cast column must be non-NULL and of exactly that type. Unboxing DBNull, even to
                // int?, throws InvalidCastException. ToString turns NULL text columns into empty
                // strings. SocialSecurityContribution alone goes through Convert.ToInt32, which
                // accepts other numeric column types and rounds a decimal to even, so 2.5 becomes
                // 2.
                list.Add(new Salary()
                {
                    SalaryID = (int)read["SalaryID"],
                    SalaryMonth = (int)read["SalaryMonth"],
                    ClassId = (int?)read["ClassId"],
                    TeacherId = (int?)read["TeacherId"],
                    TeacherName = read["TeacherName"].ToString(),
                    PostTypeName = read["PostTypeName"].ToString(),
                    BasePayName = read["BasePayName"].ToString(),
                    BasePayNum = (int)read["BasePayNum"],
                    EducationName = read["EducationName"].ToString(),
                    EducationNum = (int?)read["EducationNum"],
                    DiplomaName = read["DiplomaName"].ToString(),
                    DiplomaNum = (int?)read["DiplomaNum"],
                    WorkBeginDate = (DateTime)read["WorkBeginDate"],
                    WorkMonth = (int?)read["WorkMonth"],
                    WorkTimeNum = (int?)read["WorkTimeNum"],
                    PositionName = read["PositionName"].ToString(),
                    PositionNum = (int?)read["PositionNum"],
                    PhoneNum = (int?)read["PhoneNum"],
                    TrafficNum = (int?)read["TrafficNum"],
                    FoodNum = (int?)read["FoodNum"],
                    levelName = read["levelName"].ToString(),
                    BaseSum = (int)read["BaseSum"],
                    BaseTotal = (int)read["BaseTotal"],
                    BaseTotalDemo = read["BaseTotalDemo"].ToString(),
                    LessonNum = (int?)read["LessonNum"],
                    LessonOtherNum = (int?)read["LessonOtherNum"],
                    LessonDemo = read["LessonDemo"].ToString(),
                    WorkAttendanceNum = (int?)read["WorkAttendanceNum"],
                    SafeNum = (int?)read["SafeNum"],
                    EducationalNum = (int?)read["EducationalNum"],
                    DeductNum = (int?)read["DeductNum"],
                    EducationalDemo = read["EducationalDemo"].ToString(),
                    Worksum = (int)read["WorkSum"],
                    WorkTotal = (int)read["WorkTotal"],
                    SocialSecurity = (int?)read["SocialSecurity"],
                    SocialSecurityContribution = Convert.ToInt32( read["SocialSecurityContribution"]),
                    RealityWorkTotal = (int)read["RealityWorkTotal"],
                    SalaryCreateTime = (DateTime?)read["SalaryCreateTime"],
                    SalaryEditTime = (DateTime?)read["SalaryEditTime"],
                    SalaryLock = read["SalaryLock"].ToString(),
                    SalaryShow = read["SalaryShow"].ToString(),
                    AccountsClassId = (int)read["AccountsClassId"],
                    AccountsClassName = read["AccountsClassName"].ToString(),
                    BankCardNo=read["BankCardNo"].ToString(),
                    BankName=read["BankName"].ToString(),
                    BankCardNo2=read["BankCardNo2"].ToString(),
                    BankName2=read["BankName2"].ToString(),
                });
            }
            }
            finally
            {
                // Runs whether the loop finished or threw, releasing the reader before either the
                // list or the exception leaves the method.
                read.Close();
            }
            // Every row is copied into the list before returning, so callers never hold the
            // reader.
            return list;
        }

        //find salaries by teacher name
        public List<Salary> GetSalaryByName(int calssId, int salayYear,string teacherName)
        {
            // Uses the same column list and server-side sums as GetAllSalary. It filters by year
            // and part of a teacher name instead of an exact month, and its second argument is a
            // year, not a month.
            string sql = "select SalaryID,SalaryMonth,Salary.ClassId,Salary.TeacherId,Salary.TeacherName,PostTypeName,BasePayName,BasePayNum,EducationName,EducationNum,DiplomaName,DiplomaNum,WorkBeginDate,WorkMonth,WorkTimeNum,PositionName,PositionNum,PhoneNum,TrafficNum,FoodNum,levelName,";
            sql += " BasePayNum+EducationNum+DiplomaNum+WorkTimeNum+PositionNum+PhoneNum+TrafficNum+FoodNum as BaseSum, BaseTotal,BaseTotalDemo,LessonNum,LessonOtherNum,LessonDemo,WorkAttendanceNum,SafeNum,EducationalNum,DeductNum,EducationalDemo,";
            sql += " BaseTotal+LessonNum+LessonOtherNum+WorkAttendanceNum+SafeNum+EducationalNum+DeductNum as WorkSum, WorkTotal,SocialSecurity,SocialSecurityContribution,RealityWorkTotal,SalaryCreateTime,SalaryEditTime,SalaryLock,SalaryShow,AccountsClassId,AccountsClassName,BankCardNo,BankName,BankCardNo2,BankName2 from Salary";
            sql += " inner join TeacherInfo on TeacherInfo.TeacherID=Salary.TeacherID";
            // LEFT turns the integer SalaryMonth into text and keeps its first four characters,
            // which SQL Server compares with the integer year. For example, SalaryMonth 202403
            // gives '2024' and matches salayYear 2024, so one call returns every month of that
            // year. The name test uses Salary.TeacherName, the name stored in the salary row, not
            // the one in TeacherInfo.
            sql += " where Salary.classId=@ClassId and Left(SalaryMonth,4)=@SalaryMonth and Salary.TeacherName like @TeacherName";

            // Wrapping the name in % makes a contains match. 'an' finds any name containing an,
            // and an empty string gives '%%', which matches every non-NULL name. Any %, _ or [ in
            // the typed name acts as a LIKE wildcard.
            SqlParameter[] paras =
            {
                new SqlParameter("@ClassId",calssId),
                new SqlParameter("@SalaryMonth",salayYear),
                new SqlParameter("@TeacherName","%"+teacherName+"%")
            };

            // Reading and closing follow GetAllSalary exactly, including the need for non-NULL
            // values in every cast column.
            SqlDataReader read = SQLHelper.GetReader(sql, paras);
            List<Salary> list = new List<Salary>();
            try
            {
            // The query has no ORDER BY, so rows arrive in whatever order the server chooses.
            while (read.Read())
            {
                list.Add(new Salary()
                {
                    SalaryID = (int)read["SalaryID"],
                    SalaryMonth = (int)read["SalaryMonth"],
                    ClassId = (int?)read["ClassId"],
                    TeacherId = (int?)read["TeacherId"],
                    TeacherName = read["TeacherName"].ToString(),
                    PostTypeName = read["PostTypeName"].ToString(),
                    BasePayName = read["BasePayName"].ToString(),
                    BasePayNum = (int)read["BasePayNum"],
                    EducationName = read["EducationName"].ToString(),
                    EducationNum = (int?)read["EducationNum"],
                    DiplomaName = read["DiplomaName"].ToString(),
                    DiplomaNum = (int?)read["DiplomaNum"],
                    WorkBeginDate = (DateTime)read["WorkBeginDate"],
                    WorkMonth = (int?)read["WorkMonth"],
                    WorkTimeNum = (int?)read["WorkTimeNum"],
                    PositionName = read["PositionName"].ToString(),
                    PositionNum = (int?)read["PositionNum"],
                    PhoneNum = (int?)read["PhoneNum"],
                    TrafficNum = (int?)read["TrafficNum"],
                    FoodNum = (int?)read["FoodNum"],
                    levelName = read["levelName"].ToString(),
                    BaseSum = (int)read["BaseSum"],
                    BaseTotal = (int)read["BaseTotal"],
                    BaseTotalDemo = read["BaseTotalDemo"].ToString(),
                    LessonNum = (int?)read["LessonNum"],
                    LessonOtherNum = (int?)read["LessonOtherNum"],
                    LessonDemo = read["LessonDemo"].ToString(),
                    WorkAttendanceNum = (int?)read["WorkAttendanceNum"],
                    SafeNum = (int?)read["SafeNum"],
                    EducationalNum = (int?)read["EducationalNum"],
                    DeductNum = (int?)read["DeductNum"],
                    EducationalDemo = read["EducationalDemo"].ToString(),
                    Worksum = (int)read["WorkSum"],
                    WorkTotal = (int)read["WorkTotal"],
                    SocialSecurity = (int?)read["SocialSecurity"],
                    SocialSecurityContribution = Convert.ToInt32(read["SocialSecurityContribution"]),
                    RealityWorkTotal = (int)read["RealityWorkTotal"],
                    SalaryCreateTime = (DateTime?)read["SalaryCreateTime"],
                    SalaryEditTime = (DateTime?)read["SalaryEditTime"],
                    SalaryLock = read["SalaryLock"].ToString(),
                    SalaryShow = read["SalaryShow"].ToString(),
                    AccountsClassId = (int)read["AccountsClassId"],
                    AccountsClassName = read["AccountsClassName"].ToString(),
                    BankCardNo = read["BankCardNo"].ToString(),
                    BankName = read["BankName"].ToString(),
                    BankCardNo2 = read["BankCardNo2"].ToString(),
                    BankName2 = read["BankName2"].ToString(),
                });
            }
            }
            finally
            {
                // Closes the reader on both normal and exceptional exit from the loop.
                read.Close();
            }
            return list;
        }

        // update Salary Lock
        public bool SetAllLock(List<Salary> list)
        {
            // Writes only each item's SalaryLock, matched by SalaryID. All other properties of the
            // items are ignored, so only those two need to be set.
            string sql = "update Salary set SalaryLock=@SalaryLock  where SalaryID=@SalaryID";
            // Builds one parameter array per item, all for the same statement text. An empty input
            // list gives an empty list of arrays.
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (var item in list)
            {
                SqlParameter[] paras =
                {
                    new SqlParameter("@SalaryLock",item.SalaryLock),
                    new SqlParameter("@SalaryID",item.SalaryID)
                };
                listparas.Add(paras);
            }
            // The bool from SQLHelper.UpdateByTran is returned as is. This method does not check
            // how many rows each update changed.
            return SQLHelper.UpdateByTran(sql, listparas);
        }

        //update Salary Show
        public bool SetAllShow(List<Salary> list)
        {
            // Follows the same pattern as SetAllLock, but for SalaryShow. GetTeacherSalary returns
            // only rows whose SalaryShow equals the literal it tests, so this flag decides which
            // rows that reader can see.
            string sql = "update Salary set SalaryShow=@SalaryShow  where SalaryID=@SalaryID";
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (var item in list)
            {
                SqlParameter[] paras =
                {
                    new SqlParameter("@SalaryShow",item.SalaryShow),
                    new SqlParameter("@SalaryID",item.SalaryID)
                };
                listparas.Add(paras);
            }
            return SQLHelper.UpdateByTran(sql, listparas);
        }
        /// <summary>
        /// Recomputes the stored totals from values already in the database, not from the Salary
        /// objects; SalaryID is the only field it uses. Changed amounts must be saved first, for
        /// example through UpdateSalaryById, or the totals are built from the old values.
        /// </summary>
        public bool SetWorkTotal(List<Salary> list)
        {
            // WorkTotal sums six stored parts, and RealityWorkTotal adds DeductNum and
            // SocialSecurity on top. With BaseTotal 3000, LessonNum 500, LessonOtherNum 0,
            // WorkAttendanceNum -100, SafeNum 50 and EducationalNum 0, WorkTotal is 3450. Adding
            // DeductNum -200 and SocialSecurity -300 makes RealityWorkTotal 2950. WorkTotal leaves
            // DeductNum out, whereas the readers' WorkSum includes it. A NULL in any term stores
            // NULL.
            string sql = "update Salary set WorkTotal=BaseTotal+LessonNum+LessonOtherNum+WorkAttendanceNum+SafeNum+EducationalNum,RealityWorkTotal=BaseTotal+LessonNum+LessonOtherNum+WorkAttendanceNum+SafeNum+EducationalNum+DeductNum+SocialSecurity where SalaryID=@SalaryID";
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (var item in list)
            {
                SqlParameter[] paras =
                {
                    new SqlParameter("@SalaryID",item.SalaryID)
                };
                listparas.Add(paras);
            }
            return SQLHelper.UpdateByTran(sql, listparas);
        }
        /// <summary>
        /// Creates rows for newMonth from the given rows, skipping any class and teacher pair that
        /// already has a row for that month. Returns how many rows were queued, or -1 when the
        /// batch call reports failure.
        /// </summary>
        public int CopySalaryList(List<Salary> list, int newMonth)
        {
            // Counts the items that pass the existence check. The count is returned only if the
            // batch succeeds.
            int i = 0;
            // The column list leaves out SalaryID, both timestamps, the lock and show flags, the
            // three demo texts, LessonOtherNum, EducationalNum and DeductNum. New rows get those
            // from the table's defaults, not from the source month.
            string sql = "insert into Salary(SalaryMonth,ClassId,TeacherId,TeacherName,PostTypeName,BasePayName,BasePayNum,EducationName,EducationNum,DiplomaName,DiplomaNum,WorkBeginDate,WorkMonth,WorkTimeNum,PositionName,PositionNum,PhoneNum,TrafficNum,FoodNum,levelName,BaseTotal,LessonNum,WorkAttendanceNum,SafeNum,WorkTotal,SocialSecurity,SocialSecurityContribution,RealityWorkTotal,AccountsClassId,AccountsClassName)";
            sql += " values (@SalaryMonth,@ClassId,@TeacherId,@TeacherName,@PostTypeName,@BasePayName,@BasePayNum,@EducationName,@EducationNum,@DiplomaName,@DiplomaNum,@WorkBeginDate,@WorkMonth,@WorkTimeNum,@PositionName,@PositionNum,@PhoneNum,@TrafficNum,@FoodNum,@levelName,@BaseTotal,@LessonNum,@WorkAttendanceNum,@SafeNum,@WorkTotal,@SocialSecurity,@SocialSecurityContribution,@RealityWorkTotal,@AccountsClassId,@AccountsClassName)";
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (var item in list)
            {
                // Each item triggers one count query before any insert runs. So two items in the
                // same list with the same class and teacher both pass and both get inserted. The
                // (int) casts throw InvalidOperationException when ClassId or TeacherId is null.
                if (isMonthAndName((int)item.ClassId, (int)item.TeacherId, newMonth) == false)
                {
                    // LessonNum, WorkTotal and RealityWorkTotal start at 0 for the new month; they
                    // are passed as the string "0" and converted by the server to the column type.
                    // SetWorkTotal can rebuild the totals once the month's amounts are entered.
                    SqlParameter[] paras =
                    {
                        new SqlParameter("@SalaryMonth",newMonth),
                        new SqlParameter("@ClassId",item.ClassId),
                        new SqlParameter("@TeacherId",item.TeacherId),
                        new SqlParameter("@TeacherName",item.TeacherName),
                        new SqlParameter("@PostTypeName",item.PostTypeName),
                        new SqlParameter("@BasePayName",item.BasePayName),
                        new SqlParameter("@BasePayNum",item.BasePayNum),
                        new SqlParameter("@EducationName",item.EducationName),
                        new SqlParameter("@EducationNum",item.EducationNum),
                        new SqlParameter("@DiplomaName",item.DiplomaName),
                        new SqlParameter("@DiplomaNum",item.DiplomaNum),
                        new SqlParameter("@WorkBeginDate",item.WorkBeginDate),
                        new SqlParameter("@WorkMonth",item.WorkMonth),
                        new SqlParameter("@WorkTimeNum",item.WorkTimeNum),
                        new SqlParameter("@PositionName",item.PositionName),
                        new SqlParameter("@PositionNum",item.PositionNum),
                        new SqlParameter("@PhoneNum",item.PhoneNum),
                        new SqlParameter("@TrafficNum",item.TrafficNum),
                        new SqlParameter("@FoodNum",item.FoodNum),
                        new SqlParameter("@levelName",item.levelName),
                        new SqlParameter("@BaseTotal",item.BaseTotal),
                        new SqlParameter("@LessonNum","0"),
                        new SqlParameter("@WorkAttendanceNum",item.WorkAttendanceNum),
                        new SqlParameter("@SafeNum",item.SafeNum),
                        new SqlParameter("@WorkTotal","0"),
                        new SqlParameter("@SocialSecurity",item.SocialSecurity),
                        new SqlParameter("@SocialSecurityContribution",item.SocialSecurityContribution),
                        new SqlParameter("@RealityWorkTotal","0"),
                        new SqlParameter("@AccountsClassId",item.AccountsClassId),
                        new SqlParameter("@AccountsClassName",item.AccountsClassName)
                    };
                    listparas.Add(paras);
                    i++;
                }
            }
            // For example, ten source rows of which three already exist in newMonth give seven
            // parameter arrays, and the method returns 7 on success. If every row already exists,
            // the batch is empty and i is 0, which is returned when UpdateByTran reports success.
            if (SQLHelper.UpdateByTran(sql, listparas) == true)
                return i;
            else return -1;

        }
        /// <summary>
        /// Delegates to SQLHelper.GetServerTime and returns its result unchanged.
        /// </summary>
        public DateTime GetServerTime()
        {
            return SQLHelper.GetServerTime();
        }

        //确定数据库中有没有这条数据
        public bool isMonthAndName(int classId, int teacherId, int salaryMonth)
        {
            // count(*) always yields one row, so GetSingleResult gets a number even when nothing
            // matches. The match is on the exact class, teacher and month together.
            string sql = "select count(*) from Salary where ClassId=@ClassId and TeacherId=@TeacherId and SalaryMonth=@SalaryMonth";

            SqlParameter[] paras =
            {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@TeacherId",teacherId),
                new SqlParameter("@SalaryMonth",salaryMonth),
            };
            // Convert.ToInt32 turns the returned object into an int. Any count above zero,
            // including duplicates, gives true.
            if (Convert.ToInt32(SQLHelper.GetSingleResult(sql, paras)) > 0)
                return true;
            else return false;
        }
        //get Income Teacher Salary
        public Salary GetTeacherSalary(int TeacherId, int salayMonth)
        {
            // Reads one teacher's row for one month without the TeacherInfo join, so the four bank
            // properties stay unset on the result. Column names need no table prefix because only
            // Salary is queried.
            string sql = "select SalaryID,SalaryMonth,ClassId,TeacherId,TeacherName,PostTypeName,BasePayName,BasePayNum,EducationName,EducationNum,DiplomaName,DiplomaNum,WorkBeginDate,WorkMonth,WorkTimeNum,PositionName,PositionNum,PhoneNum,TrafficNum,FoodNum,levelName,";
            sql += " BasePayNum+EducationNum+DiplomaNum+WorkTimeNum+PositionNum+PhoneNum+TrafficNum+FoodNum as BaseSum, BaseTotal,BaseTotalDemo,LessonNum,LessonOtherNum,LessonDemo,WorkAttendanceNum,SafeNum,EducationalNum,DeductNum,EducationalDemo,";
            sql += " BaseTotal+LessonNum+LessonOtherNum+WorkAttendanceNum+SafeNum+EducationalNum+DeductNum as WorkSum, WorkTotal,SocialSecurity,SocialSecurityContribution,RealityWorkTotal,SalaryCreateTime,SalaryEditTime,SalaryLock,SalaryShow,AccountsClassId,AccountsClassName from Salary";
            // There is no ClassId filter. If the teacher has rows in several classes for that
            // month, only the first row the server returns is used, and without an ORDER BY which
            // row that is is not fixed. Only rows whose SalaryShow equals the literal '是' are
            // visible here.
            sql += " where TeacherId=@TeacherId and SalaryMonth=@SalaryMonth and SalaryShow='是'";
            SqlParameter[] paras =
            {
                new SqlParameter("@TeacherId",TeacherId),
                new SqlParameter("@SalaryMonth",salayMonth)
            };
            SqlDataReader read = SQLHelper.GetReader(sql, paras);
            // Stays null when no row passes the filters, so callers must check for null before
            // using the result.
            Salary model = null;
            try
            {
            // Uses if rather than while, so any further matching rows are left unread and
            // discarded when the reader closes.
            if (read.Read())
            {
                model = new Salary()
                {
                    SalaryID = (int)read["SalaryID"],
                    SalaryMonth = (int)read["SalaryMonth"],
                    ClassId = (int?)read["ClassId"],
                    TeacherId = (int?)read["TeacherId"],
                    TeacherName = read["TeacherName"].ToString(),
                    PostTypeName = read["PostTypeName"].ToString(),
                    BasePayName = read["BasePayName"].ToString(),
                    BasePayNum = (int)read["BasePayNum"],
                    EducationName = read["EducationName"].ToString(),
                    EducationNum = (int?)read["EducationNum"],
                    DiplomaName = read["DiplomaName"].ToString(),
                    DiplomaNum = (int?)read["DiplomaNum"],
                    WorkBeginDate = (DateTime)read["WorkBeginDate"],
                    WorkMonth = (int?)read["WorkMonth"],
                    WorkTimeNum = (int?)read["WorkTimeNum"],
                    PositionName = read["PositionName"].ToString(),
                    PositionNum = (int?)read["PositionNum"],
                    PhoneNum = (int?)read["PhoneNum"],
                    TrafficNum = (int?)read["TrafficNum"],
                    FoodNum = (int?)read["FoodNum"],
                    levelName = read["levelName"].ToString(),
                    BaseSum = (int)read["BaseSum"],
                    BaseTotal = (int)read["BaseTotal"],
                    BaseTotalDemo = read["BaseTotalDemo"].ToString(),
                    LessonNum = (int?)read["LessonNum"],
                    LessonOtherNum = (int?)read["LessonOtherNum"],
                    LessonDemo = read["LessonDemo"].ToString(),
                    WorkAttendanceNum = (int?)read["WorkAttendanceNum"],
                    SafeNum = (int?)read["SafeNum"],
                    EducationalNum = (int?)read["EducationalNum"],
                    DeductNum = (int?)read["DeductNum"],
                    EducationalDemo = read["EducationalDemo"].ToString(),
                    Worksum = (int)read["WorkSum"],
                    WorkTotal = (int)read["WorkTotal"],
                    SocialSecurity = (int?)read["SocialSecurity"],
                    SocialSecurityContribution = Convert.ToInt32(read["SocialSecurityContribution"]),
                    RealityWorkTotal = (int)read["RealityWorkTotal"],
                    SalaryCreateTime = (DateTime?)read["SalaryCreateTime"],
                    SalaryEditTime = (DateTime?)read["SalaryEditTime"],
                    SalaryLock = read["SalaryLock"].ToString(),
                    SalaryShow = read["SalaryShow"].ToString(),
                    AccountsClassId = (int)read["AccountsClassId"],
                    AccountsClassName = read["AccountsClassName"].ToString()
                };
            }
            }
            finally
            {
                read.Close();
            }
            return model;
        }
    }
}
