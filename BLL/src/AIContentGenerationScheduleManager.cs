/*
 * Decides whether an AI generation feature may run today, using a weekday mask stored for each
 * feature type through AIContentGenerationScheduleService. Each weekday maps to one bit, from
 * Monday 1 up to Sunday 64, so a mask of 127 allows every day. IsAvailableToday reads the
 * feature's mask and tests the bit for today's date, taken from SQLHelper.GetServerTime. When the
 * bit is missing, it builds a message that names today and lists the allowed days.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    /// <summary>
    /// AI生成功能可用日期管理。
    /// </summary>
    public class AIContentGenerationScheduleManager
    {
        /// <summary>
        /// The sum of all seven day bits (1+2+4+8+16+32+64). IsAvailableToday uses it when a
        /// feature has no stored schedule, so that feature is allowed every day.
        /// </summary>
        public const int AllDaysMask = 127;
        private readonly AIContentGenerationScheduleService service = new AIContentGenerationScheduleService();

        /// <summary>
        /// The bit layout starts with Monday as 1, unlike DayOfWeek, where Sunday is 0, so masks
        /// passed to UpdateWeekDays must follow this table; for example, Monday, Wednesday and
        /// Friday give 1+4+16 = 21.
        /// </summary>
        private static readonly Dictionary<DayOfWeek, int> DayBits = new Dictionary<DayOfWeek, int>
        {
            { DayOfWeek.Monday, 1 },
            { DayOfWeek.Tuesday, 2 },
            { DayOfWeek.Wednesday, 4 },
            { DayOfWeek.Thursday, 8 },
            { DayOfWeek.Friday, 16 },
            { DayOfWeek.Saturday, 32 },
            { DayOfWeek.Sunday, 64 }
        };

        private static readonly Dictionary<DayOfWeek, string> DayNames = new Dictionary<DayOfWeek, string>
        {
            { DayOfWeek.Monday, "周一" },
            { DayOfWeek.Tuesday, "周二" },
            { DayOfWeek.Wednesday, "周三" },
            { DayOfWeek.Thursday, "周四" },
            { DayOfWeek.Friday, "周五" },
            { DayOfWeek.Saturday, "周六" },
            { DayOfWeek.Sunday, "周日" }
        };

        public List<AIContentGenerationSchedule> GetAll()
        {
            return service.GetAll();
        }

        public AIContentGenerationSchedule GetByFeatureType(int featureType)
        {
            return service.GetByFeatureType(featureType);
        }

        public int UpdateWeekDays(int featureType, int weekDays)
        {
            return service.UpdateWeekDays(featureType, weekDays);
        }

        public static int GetBit(DayOfWeek dayOfWeek)
        {
            return DayBits[dayOfWeek];
        }

        /// <summary>
        /// Drops the time part of SQLHelper.GetServerTime, so the weekday check follows that clock
        /// rather than the local DateTime.Now.
        /// </summary>
        public static DateTime GetServerToday()
        {
            return SQLHelper.GetServerTime().Date;
        }

        public static string GetTodayName()
        {
            return DayNames[GetServerToday().DayOfWeek];
        }

        /// <summary>
        /// Names come out Monday first because they are ordered by bit value, and bits above 64 are
        /// ignored. A mask of 21 gives 周一、周三、周五, and 0 gives 无可用日期.
        /// </summary>
        public static string FormatWeekDays(int weekDays)
        {
            var names = DayBits
                .Where(pair => (weekDays & pair.Value) != 0)
                .OrderBy(pair => pair.Value)
                .Select(pair => DayNames[pair.Key])
                .ToList();

            return names.Count > 0 ? string.Join("、", names) : "无可用日期";
        }

        public bool IsAvailableToday(int featureType, out string disabledMessage)
        {
            var scheduleModel = GetByFeatureType(featureType);
            // A missing schedule record counts as AllDaysMask, so the feature is available.
            int weekDays = scheduleModel == null ? AllDaysMask : scheduleModel.WeekDays;
            int todayBit = GetBit(GetServerToday().DayOfWeek);

            if ((weekDays & todayBit) != 0)
            {
                disabledMessage = null;
                return true;
            }

            disabledMessage = string.Format("今天是{0}，「{1}」功能不可用。\r\n可用时间：{2}",
                GetTodayName(),
                AIScheduleFeatureType.GetName(featureType),
                FormatWeekDays(weekDays));
            return false;
        }
    }
}
