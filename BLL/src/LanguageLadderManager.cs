/*
 * Delegates language-ladder queries, by starting month age with or without a student, and the
 * insert and delete of goal rows to one LanguageLadderService owned by the manager, returning its
 * results unchanged.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class LanguageLadderManager
    {
        private LanguageLadderService languageLadderService = new LanguageLadderService();

        public List<LanguageLadder> GetAllLanguageLadder(int BeginMonthAge, int iStudentId)
        {

            return languageLadderService.GetAllLanguageLadder(BeginMonthAge, iStudentId);
        }

        /// <summary>
        /// Takes only the month age, with no student filter.
        /// </summary>
        public List<LanguageLadder> GetMonthlyPlan(int iBeginMonthAge)
        {

            return languageLadderService.GetMonthlyPlan(iBeginMonthAge);
        }

        public int InsertGoalManagement(GoalManagement model)
        {
            return languageLadderService.InsertGoalManagement(model);
        }

        public int DeleteGoalManagement(GoalManagement model)
        {
            return languageLadderService.DeleteGoalManagement(model);
        }

    }
}
