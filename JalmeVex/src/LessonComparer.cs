/*
 * Decides whether two lesson lists hold the same lessons by LessonId alone, ignoring order and
 * every other field. Null lists, count mismatches and null items are settled first. It then checks
 * that no id from the first list is missing from the second.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Security.Permissions;


using System.Windows.Forms;

namespace JalmeVex
{
    public class LessonComparer
    {
        public static bool AreListsEqual(List<LessonesInfo> list1, List<LessonesInfo> list2)
        {
            // 1. 检查null
            if (list1 == null && list2 == null) return true;
            if (list1 == null || list2 == null) return false;

            // 2. 检查数量
            if (list1.Count != list2.Count) return false;

            // 3. 检查是否有null元素（一行检查）
            if (list1.Any(item => item == null) || list2.Any(item => item == null)) return false;

            // 4. 创建LessonId序列
            var ids1 = list1.Select(lesson => lesson.LessonId);
            var ids2 = list2.Select(lesson => lesson.LessonId);

            // 5. 使用Except检查
            return !ids1.Except(ids2).Any();

        }
    }
}
