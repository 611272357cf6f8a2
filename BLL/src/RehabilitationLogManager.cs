/*
 * Passes rehabilitation log reads, writes and deletes to one RehabilitationLogService held per
 * manager. Most methods return the service result untouched. Two getRehabilitationLogList
 * overloads also reorder each log's LogSectionList by LogSectionId before returning: the one
 * filtering by a date range and the one filtering by year and month. Several methods are overloads
 * told apart only by parameter types, so the argument types decide which query runs.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BLL
{
  public class RehabilitationLogManager
  {
    /// <summary>
    /// Created with the manager and used by every method below.
    /// </summary>
    private RehabilitationLogService rehabilitationLogService = new RehabilitationLogService();

    public bool insertRehabilitationLog(RehabilitationLog model)
    {
      return this.rehabilitationLogService.insertRehabilitationLog(model);
    }

    /// <summary>
    /// This is a separate service call from insertRehabilitationLog. What gets checked is decided
    /// by the service.
    /// </summary>
    public bool insertAndCheckRehabilitationLog(RehabilitationLog model)
    {
      return this.rehabilitationLogService.insertAndCheckRehabilitationLog(model);
    }

    public List<RehabilitationLog> getRehabilitationLogList(
      string LogindName,
      DateTime dtDay,
      int LessonId)
    {
      return this.rehabilitationLogService.getRehabilitationLogList(LogindName, dtDay, LessonId);
    }

    public RehabilitationLog getRehabilitationLogById(int Id)
    {
      return this.rehabilitationLogService.getRehabilitationLogById(Id);
    }

    public bool UpdateRehabilitationLog(RehabilitationLog model)
    {
      return this.rehabilitationLogService.UpdateRehabilitationLog(model);
    }

    public List<RehabilitationLog> GetFamilyCounselingt(int StudentId)
    {
      return this.rehabilitationLogService.GetFamilyCounselingt(StudentId);
    }

    public int DeleteRehabilitationLog(int rehabilitationLogId)
    {
      return this.rehabilitationLogService.DeleteRehabilitationLog(rehabilitationLogId);
    }

    public List<RehabilitationLog> getRehabilitationLogList(
      int StudentId,
      DateTime dtMonth)
    {
      return this.rehabilitationLogService.getRehabilitationLogList(StudentId, dtMonth);
    }

    public List<RehabilitationLog> getRehabilitationLogList(
      string LogindName,
      int StudentId,
      DateTime dtMonth,
      int LessonId)
    {
      return this.rehabilitationLogService.getRehabilitationLogList(LogindName, StudentId, dtMonth, LessonId);
    }

    public List<RehabilitationLog> getTypeLogList(string LogindName, int LogType)
    {
      return this.rehabilitationLogService.getTypeLogList(LogindName, LogType);
    }

    public List<RehabilitationLog> getStudentNamedLogList(
      string StudentName,
      int LogType)
    {
      return this.rehabilitationLogService.getStudentNamedLogList(StudentName, LogType);
    }

    public List<RehabilitationLog> getRehabilitationLogList(
      string StudentId,
      int ClassId,
      string LoggingName,
      int LessonId,
      int LogType,
      DateTime dtBegint,
      DateTime dtEnd)
    {
      // The service list must be non-null, and so must each log's LogSectionList, or the loop
      // throws NullReferenceException. An empty list is returned as is.
      List<RehabilitationLog> rehabilitationLogList = this.rehabilitationLogService.getRehabilitationLogList(StudentId, ClassId, LoggingName, LessonId, LogType, dtBegint, dtEnd);
      // Replaces each LogSectionList with a new list in ascending LogSectionId order. OrderBy is
      // stable, so equal ids keep their loaded order. For example, ids 7, 3, 5 become 3, 5, 7.
      foreach (RehabilitationLog rehabilitationLog in rehabilitationLogList)
        rehabilitationLog.LogSectionList = rehabilitationLog.LogSectionList.OrderBy<LogSection, int>((Func<LogSection, int>) (b => b.LogSectionId)).ToList<LogSection>();
      return rehabilitationLogList;
    }

    public List<RehabilitationLog> getRehabilitationLogList(
      string StudentId,
      int LessonId,
      int dtYear,
      int dtMonth)
    {
      // Same section ordering and non-null requirement as the date-range overload above, here for
      // one year and month.
      List<RehabilitationLog> rehabilitationLogList = this.rehabilitationLogService.getRehabilitationLogList(StudentId, LessonId, dtYear, dtMonth);
      foreach (RehabilitationLog rehabilitationLog in rehabilitationLogList)
        rehabilitationLog.LogSectionList = rehabilitationLog.LogSectionList.OrderBy<LogSection, int>((Func<LogSection, int>) (b => b.LogSectionId)).ToList<LogSection>();
      return rehabilitationLogList;
    }

    public List<StudentInfo> GetLogStudents(
      int ClassId,
      int LessonId,
      int dtYear,
      int dtMonth)
    {
      return this.rehabilitationLogService.GetLogStudents(ClassId, LessonId, dtYear, dtMonth);
    }

    public int SetLogType(RehabilitationLog model)
    {
      return this.rehabilitationLogService.SetLogType(model);
    }

    /// <summary>
    /// Batch form of SetLogType. It returns the service's single bool for the whole list instead of
    /// the int that the single-record form returns.
    /// </summary>
    public bool SetLogType(List<RehabilitationLog> list)
    {
      return this.rehabilitationLogService.SetLogType(list);
    }

    public List<LogSection> GetLogSections(
      int StudentId,
      int LessonId,
      DateTime dtBegin,
      DateTime dtEnd)
    {
      return this.rehabilitationLogService.GetLogSections(StudentId, LessonId, dtBegin, dtEnd);
    }

    public List<LogSection> GetLogSections(
      int StudentId,
      string ContenetName,
      DateTime dtBegin,
      DateTime dtEnd)
    {
      return this.rehabilitationLogService.GetLogSections(StudentId, ContenetName, dtBegin, dtEnd);
    }

    public DataTable GetLogAndCallDt(DateTime dt, int ClassId)
    {
      return this.rehabilitationLogService.GetLogAndCallDt(dt, ClassId);
    }

    /// <summary>
    /// Overload keyed by student, year and month instead of by date and class.
    /// </summary>
    public DataTable GetLogAndCallDt(int StudentId, int dtYear, int dtMonth)
    {
      return this.rehabilitationLogService.GetLogAndCallDt(StudentId, dtYear, dtMonth);
    }

    /// <summary>
    /// Deletes by student, lesson and date rather than by record id, unlike
    /// DeleteRehabilitationLog.
    /// </summary>
    public int DeleteLog(int StudentId, int LessonId, DateTime LoggingDate)
    {
      return this.rehabilitationLogService.DeleteLog(StudentId, LessonId, LoggingDate);
    }
  }
}
