/*
 * Forwards timetable updates, queries and name checks to one TimeTableService instance and returns
 * results unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class TimeTalbeManager
    {
        public int UpdateTimeTableById(TimeTable model)
        {

            return objTimeTableService.UpdateTimeTableById(model);
        }

        public List<TimeTable> GetAllTimeTable(int classId)
        {

            return objTimeTableService.GetAllTimeTable(classId);
        }

        /// <summary>
        /// Same class filter as GetAllTimeTable but calls the service's LongName variant.
        /// </summary>
        public List<TimeTable> GetAllTimeTableLongName(int classId)
        {

            return objTimeTableService.GetAllTimeTableLongName(classId);

        }

        /// <summary>
        /// All three ids are strings here, while the other methods take ints.
        /// </summary>
        public bool IsTimeTableName(string classId, string timeTableId, string timeTableName)
        {
            return objTimeTableService.IsTimeTableName(classId, timeTableId, timeTableName);
        }

        public Models.TimeTable GetTimeTableById(int TimeTableId)
        {
            return objTimeTableService.GetTimeTableById(TimeTableId);
        }

        #region 课程对象

        TimeTableService objTimeTableService = new TimeTableService();

        #endregion
    }
}
