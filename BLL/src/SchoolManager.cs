/*
 * Passes a class id to SchoolService and returns its ClassInfo list unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class SchoolManager
    {
        public List<ClassInfo> GetSchoolClasses(int classId)
        {
            return objSchoolService.GetSchoolClasses(classId);
        }

        #region 班级对象
        SchoolService objSchoolService = new SchoolService();

        #endregion
    }
}
