/*
 * Business-layer wrapper for content box categories. Insert, update, delete and the node-filtered
 * list each make one call on the data-access service field and return its result directly. This
 * class holds no state beyond that service instance and imposes no call order.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 内容箱分类manager
    /// </summary>
    public partial class ContentLibraryTypeManager
    {
        //创建数据访问对象
        DAL.ContentLibraryTypeService contentlibrarytypeService = new DAL.ContentLibraryTypeService();
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertContentLibraryType(ContentLibraryType model)
        {
            // Returns the service's integer result directly; no checks are made on the model
            // before it is inserted.
            return contentlibrarytypeService.InsertContentLibraryType(model);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateContentLibraryTypeById(ContentLibraryType model)
        {
            return contentlibrarytypeService.UpdateContentLibraryTypeById(model);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public int DeleteContentLibraryType(int primaryKey)
        {
            // Only the primary key is needed; the integer result comes from the service unchanged.
            return contentlibrarytypeService.DeleteContentLibraryType(primaryKey);
        }
        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public List<ContentLibraryType> GetAllContentLibraryType(int NodeId)
        {
             // The node id is forwarded as the single filter, and the list is returned as the
             // service builds it.
             return contentlibrarytypeService.GetAllContentLibraryType(NodeId);
        }
    }
}
