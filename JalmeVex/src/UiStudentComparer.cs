/*
 * Treats two student entries as equal when their link id, lesson-table id, student id and name all
 * match. It builds a hash from the same four fields, so it can back dictionaries and set
 * operations consistently with Equals.
 */
using System.Collections;
using System.Collections.Generic;
using Models;

namespace JalmeVex
{
    public class UiStudentComparer : IEqualityComparer<UiStudent>
    {
        public bool Equals(UiStudent x, UiStudent y)
        {
            // 检查是否为 null
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.LtStudnetId == y.LtStudnetId &&
                   x.LessonTableId == y.LessonTableId &&
                   x.StuId == y.StuId &&
                   x.StuName == y.StuName;
        }

        public int GetHashCode(UiStudent obj)
        {
            if (ReferenceEquals(obj, null)) return 0;

            int hash = 17;
            hash = hash * 31 + obj.LtStudnetId.GetHashCode();
            hash = hash * 31 + obj.LessonTableId.GetHashCode();
            hash = hash * 31 + obj.StuId.GetHashCode();
            // A null name contributes 0, which agrees with Equals, where two null names compare
            // equal.
            hash = hash * 31 + (obj.StuName?.GetHashCode() ?? 0);

            return hash;
        }
    }
}
