/*
 * Forwards goal status strategy work to GoalStatusStrategyService: listing active or all
 * strategies, replacing one strategy's content by ID, and turning its active flag on or off.
 */
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class GoalStatusStrategyManager
    {
        private readonly GoalStatusStrategyService _service = new GoalStatusStrategyService();

        public List<GoalStatusStrategy> GetActiveStrategies()
        {
            return _service.GetActiveStrategies();
        }

        public List<GoalStatusStrategy> GetAllStrategies()
        {
            return _service.GetAllStrategies();
        }

        public int UpdateStrategyContent(int id, string strategyContent)
        {
            return _service.UpdateStrategyContent(id, strategyContent);
        }

        public int SetActive(int id, bool isActive)
        {
            // The service's int result is returned to the caller unchanged.
            return _service.SetActive(id, isActive);
        }
    }
}
