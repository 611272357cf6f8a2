/*
 * Describes one group-lesson content item with its training objectives, materials and process, the
 * creating teacher, and a review state. Two read-only properties turn the state code and the type
 * code into labels.
 */
using System;

namespace Models
{
    /// <summary>
    ///  小组课辅导内容库
    /// </summary>
    [Serializable]
    public class GroupLessonDb
    {
        public int GroupLessonDbId { get; set; }
        public string GroupLessonDbName { get; set; }
        public int GroupLessonDbType { get; set; }
        public int Domain { get; set; }
        public string TrainingObjectives { get; set; }
        public string TrainingMaterials { get; set; }
        public string TrainingProcess { get; set; }
        public int TeacherID { get; set; }
        public string TeacherName { get; set; }
        public DateTime CreateDate { get; set; }
        public int GroupLessonState { get; set; }
        public string GroupLessonStateName
        {
            get
            {
                // Review state uses 0 for new, 1 for passed and -1 for failed. Any other value
                // gives an empty label.
                if (GroupLessonState == 0)
                {
                    return "新增";
                }
                else if (GroupLessonState == 1)
                {
                    return "合格";
                }
                else if (GroupLessonState == -1)
                {
                    return "不合格";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string GroupLessonDbTypeName
        {
            get
            {
                // Type codes 110201 to 110206 map to health, language, social, science, arts and
                // other. Unknown codes give an empty string.
                // IndividualGroupLesson.GroupLessonDbTypeName repeats the same table, so the two
                // stay consistent only if both are edited together.
                switch (GroupLessonDbType)
                {
                    case 110201:
                        return "健康";
                    case 110202:
                        return "语言";
                    case 110203:
                        return "社会";
                    case 110204:
                        return "科学";
                    case 110205:
                        return "艺术";
                    case 110206:
                        return "其他";
                    default:
                        return string.Empty;
                };
            }
        }

        #region 扩展属性

        public int SelectId { get; set; }

        #endregion
    }
}
