/*
 * Holds one access event: the user name and the time the access happened.
 */
using System;

namespace Models
{
    [Serializable]
    public class AccessRecord
    {
        public string UserName { get; set; }
        public DateTime AccessTime { get; set; }
    }
}
