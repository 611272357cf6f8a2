/*
 * Gives the lesson screens one entry point for lessons and their numbered periods, forwarding
 * almost every call to a LessonService created with each manager. Two of the lesson list queries
 * also fill each lesson's LessonTypeName from a code-to-name dictionary that
 * CboInfoManager.CboListDic returns for "课程管理". ResetLessonesAndPeriod compares the old and new
 * period counts to choose between the service's add and delete operations. Other results,
 * including failure values, are returned exactly as the service gives them.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class LessonManager
    {
        /// <summary>
        /// One service instance per manager; every method below calls it.
        /// </summary>
        LessonService objLessonService = new LessonService();

        /// <summary>
        /// 添加课程及其所有课程期数
        /// </summary>
        ///<param name="model">课程model</param>
        /// <returns>成功：true；失败：false</returns>
        public bool InsertLessonesAndPeriod(LessonesInfo model)
        {
            return objLessonService.InsertLessonesAndPeriod(model);
        }

        /// <summary>
        /// 通过课程ID修改课程名称
        /// </summary>
        ///<param name="model">课程model</param>
        public int UpdateLessonesNameById(LessonesInfo model)
        {
            return objLessonService.UpdateLessonesNameById(model);
        }

        /// <summary>
        /// 课程期数增加、减少
        /// </summary>
        ///<param name="lessonId">课程ID</param>
        /// <param name="oldNum">原课程期数</param>
        /// <param name="newNum">新课程期数</param>
        /// <returns>成功：true；失败：false</returns>
        public bool ResetLessonesAndPeriod(string lessonId, int oldNum, int newNum)
        {
            // Chooses the service operation by count: old 5, new 3 calls
            // ResetLessonesDelPeriod(lessonId, 3) with only the new count, while old 3, new 5
            // calls ResetLessonesAddPeriod(lessonId, 3, 5). Equal counts also take the add branch.
            if (newNum < oldNum)
            {
                return objLessonService.ResetLessonesDelPeriod(lessonId, newNum);
            }
            else
            {
                return objLessonService.ResetLessonesAddPeriod(lessonId, oldNum, newNum);
            }
        }

        /// <summary>
        /// 课程编辑删除
        /// </summary>
        ///<param name="lessonId">课程ID</param>
        /// <returns>成功：1；失败：-2</returns>
        public int DeleteLessonesInfo(string lessonId)
        {
            return objLessonService.DeleteLessonesInfo(lessonId);
        }

        /// <summary>
        /// 查询所有课程
        /// </summary>
        ///<param name="classId">班级ID</param>
        /// <returns>成功：课程集合；失败：null</returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId)
        {
            List<LessonesInfo> ListInfo = objLessonService.GetAllLessonesInfo(classId);
            // A null list from the service is passed on unchanged, so callers must check for null
            // before using the result.
            if (ListInfo == null)
            {
                return null;
            }
            Dictionary<int, string> dic = new Dictionary<int, string>();
            // The lookup is fetched again on every call and maps each LessonType code to its
            // display name.
            dic = BLL.CboInfoManager.CboListDic("课程管理");
            foreach (LessonesInfo info in ListInfo)
            {
                // Sets the name on the service's own objects in place; a LessonType with no entry
                // in the dictionary makes the indexer throw KeyNotFoundException and ends the
                // whole call.
                info.LessonTypeName = dic[info.LessonType];
            }
            return ListInfo;
        }

        /// <summary>
        /// 查询有课次的课程
        /// </summary>
        /// <param name="LessonEnable">有无课次</param>
        ///<param name="classId">班级ID</param>
        /// <returns>成功：课程集合；失败：null</returns>
        public List<LessonesInfo> GetAllLessonesInfo(int LessonEnable, string classId)
        {
            List<LessonesInfo> ListInfo = objLessonService.GetAllLessonesInfo(LessonEnable, classId);
            if (ListInfo == null)
            {
                return null;
            }
            Dictionary<int, string> dic = new Dictionary<int, string>();
            // Same name lookup as the single-argument overload, with the same null check and the
            // same exception for a code missing from the dictionary.
            dic = BLL.CboInfoManager.CboListDic("课程管理");
            foreach (LessonesInfo info in ListInfo)
            {
                info.LessonTypeName = dic[info.LessonType];
            }
            return ListInfo;
        }


        /// <summary>
        /// 查询单个课程
        /// </summary>
        ///<param name="LessonId">课程ID</param>
        /// <returns>成功：课程model；失败：null</returns>
        public LessonesInfo GetLessonesInfoById(int LessonId)
        {
            return objLessonService.GetLessonesInfoById(LessonId);
        }

        /// <summary>
        /// 通过学生ID查询相关课程
        /// </summary>
        ///<param name="classId">班级ID</param>
        ///<param name="studentId">学生ID</param>
        /// <returns>成功：课程集合；失败：null</returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId, int studentId)
        {
            // This overload and the one below return the service list directly, so LessonTypeName
            // is not filled in by this class.
            return objLessonService.GetAllLessonesInfo(classId, studentId);
        }
        /// <summary>
        /// 通过课程类型查询相关课程
        /// </summary>
        ///<param name="classId">班级ID</param>
        ///<param name="lessonTypeName">课程类型</param>
        /// <returns>成功：课程集合；失败：null</returns>
        public List<LessonesInfo> GetAllLessonesInfo(string classId, string lessonTypeName)
        {
            return objLessonService.GetAllLessonesInfo(classId, lessonTypeName);
        }

        /// <summary>
        /// 课程期数修改
        /// </summary>
        ///<param name="model">课程期数model</param>
        /// <returns>成功：大于等于1；失败：-2</returns>
        public int UpdateLessonPeriodById(LessonPeriod model)
        {
            return objLessonService.UpdateLessonPeriodById(model);
        }

        /// <summary>
        /// 查询单个课程所有期数
        /// </summary>
        ///<param name="lessonId">课程ID</param>
        /// <returns>成功：课程期数集合；失败：null</returns>
        public List<LessonPeriod> GetAllLessonPeriod(string lessonId)
        {
            return objLessonService.GetAllLessonPeriod(lessonId);
        }

        /// <summary>
        /// 得到重复课程名称
        /// </summary>
        ///<param name="classId">班级ID</param>
        ///<param name="lessonId">课程ID</param>
        ///<param name="lessonName">课程名称</param>
        /// <returns>true:课程名称已存在,false:课程名称不存在</returns>
        public bool IsLessonName(string classId, string lessonId, string lessonName)
        {
            return objLessonService.IsLessonName(classId, lessonId, lessonName);
        }
    }
}
