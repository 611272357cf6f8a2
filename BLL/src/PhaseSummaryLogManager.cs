/*
 * Gives callers phase summary log operations by passing each call, with its arguments unchanged,
 * to one PhaseSummaryLogService held by the manager. No method adds checks or changes results.
 * Null, empty or failing behaviour, and the meaning of every int return value, therefore come from
 * the service.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;

namespace BLL
{
  public class PhaseSummaryLogManager
  {
    /// <summary>
    /// Created once per manager instance and reused by every method. Separate managers do not share
    /// it.
    /// </summary>
    private PhaseSummaryLogService phaseSummaryLogService = new PhaseSummaryLogService();

    /// <summary>
    /// Returns the aggregated sections exactly as the service builds them. The date range and ids
    /// are not validated here.
    /// </summary>
    public List<LogSection> GetAggregatedLogSections(
      int StudentId,
      int LessonId,
      DateTime dtBegin,
      DateTime dtEnd)
    {
      return this.phaseSummaryLogService.GetAggregatedLogSections(StudentId, LessonId, dtBegin, dtEnd);
    }

    public int InsertPhaseSummaryLog(PhaseSummaryLog model)
    {
      return this.phaseSummaryLogService.InsertPhaseSummaryLog(model);
    }

    public int UpdatePhaseSummaryLog(PhaseSummaryLog model)
    {
      return this.phaseSummaryLogService.UpdatePhaseSummaryLog(model);
    }

    /// <summary>
    /// Passes the id and checker name through as given. The manager does not check that the record
    /// exists or that the name is non-empty.
    /// </summary>
    public int SetViewed(int id, string checkerName)
    {
      return this.phaseSummaryLogService.SetViewed(id, checkerName);
    }

    public List<PhaseSummaryLog> GetPhaseSummaryLogList(
      string StudentId,
      int ClassId,
      int LogType,
      DateTime dtBegin,
      DateTime dtEnd)
    {
      return this.phaseSummaryLogService.GetPhaseSummaryLogList(StudentId, ClassId, LogType, dtBegin, dtEnd);
    }

    public PhaseSummaryLog GetPhaseSummaryLogById(int id)
    {
      return this.phaseSummaryLogService.GetPhaseSummaryLogById(id);
    }

    public int DeletePhaseSummaryLog(int id)
    {
      return this.phaseSummaryLogService.DeletePhaseSummaryLog(id);
    }

    public List<PhaseSummaryLog> GetPushedSummaries(int StudentId)
    {
      return this.phaseSummaryLogService.GetPushedSummaries(StudentId);
    }
  }
}
