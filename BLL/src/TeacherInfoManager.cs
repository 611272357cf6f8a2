/*
 * Wraps TeacherInfoService for teacher records, login and lookups. Each teacher returned by the
 * list queries and by a successful login gets five text fields decoded from its integer codes. The
 * decoding uses a code-to-text dictionary from CboInfoManager.CboListDic("教师管理"). The other
 * methods forward to the service unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class TeacherInfoManager
    {
        public int InsertTeacherInfo(TeacherInfo model)
        {

            return teacherinfoService.InsertTeacherInfo(model);
        }

        public int UpdateTeacherInfoById(TeacherInfo model)
        {

            return teacherinfoService.UpdateTeacherInfoById(model);
        }

        public int DeleteTeacherInfo(int TeacherInfoId)
        {

            // Routes to the service's ById delete.
            return teacherinfoService.DeleteTeacherInfoById(TeacherInfoId);
        }

        public List<TeacherInfo> GetAllTeacherInfo(int classId,int historyTeacher)
        {

            List<TeacherInfo> list = teacherinfoService.GetAllTeacherInfo(classId, historyTeacher);
            // A null list from the service is passed on as null instead of being decoded.
            if (list == null) return null;
            Dictionary<int, string> dic = new Dictionary<int, string>();
            // Each call loads the lookup table once and reuses it for every teacher in the list.
            dic = CboInfoManager.CboListDic("教师管理");
            foreach (TeacherInfo item in list)
            {
                // The indexer throws KeyNotFoundException if a teacher's code is missing from the
                // lookup, which fails the whole call.
                item.EducationText = dic[item.Education];
                item.DiplomaText = dic[item.Diploma];
                item.PositionTypeText = dic[item.PositionType];
                item.PostTypeText = dic[item.PostType];
                item.ProfessionallevelText = dic[item.Professionallevel];
            }
            return list;
        }

        public List<TeacherInfo> GetTeacherByName(int classId, string teacherName)
        {
            // Same decoding as GetAllTeacherInfo, filtered by teacher name.
            List<TeacherInfo> list = teacherinfoService.GetTeacherByName(classId, teacherName);
            if (list == null) return null;
            Dictionary<int, string> dic = new Dictionary<int, string>();
            dic = CboInfoManager.CboListDic("教师管理");
            foreach (TeacherInfo item in list)
            {
                item.EducationText = dic[item.Education];
                item.DiplomaText = dic[item.Diploma];
                item.PositionTypeText = dic[item.PositionType];
                item.PostTypeText = dic[item.PostType];
                item.ProfessionallevelText = dic[item.Professionallevel];
            }
            return list;
        }

        public bool IsTeacherName(string classId, string teacherId, string teacherName)
        {
            return teacherinfoService.IsTeacherName(classId, teacherId, teacherName);
        }

        public bool IsTelephone(string classId, string teacherId, string telephone)
        {
            return teacherinfoService.IsTelephone(classId, teacherId, telephone);
        }

        public int ModifyPwd(string TeacherId, string TeaPassWord)
        {
            return teacherinfoService.ModifyPwd(TeacherId, TeaPassWord);
        }

        public TeacherInfo TeacherLogin(TeacherInfo model)
        {
            TeacherInfo teacherInfo = teacherinfoService.TeacherLogin(model);
            // A failed login returns null, and no decoding is attempted.
            if(teacherInfo != null)
            {
                Dictionary<int, string> dic = new Dictionary<int, string>();
                dic = CboInfoManager.CboListDic("教师管理");
                teacherInfo.EducationText = dic[teacherInfo.Education];
                teacherInfo.DiplomaText = dic[teacherInfo.Diploma];
                teacherInfo.PositionTypeText = dic[teacherInfo.PositionType];
                teacherInfo.PostTypeText = dic[teacherInfo.PostType];
                teacherInfo.ProfessionallevelText = dic[teacherInfo.Professionallevel];
            }
            return teacherInfo;
        }

        /// <summary>
        /// Passes both teacher ids through; the service applies the change.
        /// </summary>
        public int UpdateResourceAllocation(int TeacherIdSubtract, int TeacherIdAdd)
        {
            return teacherinfoService.UpdateResourceAllocation(TeacherIdSubtract, TeacherIdAdd);
        }

        public int ModifyTeacherInfo(TeacherInfo model)
        {
            return teacherinfoService.ModifyTeacherInfo(model);
        }

        #region 教师类
        TeacherInfoService teacherinfoService = new TeacherInfoService();

        #endregion
    }
}
