/*
 * Describes a role by id, name and description, tied to one school through SchoolId.
 */
using System;

namespace Models
{
    [Serializable]
    public class AdminRoles
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
        public string RoleDesc { get; set; }
        public int SchoolId { get; set; }
    }
}
