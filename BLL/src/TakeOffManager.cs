/*
 * Forwards leave records to TakeOffService and returns results unchanged. Admin and student leave
 * are inserted through separate service calls that take the same TakeOff model. Queries are scoped
 * by class id, optionally narrowed by student name or date.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;

namespace BLL
{
    public class TakeOffManager
    {

        public int InsertAdminTakeOff(TakeOff model)
        {

            return objTakOffService.InsertAdminTakeOff(model);
        }

        public int InsertStudentTakeOff(TakeOff model)
        {

            return objTakOffService.InsertStudentTakeOff(model);
        }

        public int UpdateTakeOffById(TakeOff model)
        {

            return objTakOffService.UpdateTakeOffById(model);
        }

        /// <summary>
        /// Deletes a batch of keys in one call and reports success as a bool.
        /// </summary>
        public bool DeleteTakeOff(List<int> KeyList)
        {
            return objTakOffService.DeleteTakeOff(KeyList);
        }

        public List<TakeOff> GetAllTakeOff(int classId)
        {

            return objTakOffService.GetAllTakeOff(classId);

        }

        /// <summary>
        /// Returns a list even though it looks up a single id.
        /// </summary>
        public List<TakeOff> GetTakeOffById(int takeOffID)
        {

            return objTakOffService.GetTakeOffById(takeOffID);

        }

        public List<TakeOff> GetAllTakeOff(int classId, string studentName)
        {

            return objTakOffService.GetAllTakeOff(classId, studentName);

        }

        public List<TakeOff> GetAllTakeOff(int classId, DateTime dt)
        {
            return objTakOffService.GetAllTakeOff(classId, dt);
        }

        #region 请假对象
        TakeOffService objTakOffService = new TakeOffService();

        #endregion

    }
}
