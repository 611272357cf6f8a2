/*
 * Holds a TakeOff entry for a class and an optional student: its begin, end, note and entry time.
 * A separate admin set of name, begin, end, note and time stays null until filled. It also carries
 * the student name and a CheckOption flag.
 */
using System;

namespace Models
{
    [Serializable]
    public class TakeOff
    {
        public int TakeOffID { get; set; }
        public int ClassId { get; set; }
        public int? StudentId { get; set; }
        public DateTime TakeOffBegin { get; set; }
        public DateTime TakeOffEnd { get; set; }
        public string TakeOffDemo { get; set; }
        public DateTime TakeOffTime { get; set; }
        public string AdminName { get; set; }
        public DateTime? AdminBegin { get; set; }
        public DateTime? AdminEnd { get; set; }
        public string AdminDemo { get; set; }
        public DateTime? AdminTime { get; set; }
        public string StudentName { get; set; }
        public bool CheckOption { get; set; }
    }
}
