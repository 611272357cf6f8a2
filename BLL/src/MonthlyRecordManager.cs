/*
 * Manages monthly records through MonthlyRecordService and, for the two list queries, attaches
 * each record's targets. The records are loaded first. All their targets then come back in one
 * GetMonthTargets call keyed by a joined id string, and are split back onto the records by
 * MonthlyRecordId. The other methods pass through unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using DAL;
using Models;

namespace BLL
{
    public class MonthlyRecordManager
    {
        private MonthlyRecordService monthlyrecordService = new MonthlyRecordService();


        public int InsertMonthlyRecord(MonthlyRecord model)
        {
            return monthlyrecordService.InsertMonthlyRecord(model);
        }


        public int UpdateMonthlyRecordById(MonthlyRecord model)
        {
            return monthlyrecordService.UpdateMonthlyRecordById(model);
        }
        public int UpdateMonthlyRecordAndTargeById(MonthlyRecord model)
        {
            return monthlyrecordService.UpdateMonthlyRecordAndTargeById(model);
        }


        public int DeleteMonthlyRecord(int primaryKey)
        {
            return monthlyrecordService.DeleteMonthlyRecord(primaryKey);
        }

        public List<MonthlyRecord> GetAllMonthlyRecord(int ClsssId, int TeacherId, int StudentId, int RecordYear, int RecordMonth)
        {
            var list = monthlyrecordService.GetAllMonthlyRecord(ClsssId, TeacherId, StudentId, RecordYear, RecordMonth);

            // Ids are joined with a comma and a space, so records 3 and 7 give "3, 7".
            // GetMonthTargets receives this string, so the record list must be loaded before the
            // targets.
            string ids = string.Join(", ", list.Select(b => b.MonthlyRecordId));

            var targets = monthlyrecordService.GetMonthTargets(ids);

            foreach (var item in list)
            {
                // Each record scans all fetched targets, so a record with no match gets an empty
                // list, not null.
                item.Targets = targets.Where(b => b.MonthlyRecordId == item.MonthlyRecordId).ToList();
            }
            return list;
        }

        public List<MonthlyRecord> GetAllMonthlyRecord(int TeacherId, int RecordYear, int RecordMonth)
        {
            var list = monthlyrecordService.GetAllMonthlyRecord(TeacherId, RecordYear, RecordMonth);

            // Same two-step load as the five-filter overload, filtered only by teacher and month.
            string ids = string.Join(", ", list.Select(b => b.MonthlyRecordId));

            var targets = monthlyrecordService.GetMonthTargets(ids);

            foreach (var item in list)
            {
                item.Targets = targets.Where(b => b.MonthlyRecordId == item.MonthlyRecordId).ToList();
            }
            return list;
        }

        public MonthlyRecord GetMonthlyRecordById(int MonthlyRecordId)
        {
            return monthlyrecordService.GetMonthlyRecordById(MonthlyRecordId);
        }
        
        public bool CheckMonthlyRecord(List<MonthlyRecord> list)
        {
            return monthlyrecordService.CheckMonthlyRecord(list);
        }
    }
}
