using Models;
using System;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 业务逻辑处理类
    /// </summary>
    public partial class GroupLogManager
    {
        DAL.GroupLogService objGroupLogService = new DAL.GroupLogService();

        /// <summary>
        /// 组训记录
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="StudentId"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public List<GroupLog> GetGroupLog(int ClassId, int StudentId, DateTime BeginDate, DateTime EndDate)
        {
            return objGroupLogService.GetGroupLog(ClassId, StudentId, BeginDate, EndDate);
        }
        public List<GroupLog> GetGroupLog(int ClassId, string StudentId, DateTime BeginDate, DateTime EndDate)
        {
            return objGroupLogService.GetGroupLog(ClassId, StudentId, BeginDate, EndDate);
        }
        /// <summary>
        /// 获取当前月 需要录入组训的学生，包括当个训练和集体训练的学生
        /// </summary>
        /// <param name="ClassId"></param>
        /// <param name="dtYear"></param>
        /// <param name="dtMonth"></param>
        /// <returns></returns>
        public List<StudentInfo> GetLogStudents(int ClassId, int dtYear, int dtMonth)
        {
            return objGroupLogService.GetLogStudents(ClassId, Model.ClassState.入班, dtYear, dtMonth);
        }
    }
}
