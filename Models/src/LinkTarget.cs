/*
 * Links two targets by their A and B encodings, with a link type, grade and count and a display
 * name for each side.
 */
using System;

namespace Models
{
    [Serializable]
    public class LinkTarget
    {
        public int LinkTargetId { get; set; }
        public string AEncoding { get; set; }
        public string BEncoding { get; set; }
        public int LinkType { get; set; }
        public int LinkGrade { get; set; }
        public int LinkCount { get; set; }
        public string ALinkName { get; set; }
        public string BLinkName { get; set; }
    }
}
