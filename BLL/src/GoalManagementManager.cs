/*
 * Passes goal-management reads and writes through to GoalManagementService, with single and list
 * insert overloads. For two lookups it first translates a post type code into a goal type code
 * before querying. That translation is written out in both GetAllGoalManagement(teacherId,
 * PostType) and GetGoalManagementByStudentId, so the two must be changed together.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class GoalManagementManager
    {
        private GoalManagementService goalmanagementService = new GoalManagementService();


        public int InsertGoalManagement(GoalManagement model)
        {
            return goalmanagementService.InsertGoalManagement(model);
        }
        /// <summary>
        /// The list overload returns the service's bool instead of an int.
        /// </summary>
        public bool InsertGoalManagement(List<GoalManagement> list)
        {
            return goalmanagementService.InsertGoalManagement(list);
        }
        public int UpdateGoalTypeById(GoalManagement model)
        {
            return goalmanagementService.UpdateGoalTypeById(model);
        }


        public int DeleteGoalManagement(int primaryKey)
        {
            return goalmanagementService.DeleteGoalManagement(primaryKey);
        }

        public List<GoalManagement> GetAllGoalManagement(int StudentId, int LessonId, int GoalType)
        {
            return goalmanagementService.GetAllGoalManagement(StudentId, LessonId, GoalType);
        }

        public bool UpdateFinishName(List<GoalManagement> model)
        {
            return goalmanagementService.UpdateFinishName(model);
        }



        public List<GoalManagement> GetAllGoalManagement(int teacherId, int PostType)
        {
            // Only 20501, 20502 and 20503 are mapped, to 90101, 90102 and 90103. Any other
            // PostType leaves iGoalType at 0, which is still sent to the service. Example:
            // PostType 20502 queries goal type 90102.
            int iGoalType = 0;

            if (PostType == 20501)
                iGoalType = 90101;
            if (PostType == 20502)
                iGoalType = 90102;
            if (PostType == 20503)
                iGoalType = 90103;

            return goalmanagementService.GetAllGoalManagement(teacherId, iGoalType);
        }

        public List<GoalManagement> GetGoalManagementByStudentId(int StudentId, int PostType)
        {
            // Same mapping as above; keep both in step.
            int iGoalType = 0;

            if (PostType == 20501)
                iGoalType = 90101;
            if (PostType == 20502)
                iGoalType = 90102;
            if (PostType == 20503)
                iGoalType = 90103;

            return goalmanagementService.GetGoalManagementByStudentId(StudentId, iGoalType);
        }

    }
}
