/*
 * Pairs a material name with a target through TargetEncoding, keyed by SiCDdatabaseId.
 */
using System;

namespace Models
{
    /// <summary>
    /// SiCD素材库表
    /// </summary>
    [Serializable]
    public class SiCDdatabase
    {
        public int SiCDdatabaseId { get; set; }
        public string TargetEncoding { get; set; }
        public string SiCDdatabaseName { get; set; }
    }
}
