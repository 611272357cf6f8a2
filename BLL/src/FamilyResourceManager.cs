using Models;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 业务逻辑处理类
    /// </summary>
    public partial class FamilyResourceManager
    {
        //创建数据访问对象
        DAL.FamilyResourceService familyresourceService = new DAL.FamilyResourceService();
        /// <summary>
        /// 插入 家园联系点资源
        /// </summary>
        /// <param name="mode家园联系点资源"></param>
        /// <returns></returns>
        public int InsertFamilyResource(FamilyResource model)
        {
            return familyresourceService.InsertFamilyResource(model);
        }
        /// <summary>
        /// 编辑 家园联系点资源
        /// </summary>
        /// <param name="mode家园联系点资源"></param>
        /// <returns></returns>
        public int UpdateFamilyResourceById(FamilyResource model)
        {
            return familyresourceService.UpdateFamilyResourceById(model);
        }
        /// <summary>
        /// 删除 家园联系点资源
        /// </summary>
        /// <param name="家园联系点资源主键"></param>
        /// <returns></returns>
        public int DeleteFamilyResource(int primaryKey)
        {
            return familyresourceService.DeleteFamilyResource(primaryKey);
        }

		/// <summary>
        /// 家园资源库列表查询
        /// </summary>
        /// <param name="ClassId">班级id</param>
        /// <param name="CounselingClass">资源类别</param>
        /// <param name="CounselingScope">资源适用对象</param>
        /// <param name="CounselingTitle">标题</param>
        /// <returns></returns>
        public List<FamilyResource> GetAllFamilyResource(int CounselingClass, int CounselingScope, string CounselingTitle, int SchoolId, int ClassId, int TeacherId)
        {
            return familyresourceService.GetAllFamilyResource(CounselingClass, CounselingScope, CounselingTitle, SchoolId, ClassId, TeacherId);
        }
        /// <summary>
        /// 【已废弃 统计报告专用】 家园联系查询方法
        /// </summary>
        /// <param name="ClassId">班级id</param>
        /// <param name="CounselingClass">资源类别</param>
        /// <param name="CounselingTitle">标题</param>
        /// <returns></returns>
        public List<FamilyResource> GetAllFamilyResource(int ClassId, int CounselingClass, int dtYear, int dtMonth, string CounselingTitle)
        {
            return familyresourceService.GetAllFamilyResource(ClassId,  CounselingClass, dtYear, dtMonth, CounselingTitle);
        }
    }
}
