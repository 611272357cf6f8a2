/*
 * Describes one right by id, name and code, optionally placed under a second-level menu.
 */
using System;

namespace Models
{
    [Serializable]
    public class RightList
    {
        public int RightId { get; set; }
        public string RightName { get; set; }
        public string RightCode { get; set; }
        public int? SecondMenuId { get; set; }
    }
}
