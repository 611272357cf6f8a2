/*
 * Describes a second-level menu item, optionally attached to a FirstMenu through FirstMenuId.
 */
using System;

namespace Models
{
    [Serializable]
    public class SecondMenu
    {
        public int SecondMenuId { get; set; }
        public string DisplayName { get; set; }
        public int? FirstMenuId { get; set; }
    }
}
