/*
 * Describes one parent-guidance resource with its class, scope, title, content, owning class and
 * teacher, creation date and use count. It derives a scope label from the scope code.
 */
using System;

namespace Models
{
    /// <summary>
    /// 家长辅导资源库
    /// </summary>
    [Serializable]
    public class FamilyResource
    {
        public int FamilyResourceId { get; set; }
        public int CounselingClass { get; set; }
        public int CounselingScope { get; set; }
        public string CounselingTitle { get; set; }
        public string CounselingContent { get; set; }
        public int ClassId { get; set; }
        public int TeacherId { get; set; }
        public DateTime CreatDate { get; set; }
        public int UserCount { get; set; }

        public string CounselingScopeName
        {
            get
            {
                // Scope codes 0, 1 and 2 map to system, campus and department. Every other value,
                // negative ones included, falls to the personal label.
                switch (CounselingScope)
                {
                    case 0:
                        return "系统";
                    case 1:
                        return "校区";
                    case 2:
                        return "部门";

                    default:
                        return "个人";
                }
            }
        }

        public string TeacherName { get; set; }
    }
}
