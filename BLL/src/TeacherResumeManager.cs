using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  /// <summary>
  /// Passes teacher resume insert, update, delete, two kinds of listing and batch locking to one
  /// TeacherResumeService per manager, without changing results.
  /// </summary>
  public class TeacherResumeManager
  {
    private TeacherResumeService teacherresumeService = new TeacherResumeService();

    public int InsertTeacherResume(TeacherResume model)
    {
      return this.teacherresumeService.InsertTeacherResume(model);
    }

    public int UpdateTeacherResumeById(TeacherResume model)
    {
      return this.teacherresumeService.UpdateTeacherResumeById(model);
    }

    public int DeleteTeacherResume(int primaryKey)
    {
      return this.teacherresumeService.DeleteTeacherResume(primaryKey);
    }

    public List<TeacherResume> GetAllTeacherResume(int TeacherId)
    {
      return this.teacherresumeService.GetAllTeacherResume(TeacherId);
    }

    /// <summary>
    /// Overload searching by resume content within a class, rather than by teacher.
    /// </summary>
    public List<TeacherResume> GetAllTeacherResume(
      string ResumeContent,
      int ClassId)
    {
      return this.teacherresumeService.GetAllTeacherResume(ResumeContent, ClassId);
    }

    /// <summary>
    /// Hands the whole list to the service in one call and returns its single bool for the batch.
    /// </summary>
    public bool SetLock(List<TeacherResume> list)
    {
      return this.teacherresumeService.SetLock(list);
    }
  }
}
