/*
 * Business-layer wrapper for content library records. Each insert, update, delete and
 * node-filtered list call goes straight to the one data-access service instance created with the
 * manager. Each returns that service's result unchanged, with no validation or extra logic in
 * between.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 内容库Manager
    /// </summary>
    public partial class ContentLibraryManager
    {
        //创建数据访问对象
        DAL.ContentLibraryService contentlibraryService = new DAL.ContentLibraryService();
        //增加
        public int InsertContentLibrary(ContentLibrary model)
        {
            // The model is handed over as it stands, so any required fields must be filled in by
            // the caller.
            return contentlibraryService.InsertContentLibrary(model);
        }
        //编辑
        public int UpdateContentLibraryById(ContentLibrary model)
        {
            return contentlibraryService.UpdateContentLibraryById(model);
        }
        /// <summary>
        /// 删除内容
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public int DeleteContentLibrary(int primaryKey)
        {
            return contentlibraryService.DeleteContentLibrary(primaryKey);
        }
        /// <summary>
        /// 获取所有内容
        /// </summary>
        /// <returns></returns>
        public List<ContentLibrary> GetAllContentLibrary(int NodeId)
        {
             // NodeId is the only filter passed on; what a zero or unknown node returns is decided
             // by the service.
             return contentlibraryService.GetAllContentLibrary(NodeId);
        }
    }
}
