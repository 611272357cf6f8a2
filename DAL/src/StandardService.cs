/*
 * Data access for salary standards and their dropdown options, run through SQLHelper with ADO.NET
 * readers and parameters. Dropdown entries come from CboListInfo, and per-class salary amounts
 * live in SalaryStandard. Salary rows can be upserted by class, type and option, rewritten or
 * deleted by ID, or listed for one class. Each reader is read to the end and closed before its
 * list is returned, so callers get fully built lists.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class StandardService
    {
        /// <summary>
        /// 得到工资标准下拉框
        /// </summary>
        public List<CboListInfo> GetStandardSalary()
        {
            // Filters on one form name and a fixed set of seven category names. Ordering by
            // TypeName and then CboSort keeps each category's options together and in their
            // configured order.
            string sql = "select CboListID,TypeName,SelectText from CboListInfo where FrmName='教师管理' and TypeName in('基础工资类别','教师学历','专业证书','职位','社保管理','考勤管理','安全管理') order by TypeName,CboSort";
            SqlDataReader sda = SQLHelper.GetReader(sql);
            List<CboListInfo> list = new List<CboListInfo>();
            // With no matching rows the loop does not run, and an empty list is returned.
            while (sda.Read())
            {
                list.Add(new CboListInfo()
                {
                    CboListID = (int)sda["CboListID"],
                    TypeName = sda["TypeName"].ToString(),
                    SelectText = sda["SelectText"].ToString()
                });
            }
            // The reader is closed only after every row has been read, because the list is built
            // completely before it is returned.
            sda.Close();
            return list;
        }
        /// <summary>
        /// 如果存在，替换；如果不存在，添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpInsertSalaryStandard(SalaryStandard model)
        {
            // The upsert key is the triple of ClassId, TypeName and SelectText. For example, class
            // 3, category A and option B is counted first to choose between insert and update.
            string sql = "select count(*) from SalaryStandard where classId=@ClassId and TypeName=@TypeName and SelectText=@selectText";
            SqlParameter[] parms = {
                                       new SqlParameter("@ClassId",model.ClassId),
                                       new SqlParameter("@TypeName",model.TypeName),
                                       new SqlParameter("@SelectText",model.SelectText)
                                   };
            int count = Convert.ToInt32(SQLHelper.GetSingleResult(sql,parms));
            // A count of 0 inserts a new row. Any other count runs an update that sets StandardNum
            // on every row that shares the triple.
            if (count == 0)
            {
                sql = "insert into SalaryStandard(ClassId,TypeName,SelectText,StandardNum) values (@ClassId,@TypeName,@SelectText,@StandardNum)";
            }
            else
            {
                sql = "update SalaryStandard set StandardNum=@StandardNum where ClassId=@ClassId and TypeName=@TypeName and SelectText=@SelectText";
            }
            // The array is built again so that it includes @StandardNum, which the count query did
            // not need.
            parms= new SqlParameter[] {
                                         new SqlParameter("@ClassId",model.ClassId),
                                       new SqlParameter("@TypeName",model.TypeName),
                                       new SqlParameter("@SelectText",model.SelectText),
                                       new SqlParameter("@StandardNum",model.StandardNum)
                                   };
            // Passes on SQLHelper.Update's result unchanged for both the insert and the update
            // branch.
            return SQLHelper.Update(sql,parms);
        }
        /// <summary>
        /// 根据主键来修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateSalaryStandardById(SalaryStandard model)
        {
            // Overwrites all four data columns of the single row whose SalaryStandardID matches,
            // so every field in the model must be filled, not only the changed one.
            string sql = "update SalaryStandard set ClassId=@ClassId,TypeName=@TypeName,SelectText=@SelectText,StandardNum=@StandardNum where SalaryStandardID=@SalaryStandardID";
            SqlParameter[] parms = {
                                        new SqlParameter("@ClassId",model.ClassId),
                                       new SqlParameter("@TypeName",model.TypeName),
                                       new SqlParameter("@SelectText",model.SelectText),
                                       new SqlParameter("@StandardNum",model.StandardNum),
                                       new SqlParameter("@SalaryStandardID",model.SalaryStandardID)
                                    };
            return SQLHelper.Update(sql, parms);
        }
        public int DeleteSalaryStandard(int primaryKey)
        {
            // Removes a row by its SalaryStandardID. An ID that is not found changes nothing.
            string sql = "delete from SalaryStandard where SalaryStandardID=@SalaryStandardID";
            SqlParameter[] parms = { new SqlParameter("@SalaryStandardID", primaryKey) };
            return SQLHelper.Update(sql, parms);
        }
        /// <summary>
        /// 根据班级查询所有的工资标准
        /// </summary>
        /// <returns></returns>
        public List<SalaryStandard> GetAllSalaryStandard(int classId,out Dictionary<int,int> dic)
        {
            // Ordering by TypeName groups a class's standards by category.
            string sql = "select SalaryStandardID,ClassId,TypeName,SelectText,StandardNum from SalaryStandard where ClassId=@ClassId order by TypeName";
            SqlParameter[] parms = {
                                       new SqlParameter("@ClassId",classId)
                                   };
            SqlDataReader sda = SQLHelper.GetReader(sql,parms);
            List<SalaryStandard> list = new List<SalaryStandard>();
            // The dictionary is created before any row is read, so a class with no rows gives an
            // empty list and an empty dictionary rather than null.
            dic = new Dictionary<int, int>();
            while (sda.Read())
            {
                list.Add(new SalaryStandard() {
                    SalaryStandardID = (int)sda["SalaryStandardID"],
                    ClassId = (int?)sda["ClassId"],
                    TypeName = sda["TypeName"].ToString(),
                    SelectText = sda["SelectText"].ToString(),
                    StandardNum=(int)sda["StandardNum"]
                });
                // Maps each row's ID to its amount, so a row with ID 5 and amount 3000 gives the
                // entry {5: 3000}. Dictionary.Add throws if the same ID appears twice in the
                // results. The (int) casts fail on DBNull, so these columns must hold values.
                dic.Add((int)sda["SalaryStandardID"],(int)sda["StandardNum"]);
            }
            sda.Close();

            return list;
        }
        public List<SalaryStandard> GetAllSalaryStandard(int classId)
        {
            // Runs the same query and mapping as the overload above, but without building the
            // ID-to-amount dictionary.
            string sql = "select SalaryStandardID,ClassId,TypeName,SelectText,StandardNum from SalaryStandard where ClassId=@ClassId order by TypeName";
            SqlParameter[] parms = {
                                       new SqlParameter("@ClassId",classId)
                                   };
            SqlDataReader sda = SQLHelper.GetReader(sql, parms);
            List<SalaryStandard> list = new List<SalaryStandard>();

            while (sda.Read())
            {
                list.Add(new SalaryStandard()
                {
                    SalaryStandardID = (int)sda["SalaryStandardID"],
                    ClassId = (int?)sda["ClassId"],
                    TypeName = sda["TypeName"].ToString(),
                    SelectText = sda["SelectText"].ToString(),
                    StandardNum = (int)sda["StandardNum"]
                });
            }
            sda.Close();

            return list;
        }
    }
}
