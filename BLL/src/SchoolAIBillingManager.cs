/*
 * Governs per-school AI usage billing: balances, monthly quotas, token-based cost, usage records
 * and transaction queries. Costs and quota months are computed from the database server's clock
 * via SQLHelper.GetServerTime. CanUseAI, CalculateCost and RecordUsage are separate calls and
 * nothing here chains them, so checking, pricing and recording each happen only if the caller
 * invokes them. Feature type codes map to display names through GetBillingFeatureTypeName.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class SchoolAIBillingManager
    {
        /// <summary>
        /// The feature codes that GetBillingFeatureTypeName names. Any other code falls to the
        /// "未知功能" default there.
        /// </summary>
        public static readonly int[] BillingFeatureTypes = { 1, 2, 3, 4, 5, 10 };

        private readonly SchoolAIBillingService service = new SchoolAIBillingService();

        public SchoolAIBalance GetBalance(int schoolId)
        {
            // Delegates to GetOrCreateBalance, so asking about a school with no balance row still
            // yields a balance object.
            return service.GetOrCreateBalance(schoolId);
        }

        public List<SchoolAIBalance> GetAllBalances()
        {
            var list = service.GetAllBalances();
            // Reads the server time once so every school's month usage is measured against the
            // same moment.
            var currentTime = SQLHelper.GetServerTime();
            foreach (var item in list)
            {
                // One usage query per school, so cost grows with the number of balances.
                item.CurrentMonthUsage = service.GetCurrentMonthUsage(item.SchoolId, currentTime);
            }
            return list;
        }

        /// <summary>
        /// RoleType 0 sees every school's balance. Any other role sees only its own school, with
        /// SchoolName copied from the admin. A null admin gets an empty list.
        /// </summary>
        public List<SchoolAIBalance> GetVisibleBalances(SysAdmin admin)
        {
            if (admin != null && admin.RoleType == 0)
            {
                return GetAllBalances();
            }

            var list = new List<SchoolAIBalance>();
            if (admin != null)
            {
                var balance = GetBalance(admin.SchoolId);
                balance.SchoolName = admin.SchoolName;
                balance.CurrentMonthUsage = service.GetCurrentMonthUsage(admin.SchoolId, SQLHelper.GetServerTime());
                list.Add(balance);
            }
            return list;
        }

        /// <summary>
        /// Blocks in two stages: first a balance at or below zero, then, only when MonthlyQuota is
        /// positive, month usage at or above the quota. A quota of 0 or less means no monthly
        /// limit. blockReason is null exactly when true is returned.
        /// </summary>
        public bool CanUseAI(int schoolId, out string blockReason)
        {
            var balance = service.GetOrCreateBalance(schoolId);
            if (balance.Balance <= 0)
            {
                blockReason = "本校区 AI 使用余额不足，请联系平台运营人员充值。";
                return false;
            }

            if (balance.MonthlyQuota > 0)
            {
                var currentMonthUsage = service.GetCurrentMonthUsage(schoolId, SQLHelper.GetServerTime());
                if (currentMonthUsage >= balance.MonthlyQuota)
                {
                    // The 0.#### format shows up to four decimals and drops trailing zeros, so
                    // 12.5 prints as 12.5.
                    blockReason = $"本校区本月 AI 使用已达每月限额（{currentMonthUsage:0.####}/{balance.MonthlyQuota:0.####}元），请等待下月或联系平台运营人员调整限额。";
                    return false;
                }
            }

            blockReason = null;
            return true;
        }

        // 根据服务器当前时间计算消费
        public decimal CalculateCost(AIProviderConfig config, int promptTokens, int completionTokens, out bool isOffPeak)
        {
            isOffPeak = false;
            if (config == null)
            {
                return 0M;
            }

            var inputPrice = config.InputPricePer1M;
            var outputPrice = config.OutputPricePer1M;

            if (config.OffPeakEnabled)
            {
                // Uses only the server's time of day; the date does not affect off-peak pricing.
                var now = SQLHelper.GetServerTime().TimeOfDay;
                isOffPeak = IsWithinWindow(now, config.OffPeakStartTime, config.OffPeakEndTime);
                if (isOffPeak)
                {
                    inputPrice = config.OffPeakInputPricePer1M;
                    outputPrice = config.OffPeakOutputPricePer1M;
                }
            }

            // 元 = Token 数 * 价格（每百万） / 1000000
            return ((decimal)promptTokens * inputPrice + (decimal)completionTokens * outputPrice) / 1000000M;
        }

        /// <summary>
        /// A start at or before end is a half-open window [start, end). A start after end wraps
        /// past midnight: for 22:00 to 06:00, 23:00 and 05:59 are inside and 06:00 is not. An equal
        /// start and end gives an empty window.
        /// </summary>
        private static bool IsWithinWindow(TimeSpan now, TimeSpan start, TimeSpan end)
        {
            if (start <= end)
            {
                return now >= start && now < end;
            }
            return now >= start || now < end;
        }

        public bool RecordUsage(int schoolId, int featureType, int promptTokens, int completionTokens, decimal cost, bool isOffPeak, int? teacherId, int? adminId, string remark)
        {
            return service.RecordUsage(schoolId, featureType, promptTokens, completionTokens, cost, isOffPeak, teacherId, adminId, remark);
        }

        public bool Recharge(int schoolId, decimal amount, int operatorAdminId, string remark)
        {
            // Rejects zero or negative amounts with an exception before anything reaches the
            // service.
            if (amount <= 0)
            {
                throw new ArgumentException("充值金额必须大于0");
            }
            return service.Recharge(schoolId, amount, operatorAdminId, remark);
        }

        public bool SetMonthlyQuota(int schoolId, decimal quota)
        {
            return service.SetMonthlyQuota(schoolId, quota);
        }

        public int GetTransactionCount(int schoolId, DateTime? begin, DateTime? end, int? type, int? promptType)
        {
            return service.GetTransactionCount(schoolId, begin, end, type, promptType);
        }

        public List<SchoolAIBillingTransaction> GetTransactionsPaged(int schoolId, DateTime? begin, DateTime? end, int? type, int? promptType, int pageIndex, int pageSize)
        {
            var list = service.GetTransactionsPaged(schoolId, begin, end, type, promptType, pageIndex, pageSize);
            foreach (var item in list)
            {
                // Rows without a feature type keep FeatureTypeName unset instead of getting the
                // unknown label.
                if (item.FeatureType.HasValue)
                {
                    item.FeatureTypeName = GetBillingFeatureTypeName(item.FeatureType.Value);
                }
            }
            return list;
        }

        /// <summary>
        /// Despite the parameter name, this takes the feature type code stored on transactions and
        /// in BillingFeatureTypes.
        /// </summary>
        public static string GetBillingFeatureTypeName(int promptType)
        {
            switch (promptType)
            {
                case 1:
                    return "个训小结和家庭指导";
                case 2:
                    return "感统小结和家庭指导";
                case 3:
                    return "月记录小结和家庭指导";
                case 4:
                    return "个训训练内容";
                case 5:
                    return "月计划";
                case 10:
                    return "个训阶段总结";
                default:
                    return "未知功能";
            }
        }

        public int DeleteUsageTransactions(int schoolId, List<int> transactionIds)
        {
            return service.DeleteUsageTransactionsByIds(schoolId, transactionIds);
        }

        public int DeleteUsageTransactionsByFilter(int schoolId, DateTime? begin, DateTime? end, int? promptType)
        {
            return service.DeleteUsageTransactionsByFilter(schoolId, begin, end, promptType);
        }

        public bool UpdateTransaction(int transactionId, decimal newAmount, string remark)
        {
            return service.UpdateTransaction(transactionId, newAmount, remark);
        }

        public bool DeleteTransaction(int transactionId)
        {
            return service.DeleteTransaction(transactionId);
        }
    }
}
