/*
 * Compares scheduled lessons on their scalar fields and then on their student lists, and compares
 * whole lists of lessons as multisets. Equals checks about thirty fields, then compares the
 * student lists in order through UiStudentComparer. GetHashCode folds in the same fields and the
 * students in the same order, so lessons that Equals accepts hash alike.
 * AreUILessonTableListsEqual relies on that pair: it counts the lessons of one list in a
 * dictionary keyed by this comparer, then cancels those counts with the other list.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace JalmeVex
{
    public class UILessonTableComparer : IEqualityComparer<UILessonTable>
    {
        /// <summary>
        /// Shared by Equals and GetHashCode so that both treat students by the same four fields.
        /// </summary>
        private readonly UiStudentComparer _studentComparer = new UiStudentComparer();

        public bool Equals(UILessonTable x, UILessonTable y)
        {
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // 主对象属性比较
            bool basicEqual =
                x.LessonTableId == y.LessonTableId &&
                x.ClassId == y.ClassId &&
                x.TimeTableID == y.TimeTableID &&
                x.WeekOrDay == y.WeekOrDay &&
                x.LTClassName == y.LTClassName &&
                x.TeacherId1 == y.TeacherId1 &&
                x.TeacherId2 == y.TeacherId2 &&
                x.LPProportion1 == y.LPProportion1 &&
                x.LPProportion2 == y.LPProportion2 &&
                x.LessonId == y.LessonId &&
                x.LessonName == y.LessonName &&
                x.LessonType == y.LessonType &&
                x.LessonMaxNum == y.LessonMaxNum &&
                x.LessonNum == y.LessonNum &&
                x.PlanSchoolNum == y.PlanSchoolNum &&
                x.ActualSchoolNum == y.ActualSchoolNum &&
                x.LessonPeriod == y.LessonPeriod &&
                x.LastDate == y.LastDate &&
                x.NextDate == y.NextDate &&
                x.TimeTableBegin == y.TimeTableBegin &&
                x.TimeTableEnd == y.TimeTableEnd &&
                x.TimeTabaleName == y.TimeTabaleName &&
                x.PanelTop == y.PanelTop &&
                x.PanelLeft == y.PanelLeft &&
                x.PanelHeigth == y.PanelHeigth &&
                x.PanelWidth == y.PanelWidth &&
                x.Color == y.Color &&
                x.TeacherName == y.TeacherName &&
                x.IsNullTable == y.IsNullTable &&
                x.WeekNum == y.WeekNum;

            // A mismatch on any scalar field ends the check before the student lists are looked
            // at.
            if (!basicEqual)
                return false;

            // StudendList 列表比较（两个都为 null 视为相等）
            if (ReferenceEquals(x.StudendList, null) && ReferenceEquals(y.StudendList, null))
                return true;
            if (ReferenceEquals(x.StudendList, null) || ReferenceEquals(y.StudendList, null))
                return false;

            // 对列表中的元素逐个比较（要求顺序一致）
            return x.StudendList.SequenceEqual(y.StudendList, _studentComparer);
        }

        public int GetHashCode(UILessonTable obj)
        {
            if (ReferenceEquals(obj, null)) return 0;

            int hash = 17;
            // unchecked lets the running product wrap around instead of throwing, whatever
            // overflow setting the project uses.
            unchecked
            {
                hash = hash * 31 + obj.LessonTableId.GetHashCode();
                // A null ClassId hashes like 0; this can only cause a collision, because Equals
                // still tells null apart from 0.
                hash = hash * 31 + obj.ClassId.GetValueOrDefault().GetHashCode();
                hash = hash * 31 + obj.TimeTableID.GetHashCode();
                hash = hash * 31 + obj.WeekOrDay.GetHashCode();
                hash = hash * 31 + (obj.LTClassName?.GetHashCode() ?? 0);
                hash = hash * 31 + obj.TeacherId1.GetHashCode();
                hash = hash * 31 + obj.TeacherId2.GetValueOrDefault().GetHashCode();
                hash = hash * 31 + obj.LPProportion1.GetHashCode();
                hash = hash * 31 + obj.LPProportion2.GetHashCode();
                hash = hash * 31 + obj.LessonId.GetHashCode();
                hash = hash * 31 + (obj.LessonName?.GetHashCode() ?? 0);
                hash = hash * 31 + obj.LessonType.GetHashCode();
                hash = hash * 31 + obj.LessonMaxNum.GetHashCode();
                hash = hash * 31 + obj.LessonNum.GetHashCode();
                hash = hash * 31 + obj.PlanSchoolNum.GetHashCode();
                hash = hash * 31 + obj.ActualSchoolNum.GetHashCode();
                hash = hash * 31 + obj.LessonPeriod.GetHashCode();
                hash = hash * 31 + obj.LastDate.GetHashCode();
                hash = hash * 31 + obj.NextDate.GetHashCode();
                hash = hash * 31 + (obj.TimeTableBegin?.GetHashCode() ?? 0);
                hash = hash * 31 + (obj.TimeTableEnd?.GetHashCode() ?? 0);
                hash = hash * 31 + (obj.TimeTabaleName?.GetHashCode() ?? 0);
                hash = hash * 31 + obj.PanelTop.GetHashCode();
                hash = hash * 31 + obj.PanelLeft.GetHashCode();
                hash = hash * 31 + obj.PanelHeigth.GetHashCode();
                hash = hash * 31 + obj.PanelWidth.GetHashCode();
                hash = hash * 31 + obj.Color.GetHashCode();
                hash = hash * 31 + (obj.TeacherName?.GetHashCode() ?? 0);
                hash = hash * 31 + obj.IsNullTable.GetHashCode();
                hash = hash * 31 + obj.WeekNum.GetHashCode();
                // Students are folded in list order, which matches the order-sensitive
                // SequenceEqual in Equals; a null list adds nothing, the same as an empty one.
                if (!ReferenceEquals(obj.StudendList, null))
                {
                    foreach (var student in obj.StudendList)
                    {
                        hash = hash * 31 + _studentComparer.GetHashCode(student);
                    }
                }
                return hash;
            }
        }

        /// <summary>
        /// 判断两个 List<UILessonTable> 是否内容相同（即使顺序不同）
        /// </summary>
        /// <param name="listA">列表A</param>
        /// <param name="listB">列表B</param>
        /// <returns>如果包含相同元素（无论顺序）返回 true，否则返回 false</returns>
        public bool AreUILessonTableListsEqual(List<UILessonTable> listA, List<UILessonTable> listB)
        {
            if (listA == null && listB == null)
                return true;
            if (listA == null || listB == null)
                return false;
            // With equal counts, list B can use up all of A's counts only if it matches A item for
            // item, including repeats.
            if (listA.Count != listB.Count)
                return false;

            // 使用字典来统计每个元素的出现次数
            var countDict = new Dictionary<UILessonTable, int>(new UILessonTableComparer());

            // 统计列表A中每个元素的出现次数
            foreach (var item in listA)
            {
                // Example: A = [L1, L1, L2] gives {L1:2, L2:1}. B = [L2, L1, L1] brings both
                // counts to 0 and passes, while B = [L1, L2, L2] finds L2 already at 0 on its
                // second L2 and returns false.
                if (countDict.ContainsKey(item))
                    countDict[item]++;
                else
                    countDict[item] = 1;
            }

            // 遍历列表B，尝试在字典中匹配
            foreach (var item in listB)
            {
                // This fails on an item that is absent from A, or on an item that appears more
                // often in B than in A.
                if (!countDict.ContainsKey(item) || countDict[item] == 0)
                    return false;
                countDict[item]--;
            }

            // 最后确保所有元素的计数都被消耗完毕
            return countDict.Values.All(count => count == 0);
        }
    }
}
