/*
 * Handles marketing-expense rows through MarketingExpensesService and adds display names to every
 * list or record it returns. Writes, state updates and the teacher total go straight to the
 * service. Each list lookup is wrapped in SetObj, which sets MarketingstateName from a fixed table
 * of three states and MarketingTypeName from the options CboInfoManager loads for the
 * salary-income category. The public single-record SetObj lets callers add display names to one
 * record the same way.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class MarketingExpensesManager
    {
        private MarketingExpensesService marketingexpensesService = new MarketingExpensesService();


        public int InsertMarketingExpenses(MarketingExpenses model)
        {
            return marketingexpensesService.InsertMarketingExpenses(model);
        }


        public int UpdateMarketingExpensesById(MarketingExpenses model)
        {
            return marketingexpensesService.UpdateMarketingExpensesById(model);
        }


        public int DeleteMarketingExpenses(int primaryKey)
        {
            return marketingexpensesService.DeleteMarketingExpenses(primaryKey);
        }

        public List<MarketingExpenses> GetAllMarketingExpenses(int ClassId, DateTime MinDate, DateTime MaxDate)
        {
            return SetObj(marketingexpensesService.GetAllMarketingExpenses(ClassId, MinDate, MaxDate));
        }

        public List<MarketingExpenses> GetMarketingExpensesByTeacherName(int ClassId, int iYear, string TeacherName)
        {
            return SetObj(marketingexpensesService.GetMarketingExpensesByTeacherName(ClassId, iYear, TeacherName));
        }

        public List<MarketingExpenses> GetMarketingExpensesByDemoID(int ClassId, int iYear, int DemoId, int MarketingType)
        {
            return SetObj(marketingexpensesService.GetMarketingExpensesByDemoID(ClassId, iYear, DemoId, MarketingType));
        }

        public List<MarketingExpenses> GetMarketingExpensesByDemo(int ClassId, int iYear, string MarketingDemo)
        {
            return SetObj(marketingexpensesService.GetMarketingExpensesByDemo(ClassId, iYear, MarketingDemo));
        }

        /// <summary>
        /// All ids in idList receive the same state value; the result is the service's bool.
        /// </summary>
        public bool UpdateMarketingstate(List<int> idList, int iState)
        {
            return marketingexpensesService.UpdateMarketingstate(idList, iState);

        }


        public int GetTotalTeacherId(DateTime MinDate, DateTime MaxDate, int TeacherId)
        {
            return marketingexpensesService.GetTotalTeacherId(MinDate, MaxDate, TeacherId);
        }
        public List<MarketingExpenses> GetMarketingExpensesByTeacherId(DateTime MinDate, DateTime MaxDate, int TeacherId)
        {

            return SetObj(marketingexpensesService.GetMarketingExpensesByTeacherId(MinDate, MaxDate, TeacherId));
        }

        private List<MarketingExpenses> SetObj(List<MarketingExpenses> obj)
        {
            // States 0, 1 and 2 read as unreviewed, reviewed and posted. The dictionary indexer
            // throws KeyNotFoundException for any other Marketingstate, and likewise for a
            // MarketingType missing from dicType, so one unknown code fails the whole list.
            Dictionary<int, string> dic = new Dictionary<int, string>
            {
                {0,"未审核"},
                {1,"已审核"},
                {2,"已入账"}
            };

            // Type names are loaded once per call and reused for every item.
            Dictionary<int, string> dicType = CboInfoManager.CboListDic("添加工资收入");

            // Items are updated in place and the same list is returned.
            foreach (MarketingExpenses m in obj)
            {
                m.MarketingstateName = dic[m.Marketingstate];

                m.MarketingTypeName = dicType[m.MarketingType];

            }
            return obj;
        }

        public MarketingExpenses SetObj(MarketingExpenses obj)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>
            {
                {0,"未审核"},
                {1,"已审核"},
                {2,"已入账"}
            };

            Dictionary<int, string> dicType = CboInfoManager.CboListDic("添加工资收入");

            // Same lookups as the list version; unknown codes throw here too.
            obj.MarketingstateName = dic[obj.Marketingstate];

            obj.MarketingTypeName = dicType[obj.MarketingType];

            return obj;
        }
    }

}
