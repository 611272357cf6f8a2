/*
 * Wraps StandardService for salary standards and combo list options. Each call forwards its
 * arguments and returns the service result unchanged.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class StandardManager
    {
        public List<CboListInfo> GetStandardSalary()
        {
            return objStandardService.GetStandardSalary();
        }

        public int UpInsertSalaryStandard(SalaryStandard model)
        {
            return objStandardService.UpInsertSalaryStandard(model);
        }

        public int UpdateSalaryStandardById(SalaryStandard model)
        {
            return objStandardService.UpdateSalaryStandardById(model);
        }

        public int DeleteSalaryStandard(int primaryKey)
        {
            return objStandardService.DeleteSalaryStandard(primaryKey);
        }

        /// <summary>
        /// This overload also hands back, through dic, an integer-to-integer map filled by the
        /// service. The other overload returns the same list without it.
        /// </summary>
        public List<SalaryStandard> GetAllSalaryStandard(int classId, out Dictionary<int, int> dic)
        {
            return objStandardService.GetAllSalaryStandard(classId, out dic);
        }

        public List<SalaryStandard> GetAllSalaryStandard(int classId)
        {
            return objStandardService.GetAllSalaryStandard(classId);
        }

        #region 薪资标准对象

        StandardService objStandardService = new StandardService();
        #endregion
    }
}
