/*
 * Keeps enrollment registrations per class and student in the EnrollmentRegistration table,
 * together with their cost and review details. Insertion guards against a second registration of
 * the same student name in the same class, inside one SQL batch. Later edits fill in cost data,
 * and review results for a list of registrations are written through a single
 * SQLHelper.UpdateByTran call. The listing filters by class, registration year and, optionally,
 * review state, and joins StudentInfo to add the student's begin date.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 招生报备
    /// </summary>
    public class EnrollmentRegistrationService
    {
        /// <summary>
        /// 增加，同一部门学生已报备时返回-1
        /// </summary>
        public int InsertEnrollmentRegistration(EnrollmentRegistration model)
        {
            // The existence test and the insert run as one batch keyed on ClassId plus
            // StudentName. When a match exists, the ELSE branch selects -1 instead of inserting.
            // So a name already registered in class 4 cannot be registered in class 4 again, but
            // can be in class 5.
            string sql = "IF NOT EXISTS (SELECT 1 FROM EnrollmentRegistration WHERE ClassId=@ClassId AND StudentName=@StudentName)";
            sql += " insert into EnrollmentRegistration(ClassId,StudentName,EnrollmentName,RegistrationDate,RegistrationName,CheckState) values (@ClassId,@StudentName,@EnrollmentName,@RegistrationDate,@RegistrationName,@CheckState)";
            sql += " ELSE SELECT -1";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ClassId",model.ClassId),
                new SqlParameter("@StudentName",model.StudentName),
                new SqlParameter("@EnrollmentName",model.EnrollmentName),
                new SqlParameter("@RegistrationDate",model.RegistrationDate),
                new SqlParameter("@RegistrationName",model.RegistrationName),
                new SqlParameter("@CheckState",model.CheckState)
            };
            return SQLHelper.Update(sql, para);
        }

        /// <summary>
        /// Edits the names and the cost fields only; ClassId, RegistrationDate and the review
        /// columns keep their stored values. An unset cost, memo, cost name or cost date is written
        /// as NULL.
        /// </summary>
        public int UpdateEnrollmentRegistrationById(EnrollmentRegistration model)
        {
            string sql = "update EnrollmentRegistration set StudentName=@StudentName,EnrollmentName=@EnrollmentName,EnrollmentCost=@EnrollmentCost,CostDemo=@CostDemo,CostName=@CostName,CostDate=@CostDate where EnrollmentID=@EnrollmentID";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@StudentName",model.StudentName),
                new SqlParameter("@EnrollmentName",model.EnrollmentName),
                new SqlParameter("@EnrollmentCost",(object)model.EnrollmentCost ?? DBNull.Value),
                new SqlParameter("@CostDemo",(object)model.CostDemo ?? DBNull.Value),
                new SqlParameter("@CostName",(object)model.CostName ?? DBNull.Value),
                new SqlParameter("@CostDate",(object)model.CostDate ?? DBNull.Value),
                new SqlParameter("@EnrollmentID",model.EnrollmentID)
            };
            return SQLHelper.Update(sql, para);
        }

        public int DeleteEnrollmentRegistration(int primaryKey)
        {
            string sql = "delete from EnrollmentRegistration where EnrollmentID=@EnrollmentID";
            return SQLHelper.Update(sql, new SqlParameter[] { new SqlParameter("@EnrollmentID", primaryKey) });
        }

        /// <summary>
        /// 审核状态改变
        /// </summary>
        public bool UpdateState(List<EnrollmentRegistration> list)
        {
            // Each registration in the list gets its own parameter set for this one statement. The
            // sets are handed to SQLHelper.UpdateByTran together; an empty list passes an empty
            // set.
            string sql = "update EnrollmentRegistration set CheckState=@CheckState,CheckName=@CheckName,CheckDate=@CheckDate where EnrollmentID=@EnrollmentID";
            List<SqlParameter[]> listparas = new List<SqlParameter[]>();
            foreach (var item in list)
            {
                listparas.Add(new SqlParameter[] {
                    new SqlParameter("@CheckState",item.CheckState),
                    new SqlParameter("@CheckName",item.CheckName),
                    new SqlParameter("@CheckDate",item.CheckDate),
                    new SqlParameter("@EnrollmentID",item.EnrollmentID)
                });
            }
            return SQLHelper.UpdateByTran(sql, listparas);
        }

        /// <summary>
        /// 获取班级某年的报名登记，CheckState=3为全部状态
        /// </summary>
        public List<EnrollmentRegistration> GetAllEnrollmentRegistration(int classId, int checkState, int years)
        {
            string sql = "select EnrollmentID,EnrollmentRegistration.ClassId,EnrollmentRegistration.StudentName,EnrollmentName,RegistrationDate,RegistrationName,EnrollmentCost,CostDemo,CostName,CostDate,CheckName,CheckDate,CheckState,StudentInfo.BeginDate from EnrollmentRegistration";
            // The StudentInfo row is matched by class and student name rather than by an id. A
            // registration with no such student still appears, with BeginDate null.
            sql += " left join StudentInfo on StudentInfo.ClassId=EnrollmentRegistration.ClassId and StudentInfo.StudentName=EnrollmentRegistration.StudentName";
            sql += " where EnrollmentRegistration.ClassId=@ClassId and DATEPART(YEAR, RegistrationDate)=@Years";
            // The value 3 disables the state filter, and @CheckState is still bound below. For
            // example, checkState 1 keeps only rows with CheckState 1, while checkState 3 returns
            // every state for that class and year.
            if (checkState != 3)
            {
                sql += " and CheckState=@CheckState";
            }
            sql += " order by EnrollmentID desc";
            SqlParameter[] para = new SqlParameter[] {
                new SqlParameter("@ClassId",classId),
                new SqlParameter("@Years",years),
                new SqlParameter("@CheckState",checkState)
            };
            SqlDataReader sdr = SQLHelper.GetReader(sql, para);
            List<EnrollmentRegistration> listModel = new List<EnrollmentRegistration>();
            while (sdr.Read())
            {
                // Nullable numeric and date columns are tested for DBNull before casting. Text
                // columns such as CostDemo or CheckName turn DBNull into an empty string through
                // ToString.
                listModel.Add(new EnrollmentRegistration()
                {
                    EnrollmentID = (int)sdr["EnrollmentID"],
                    ClassId = (int)sdr["ClassId"],
                    StudentName = sdr["StudentName"].ToString(),
                    EnrollmentName = sdr["EnrollmentName"].ToString(),
                    RegistrationDate = (DateTime)sdr["RegistrationDate"],
                    RegistrationName = sdr["RegistrationName"].ToString(),
                    EnrollmentCost = sdr["EnrollmentCost"] is DBNull ? null : (int?)sdr["EnrollmentCost"],
                    CostDemo = sdr["CostDemo"].ToString(),
                    CostName = sdr["CostName"].ToString(),
                    CostDate = sdr["CostDate"] is DBNull ? null : (DateTime?)sdr["CostDate"],
                    CheckName = sdr["CheckName"].ToString(),
                    CheckDate = sdr["CheckDate"] is DBNull ? null : (DateTime?)sdr["CheckDate"],
                    CheckState = (int)sdr["CheckState"],
                    BeginDate = sdr["BeginDate"] is DBNull ? null : (DateTime?)sdr["BeginDate"]
                });
            }
            sdr.Close();
            return listModel;
        }
    }
}
