/*
 * Compares teacher columns on id, name, Left and Width. It compares teacher lists regardless of
 * order by sorting both on those four fields and then matching them pair by pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Models;

namespace JalmeVex
{
    public class UiTeacherComparer : IEqualityComparer<UiTeacher>
    {
        public bool Equals(UiTeacher x, UiTeacher y)
        {
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                    return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.TeacherId == y.TeacherId &&
                   string.Equals(x.TeacherName, y.TeacherName) &&
                   x.Left == y.Left &&
                   x.Width == y.Width;
        }

        public int GetHashCode(UiTeacher obj)
        {
           

            int hash = 17;
            // Uses seed 17 with multiplier 23; a null name adds 0.
            hash = hash * 23 + obj.TeacherId;
            hash = hash * 23 + (obj.TeacherName?.GetHashCode() ?? 0);
            hash = hash * 23 + obj.Left;
            hash = hash * 23 + obj.Width;

            return hash;
        }

        /// <summary>
        /// 判断两个 UiTeacher 集合是否相同（核心字段）
        /// </summary>
        /// <param name="listA">列表A</param>
        /// <param name="listB">列表B</param>
        /// <returns>如果包含相同元素（无论顺序）返回 true，否则返回 false</returns>
        public bool AreTeachersEqual(List<UiTeacher> listA, List<UiTeacher> listB)
        {
            // When either list is null, the result is true only if both are null.
            if (listA == null || listB == null)
                return ReferenceEquals(listA, listB); // 处理null的情况

            if (listA.Count != listB.Count)
                return false;

            // 自定义比较逻辑（忽略顺序）
            var comparer = new UiTeacherComparer();

            // Sorting both lists on every compared field puts equal teachers at the same
            // positions, so [T1, T2] and [T2, T1] become identical sequences; names sort with the
            // default string comparer.
            var sortedA = listA.OrderBy(t => t.TeacherId)
                               .ThenBy(t => t.TeacherName)
                               .ThenBy(t => t.Left)
                               .ThenBy(t => t.Width)
                               .ToList();

            var sortedB = listB.OrderBy(t => t.TeacherId)
                               .ThenBy(t => t.TeacherName)
                               .ThenBy(t => t.Left)
                               .ThenBy(t => t.Width)
                               .ToList();
            // SequenceEqual then uses UiTeacherComparer, so each pair of sorted entries must match
            // on all four fields.
            return Enumerable.SequenceEqual(sortedA, sortedB, comparer);

        }
    }
}
