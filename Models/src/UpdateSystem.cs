using System;

namespace Models
{
    /// <summary>
    /// 系统升级表
    /// </summary>
    [Serializable]
    public class UpdateSystem
    {

        /// <summary>   
        /// ID   
        /// </summary>           
        public int UpdateSystemID { get; set; }

        /// <summary>   
        /// 系统名称   
        /// </summary>           
        public string SystemName { get; set; }

        /// <summary>   
        /// 最新版本   
        /// </summary>           
        public string LastVesion { get; set; }

        /// <summary>   
        /// 自动升级(1：是，0：否)   
        /// </summary>           
        public int AutoUpdate { get; set; }

        /// <summary>   
        /// 下载路径   
        /// </summary>           
        public string DownPath { get; set; }



    }
}
