/*
 * Thin pass-through from the business layer to GoalCheckListService for goal check-list rows:
 * insert, update by id, delete by key, several list lookups and a fetch by id. The write methods
 * return the service's integer results unchanged. The list lookups are overloaded by argument
 * types: an int and a string filter by class and student name, while an int and a DateTime filter
 * by class and check date.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class GoalCheckListManager
    {
        private GoalCheckListService goalchecklistService = new GoalCheckListService();


        public int InsertGoalCheckList(GoalCheckList model)
        {
            return goalchecklistService.InsertGoalCheckList(model);
        }


        public int UpdateGoalCheckListById(GoalCheckList model)
        {
            return goalchecklistService.UpdateGoalCheckListById(model);
        }


        public int DeleteGoalCheckList(int primaryKey)
        {
            return goalchecklistService.DeleteGoalCheckList(primaryKey);
        }

        /// <summary>
        /// The single-int overload filters by student only.
        /// </summary>
        public List<GoalCheckList> GetAllGoalCheckList(int StudentId)
        {
            return goalchecklistService.GetAllGoalCheckList(StudentId);
        }
       

        public List<GoalCheckList> GetAllGoalCheckList(int classId,string StudentName)
        {
            return goalchecklistService.GetAllGoalCheckList(classId, StudentName);
        }

        public List<GoalCheckList> GetAllGoalCheckList(int classId, DateTime CheckDate)
        {
            return goalchecklistService.GetAllGoalCheckList(classId, CheckDate);
        }

        public List<GoalCheckList> GetAllGoalCheckListByTeahcerId(int TeacherId, DateTime CheckDate)
        {
            return goalchecklistService.GetAllGoalCheckListByTeahcerId(TeacherId, CheckDate);
        }

        public int UpdateTeacherOpinionsById(GoalCheckList model)
        {
            return goalchecklistService.UpdateTeacherOpinionsById(model);
        }

        public GoalCheckList GetGoalCheckListById(int GoalCheckListId)
        {
            return goalchecklistService.GetGoalCheckListById(GoalCheckListId);
        }
    }
}
