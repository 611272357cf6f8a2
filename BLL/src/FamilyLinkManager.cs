/*
 * Business-layer wrapper for home-school contact records. It covers insert and update of a single
 * link, and inserting a link together with a resource in one call. It also covers update, delete,
 * two list queries and a lookup by id. Every method forwards its arguments to one data-access
 * service field and returns the result unchanged.
 */
using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 业务逻辑处理类
    /// </summary>
    public partial class FamilyLinkManager
    {
        //创建数据访问对象
        DAL.FamilyLinkService familylinkService = new DAL.FamilyLinkService();
        /// <summary>
        /// 插入 家园联系表
        /// </summary>
        /// <param name="mode家园联系表"></param>
        /// <returns></returns>
        public int InsertFamilyLink(FamilyLink model)
        {
            return familylinkService.InsertFamilyLink(model);
        }
        /// <summary>
        /// 编辑 家园联系表
        /// </summary>
        /// <param name="mode家园联系表"></param>
        /// <returns></returns>
        public int UpdateFamilyLinkById(FamilyLink model)
        {
            return familylinkService.UpdateFamilyLinkById(model);
        }
        ////插入课程和资源
        public int InsertLinkAndResource(FamilyLink l, FamilyResource r)
        {
            // Both the link and the resource go to the service in a single call, and one integer
            // result comes back for the pair.
            return familylinkService.InsertLinkAndResource(l, r);
        }
        ////编辑课程和资源
        public int UpdateByFamily(FamilyLink model)
        {
            // Forwards the whole model to UpdateByFamily, a separate service call from
            // UpdateFamilyLinkById above.
            return familylinkService.UpdateByFamily(model);
        }
        /// <summary>
        /// 删除 家园联系表
        /// </summary>
        /// <param name="家园联系表主键"></param>
        /// <returns></returns>
        public int DeleteFamilyLink(int primaryKey)
        {
            return familylinkService.DeleteFamilyLink(primaryKey);
        }
        /// <summary>
        ///【已废弃 统计报告专用】 获取 家园联系表
        /// </summary>
        /// <returns></returns>
        public List<FamilyLink> GetAllFamilyLink(int StudentId, int ClassID, int dtYear, int dtMonth)
        {
            // Overload filtered by student, class, year and month; the next overload filters by
            // student only.
            return familylinkService.GetAllFamilyLink(StudentId, ClassID, dtYear, dtMonth);
        }
        /// <summary>
        /// Overload selected when only a student id is given; returns every record the service
        /// finds for that student.
        /// </summary>
        public List<FamilyLink> GetAllFamilyLink(int StudentId)
        {
            return familylinkService.GetAllFamilyLink(StudentId);
        }
        public FamilyLink GetFamilyLinkById(int FamilyLinkId)
        {
            // Returns whatever the service returns for the id; this layer adds no check for a
            // missing record.
            return familylinkService.GetFamilyLinkById(FamilyLinkId);
        }
    } 
}
