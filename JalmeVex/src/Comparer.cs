/*
 * Compares time-slot entries field by field, and lists of them without regard to order, so two
 * views of the same slots can be told apart from changed ones. UiTimeEqualityComparer checks id,
 * name, begin text, Top and Height. UiTimeListEqualityComparer uses it, or any element comparer
 * passed in, for each item. The list hash sorts items on the same five fields before mixing them,
 * so lists holding the same slots in another order get the same hash.
 */
using Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;

namespace JalmeVex
{
    public class UiTimeEqualityComparer : IEqualityComparer<UiTime>
    {
        public bool Equals(UiTime x, UiTime y)
        {
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                    return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Strings are compared ordinally, so a difference in case or culture counts as a
            // change; GetHashCode uses the same ordinal rule so that equal slots hash alike.
            return x.TimeTableId == y.TimeTableId &&
                   string.Equals(x.TimeTableName, y.TimeTableName, StringComparison.Ordinal) &&
                   string.Equals(x.BeginDate, y.BeginDate, StringComparison.Ordinal) &&
                   x.Top == y.Top &&
                   x.Height == y.Height;
        }

        public int GetHashCode(UiTime obj)
        {
            if (ReferenceEquals(obj, null)) return 0;

            // Each field is folded in as hash * 31 + value, starting from 17; a null name or begin
            // text adds 0.
            int hash = 17;
            hash = hash * 31 + obj.TimeTableId;
            hash = hash * 31 + (obj.TimeTableName != null ? StringComparer.Ordinal.GetHashCode(obj.TimeTableName) : 0);
            hash = hash * 31 + (obj.BeginDate != null ? StringComparer.Ordinal.GetHashCode(obj.BeginDate) : 0);
            hash = hash * 31 + obj.Top;
            hash = hash * 31 + obj.Height;

            return hash;
        }
    }
    public class UiTimeListEqualityComparer : IEqualityComparer<List<UiTime>>
    {
        private readonly IEqualityComparer<UiTime> _elementComparer;

        public UiTimeListEqualityComparer() : this(new UiTimeEqualityComparer())
        {
        }

        public UiTimeListEqualityComparer(IEqualityComparer<UiTime> elementComparer)
        {
            _elementComparer = elementComparer ?? throw new ArgumentNullException(nameof(elementComparer));
        }

        public bool Equals(List<UiTime> x, List<UiTime> y)
        {
            if (ReferenceEquals(x, null) && ReferenceEquals(y, null))
                return true;
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;
            // Lists of different length are rejected here, before the per-slot counts are compared.
            if (x.Count != y.Count)
                return false;

            return x.GroupBy(u => u, _elementComparer)
                    .All(g => g.Count() == y.Count(v => _elementComparer.Equals(g.Key, v)));
        }

        public int GetHashCode(List<UiTime> obj)
        {
            if (obj == null) return 0;
    

            // 对元素排序
            var sortedElements = obj.OrderBy(u => u.TimeTableId)
                                    .ThenBy(u => u.TimeTableName, StringComparer.Ordinal)
                                    .ThenBy(u => u.BeginDate, StringComparer.Ordinal)
                                    .ThenBy(u => u.Top)
                                    .ThenBy(u => u.Height)
                                    .ToList();

            int hash = 17;
            foreach (var element in sortedElements)
            {
                hash = hash * 31 + _elementComparer.GetHashCode(element);
            }

            return hash;
        }
    }
}
