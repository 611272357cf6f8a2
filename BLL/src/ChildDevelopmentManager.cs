/*
 * Forwards each child-development call to one ChildDevelopmentService instance created with the
 * manager, adding no logic of its own. Target queries filter by a target field, student, year and
 * state, or by a set of encodings. Goal rows are inserted and deleted through GoalManagement
 * models. Imported-target records are saved, read and removed by the pair of student id and target
 * category. Each return value comes straight from the service.
 */
using System;
using System.Collections.Generic;
using DAL;
using Models;

namespace BLL
{
    public class ChildDevelopmentManager
    {
        /// <summary>
        /// Created per manager instance, so every manager object holds its own service.
        /// </summary>
        private ChildDevelopmentService childDevelopmentTargetService = new ChildDevelopmentService();

        public List<ChildDevelopmentTarget> GetAllChildDevelopmentTarget(string strTargetField, int iStudentId, int years, int TargetState)
        {

            return childDevelopmentTargetService.GetAllChildDevelopmentTarget(strTargetField, iStudentId, years, TargetState);
        }

        /// <summary>
        /// The encodings are passed unchanged as one string, together with the student id.
        /// </summary>
        public List<ChildDevelopmentTarget> GetChildDevelopmentByEncodings(string CdEncodingS, int StudentId)
        {

            return childDevelopmentTargetService.GetChildDevelopmentByEncodings(CdEncodingS, StudentId);
        }

        public int InsertGoalManagement(GoalManagement model)
        {
            return childDevelopmentTargetService.InsertGoalManagement(model);
        }

        public int DeleteGoalManagement(GoalManagement model)
        {
            return childDevelopmentTargetService.DeleteGoalManagement(model);
        }

        /// <summary>
        /// 保存导入的单元到 ChildImportedTarget 表
        /// </summary>
        public int SaveImportedTarget(int studentId, string targetCategory, string targetValue, DateTime importedAt)
        {
            return childDevelopmentTargetService.SaveImportedTarget(studentId, targetCategory, targetValue, importedAt);
        }

        /// <summary>
        /// 查询某孩子某目标分类的导入单元记录
        /// </summary>
        public ChildImportedTarget GetImportedTarget(int studentId, string targetCategory)
        {
            return childDevelopmentTargetService.GetImportedTarget(studentId, targetCategory);
        }

        /// <summary>
        /// 按 (studentId, targetCategory) 删除 ChildImportedTarget 行
        /// </summary>
        public int DeleteImportedTarget(int studentId, string targetCategory)
        {
            return childDevelopmentTargetService.DeleteImportedTarget(studentId, targetCategory);
        }

    }
}
