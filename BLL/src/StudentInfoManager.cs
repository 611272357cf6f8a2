/*
 * Forwards student record, login and lookup calls to a single StudentInfoService instance and
 * returns results unchanged. Most filters take the class id as a string. The overloads keyed by
 * TeacherId take an int and select by teacher instead of class.
 */
using DAL;
using System.Collections.Generic;
using Models;

namespace BLL
{
    public class StudentInfoManager
    {
        public int InsertStudentInfo(StudentInfo model)
        {

            return studentinfoService.InsertStudentInfo(model);
        }

        public int UpdateStudentInfoById(StudentInfo model)
        {

            return studentinfoService.UpdateStudentInfoById(model);
        }

        /// <summary>
        /// The key is passed as a string here, while GetStudentInfoById takes an int.
        /// </summary>
        public int DeleteStudentInfo(string StuId)
        {

            return studentinfoService.DeleteStudentInfo(StuId);
        }

        /// <summary>
        /// historyStudent is handed to the service as a flag-like int; how it filters is decided
        /// there.
        /// </summary>
        public List<StudentInfo> GetAllStudentInfo(string classId, int historyStudent)
        {

            return studentinfoService.GetAllStudentInfo(classId, historyStudent);

        }

        public StudentInfo GetStudentInfoById(int StudentId)
        {

            return studentinfoService.GetStudentInfoById(StudentId);

        }

        public StudentInfo StudentLogin(StudentInfo studentInfo)
        {
            // Returns whatever the service yields for the given credentials; no extra check or
            // mapping happens here.
            return studentinfoService.StudentLogin(studentInfo);
        }

        /// <summary>
        /// Passes studentId along with the name and class so the service can decide the duplicate
        /// check.
        /// </summary>
        public bool IsStuName(string classId, string studentId, string studentName)
        {
            return studentinfoService.IsStuName(classId, studentId, studentName);
        }

        public bool IsPhoneNumber(string classId, string studentId, string PhoneNumber)
        {
            return studentinfoService.IsPhoneNumber(classId, studentId, PhoneNumber);
        }

        /// <summary>
        /// The password string reaches the service exactly as given; no transformation happens in
        /// this layer.
        /// </summary>
        public int ModifyPwd(string StudentId, string passWord)
        {
            return studentinfoService.ModifyPwd(StudentId, passWord);
        }

        public List<StudentInfo> GetStudentByName(string classId, string studentName)
        {
            return studentinfoService.GetStudentByName(classId, studentName);
        }

        /// <summary>
        /// Takes the same arguments as GetStudentByNum but calls a different service query.
        /// </summary>
        public List<StudentInfo> GetStudentByMounth(string classId, int LessonId, string StudentName)
        {
            return studentinfoService.GetStudentByMounth(classId, LessonId, StudentName);
        }

        public List<StudentInfo> GetStudentByNum(string classId, int LessonId, string StudentName)
        {
            return studentinfoService.GetStudentByNum(classId, LessonId, StudentName);
        }


        public List<Models.StudentInfo> GetAllStudentInfo(int TeacherId)
        {
            return studentinfoService.GetAllStudentInfo(TeacherId);
        }

        public List<Models.StudentInfo> GetStudentByName(int TeacherId, string studentName)
        {
            return studentinfoService.GetStudentByName(TeacherId, studentName);
        }

        public List<StudentTimeTable> GetStudentTime(int ClassId)
        {
            return studentinfoService.GetStudentTime(ClassId);
        }

        #region 学生对象
        StudentInfoService studentinfoService = new StudentInfoService();
        #endregion

    }
}
