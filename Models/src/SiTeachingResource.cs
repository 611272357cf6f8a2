/*
 * Describes one teaching resource tied to a node, with its training methods, considerations,
 * teacher and creation data, as serializable properties. The ResourceType setter keeps
 * ResourceTypeName in step by calling GetTypeName. NodeName and TeacherName are plain settable
 * text. AddDate is nullable, while CreateDate is not.
 */
using System;

namespace Models
{
    [Serializable]
    public class SiTeachingResource
    {
        public int SiResourceId
        {
            get; set;
        }

        public int NodeId
        {
            get; set;
        }

        public string ResourceKey
        {
            get; set;
        }

        public string TrainingMethods
        {
            get; set;
        }

        public string Considerations
        {
            get; set;
        }

        public int TeacherID
        {
            get; set;
        }

        public DateTime CreateDate
        {
            get; set;
        }

        /// <summary>
        /// This field is 0 by default without the setter running. ResourceTypeName is therefore
        /// null until ResourceType is assigned, even though GetTypeName(0) would give "新增".
        /// </summary>
        private int resourceType;
        public int ResourceType
        {
            get { return resourceType; }
            set
            {
                resourceType = value;
                ResourceTypeName = GetTypeName(value);
            }
        }

        public string AddName
        {
            get; set;
        }

        public DateTime? AddDate
        {
            get; set;
        }

        public string NodeName
        {
            get; set;
        }

        public string ResourceTypeName
        {
            get; set;
        }

        /// <summary>
        /// Codes 0 and 1 give fixed labels. Any other value, such as -1, gives an empty string.
        /// </summary>
        private string GetTypeName(int typeValue)
        {
            switch (typeValue)
            {
                case 0:
                    return "新增";
                case 1:
                    return "已添加";
                default:
                    return string.Empty;
            }
        }

        public string ResourceEncoding
        {
            get; set;
        }

        public string TeacherName
        {
            get;
            set;
        }
    }
}
