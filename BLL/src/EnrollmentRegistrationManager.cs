/*
 * Business-layer wrapper for class enrollment registrations. Single-record insert, update and
 * delete return the service's integer. The batch review-state change returns one bool for the
 * whole list. The query filters by class, check state and year, and every call goes through one
 * data-access service instance.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 业务逻辑处理类
    /// </summary>
    public partial class EnrollmentRegistrationManager
    {
        /// <summary>
        /// Created with the manager and shared by every method below, so one manager uses one
        /// service object.
        /// </summary>
        DAL.EnrollmentRegistrationService enrollmentregistrationService = new DAL.EnrollmentRegistrationService();
        //增加
        public int InsertEnrollmentRegistration(EnrollmentRegistration model)
        {
            return enrollmentregistrationService.InsertEnrollmentRegistration(model);
        }
        //编辑
        public int UpdateEnrollmentRegistrationById(EnrollmentRegistration model)
        {
            return enrollmentregistrationService.UpdateEnrollmentRegistrationById(model);
        }
        ////删除
        public int DeleteEnrollmentRegistration(int primaryKey)
        {
            return enrollmentregistrationService.DeleteEnrollmentRegistration(primaryKey);
        }


        ////审核状态改变
        public bool UpdateState(List<EnrollmentRegistration> list)
        {
            // Sends the whole list in a single call and reports one bool for the batch rather than
            // a count per record.
            return enrollmentregistrationService.UpdateState(list);
        }


        /// <summary>
        /// 获取所有班级报名登记
        /// </summary>
        /// <returns></returns>
        public List<EnrollmentRegistration> GetAllEnrollmentRegistration(int ClassId, int CheckState, int Years)
        {
            // Class, check state and year are all forwarded unchanged; this layer adds no defaults
            // or range checks.
            return enrollmentregistrationService.GetAllEnrollmentRegistration(ClassId, CheckState, Years);
        }
    }
}
