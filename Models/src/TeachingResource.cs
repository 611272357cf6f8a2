/*
 * Describes a teaching resource under an optional node by encoding, key, link, content and an
 * integer lock value. It also carries a label derived from the lock value and the node name.
 */
using System;

namespace Models
{
    [Serializable]
    public class TeachingResource
    {
        public int ResourceId { get; set; }
        public int? NodeId { get; set; }
        public string ResourceEncoding { get; set; }
        public string ResourceKey { get; set; }
        public string ResourceLink { get; set; }
        public string ResourceContent { get; set; }
        public int ResourceLock { get; set; }

        /// <summary>
        /// Returns the first label only when ResourceLock is 0. Any other value, such as 1 or -1,
        /// gives the second label.
        /// </summary>
        public string ResourceLockName
        {
            get
            {
                if (ResourceLock == 0)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        public string NodeName { get; set; }
    }
}
