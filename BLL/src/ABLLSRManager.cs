/*
 * Fetches the list of AbllsrTarget records for a student by passing both arguments to the
 * data-access service and returning its list unchanged.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    public partial class AbllsrManager
    {

        DAL.AbllsrService ablssrtargetService = new DAL.AbllsrService();
        /// <summary>
        /// 获取所有目标项
        /// </summary>
        /// <returns></returns>
        public List<AbllsrTarget> GetAllABLSSRTarget(int i, int iStudentId)
        {
            return ablssrtargetService.GetAllABLSSRTarget(i, iStudentId);
        }
    }
}
