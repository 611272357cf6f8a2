/*
 * Sends PEP3 target queries, by field and student, and the insert and delete of goal rows to one
 * PEP3TargetService held by the manager, returning the service results unchanged.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class PEP3TargetManager
    {
        private PEP3TargetService pEP3TargetService = new PEP3TargetService();

        public List<PEP3Target> GetAllPEP3Target(string strTargetField, int iStudentId)
        {

            return pEP3TargetService.GetAllPEP3Target(strTargetField, iStudentId);
        }

        public int InsertGoalManagement(GoalManagement model)
        {
            return pEP3TargetService.InsertGoalManagement(model);
        }

        public int DeleteGoalManagement(GoalManagement model)
        {
            return pEP3TargetService.DeleteGoalManagement(model);
        }

    }
}
