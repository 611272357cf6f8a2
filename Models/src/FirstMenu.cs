/*
 * Pairs a first-level menu id with the text shown for it.
 */
using System;

namespace Models
{
    [Serializable]
    public class FirstMenu
    {
        public int FirstMenuId { get; set; }
        public string DisplayName { get; set; }
    }
}
