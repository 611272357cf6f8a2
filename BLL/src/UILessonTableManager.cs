/*
 * Builds timetable grid data. Rows are time slots. Columns are teachers in the week view, and one
 * sub-column per teacher per set day bit in the day view. Both views load records, slots, teachers
 * and lesson colours from the service. They then match every slot against every column, giving a
 * matching record its layout bounds and colour, or emitting an empty placeholder cell.
 */
using DAL;
using Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BLL
{
  public class UILessonTableManager
  {
    /// <summary>
    /// One service instance per manager, used by every method.
    /// </summary>
    private UILessonTabaleServeice objUiServeice = new UILessonTabaleServeice();

    /// <summary>
    /// Loads records with 255 as the second service argument. For every pair of time slot and
    /// teacher, it finds the first record with that TeacherId1 and TimeTableID. A hit gets the
    /// slot's Top and Height, the teacher's Left and Width, and its lesson colour. A miss adds an
    /// empty cell with the same bounds to nullTabels. Only the first match per pair is positioned
    /// here. The returned list is the service's own list, changed in place.
    /// </summary>
    public List<UILessonTable> GetWeekTables(
      int classId,
      int LessonId,
      out List<UiTime> uiTimes,
      out List<UiTeacher> uiTeachers,
      out Dictionary<int, Color> uiLessons,
      out List<UILessonTable> nullTabels)
    {
      nullTabels = new List<UILessonTable>();
      List<UILessonTable> tables = this.objUiServeice.GetAllLessonTableTeacher(classId, (int) byte.MaxValue, LessonId, out uiLessons, out uiTimes, out uiTeachers);
      foreach (UiTime uiTime in uiTimes)
      {
        UiTime time = uiTime;
        foreach (UiTeacher uiTeacher in uiTeachers)
        {
          UiTeacher t = uiTeacher;
          // A linear scan per cell, so the work grows as slots × teachers × records.
          UILessonTable table = tables.FirstOrDefault<UILessonTable>((Func<UILessonTable, bool>) (b => b.TeacherId1 == t.TeacherId && b.TimeTableID == time.TimeTableId));
          if (table == null)
          {
            nullTabels.Add(new UILessonTable()
            {
              PanelTop = time.Top,
              PanelHeigth = time.Height,
              PanelLeft = t.Left,
              PanelWidth = t.Width,
              TimeTableID = time.TimeTableId,
              TeacherId1 = t.TeacherId,
              IsNullTable = true
            });
          }
          else
          {
            table.PanelTop = time.Top;
            table.PanelHeigth = time.Height;
            table.PanelLeft = t.Left;
            table.PanelWidth = t.Width;
            // Throws KeyNotFoundException if the service returned no colour for this LessonId.
            table.Color = uiLessons[table.LessonId];
            table.IsNullTable = false;
          }
        }
      }
      return tables;
    }

    public List<LessonesInfo> GetUiLessonesInfo(int classId, int iWeeOrDay)
    {
      return this.objUiServeice.GetUiLessonesInfo(classId, iWeeOrDay);
    }

    public int UpdateStudentById(
      int ltStudnetId,
      int LessonTableId)
    {
      return this.objUiServeice.UpdateStudentById(ltStudnetId, LessonTableId);
    }

    public int DeleteStudentById(int LtStudnetId)
    {
      return this.objUiServeice.DeleteStudentById(LtStudnetId);
    }

    public bool IsStudent(string LessonTableId, string LtStudnetId)
    {
      return this.objUiServeice.IsStudent(LessonTableId, LtStudnetId);
    }

    public UILessonTable GetLessonTableTeacherAndTime(
      int ClassId,
      int TimeTableId,
      int TeacherId1,
      int iWeekOrDay)
    {
      return this.objUiServeice.GetLessonTableTeacherAndTime(ClassId, TimeTableId, TeacherId1, iWeekOrDay);
    }

    public UILessonTable GetLessonTableTeacherById(int lessonTableId)
    {
      return this.objUiServeice.GetLessonTableTeacherById(lessonTableId);
    }

    /// <summary>
    /// Day-view variant. It loads records with 0 as the second service argument and builds
    /// per-teacher headers (returned as uiTeachers) and per-day labels from the loaded records. It
    /// then replaces the list with one copy per set day bit and positions those copies against each
    /// slot and label. Placeholders carry the label's teacher id but leave WeekNum unset.
    /// </summary>
    public List<UILessonTable> GetDayTables(
      int classId,
      int LessonId,
      out List<UiTime> uiTimes,
      out List<UiTeacher> uiTeachers,
      out List<UiTeacher> uiDayLable,
      out Dictionary<int, Color> uiLessons,
      out List<UILessonTable> nullTabels)
    {
      nullTabels = new List<UILessonTable>();
      List<UiTeacher> weekTeachers = new List<UiTeacher>();
      List<UILessonTable> table = this.objUiServeice.GetAllLessonTableTeacher(classId, 0, LessonId, out uiLessons, out uiTimes, out weekTeachers);
      // Column layout is computed from the records as loaded, before they are split into per-day
      // copies.
      uiTeachers = this.WeekToDayTeacher(table, weekTeachers, out uiDayLable);
      table = this.WeekToDayTable(table);
      foreach (UiTime time in uiTimes)
      {
        foreach (UiTeacher dayLabel in uiDayLable)
        {
          // Labels encode "teacherId-dayBit" in TeacherName (see WeekToDayTeacher), and splitting
          // on '-' recovers both values. For example, "12-4" gives teacher 12 and day bit 4, which
          // is matched against WeekNum.
          int teacherid = Convert.ToInt32(dayLabel.TeacherName.Split('-')[0]);
          int weekNum = Convert.ToInt32(dayLabel.TeacherName.Split('-')[1]);
          UILessonTable instances = table.FirstOrDefault<UILessonTable>((Func<UILessonTable, bool>) (b => b.TeacherId1 == teacherid && b.WeekNum == weekNum && b.TimeTableID == time.TimeTableId));
          if (instances == null)
          {
            nullTabels.Add(new UILessonTable()
            {
              PanelTop = time.Top,
              PanelHeigth = time.Height,
              PanelLeft = dayLabel.Left,
              PanelWidth = dayLabel.Width,
              TimeTableID = time.TimeTableId,
              TeacherId1 = dayLabel.TeacherId,
              IsNullTable = true
            });
          }
          else
          {
            instances.PanelTop = time.Top;
            instances.PanelHeigth = time.Height;
            instances.PanelLeft = dayLabel.Left;
            instances.PanelWidth = dayLabel.Width;
            instances.Color = uiLessons[instances.LessonId];
            instances.IsNullTable = false;
          }
        }
      }
      return table;
    }

    /// <summary>
    /// Expands each record into one copy per set bit among its seven low WeekOrDay bits, with
    /// WeekNum set to the bit value rather than an index. For example, WeekOrDay 5 (binary 101)
    /// gives copies with WeekNum 1 and 4. A value of 0, or one with only higher bits set, yields no
    /// copies. Layout and Color are not copied, because GetDayTables sets them afterwards.
    /// </summary>
    private List<UILessonTable> WeekToDayTable(List<UILessonTable> list)
    {
      List<UILessonTable> uiLessonTableList = new List<UILessonTable>();
      foreach (UILessonTable uiLessonTable in list)
      {
        int dayBit = 1;
        for (int index = 0; index < 7; ++index)
        {
          if ((uiLessonTable.WeekOrDay & dayBit) == dayBit)
          {
            UILessonTable uiLbTable = new UILessonTable()
            {
              LessonTableId = uiLessonTable.LessonTableId,
              ClassId = uiLessonTable.ClassId,
              TimeTableID = uiLessonTable.TimeTableID,
              WeekOrDay = uiLessonTable.WeekOrDay,
              LTClassName = uiLessonTable.LTClassName,
              TeacherId1 = uiLessonTable.TeacherId1,
              TeacherId2 = uiLessonTable.TeacherId2,
              LPProportion1 = uiLessonTable.LPProportion1,
              LPProportion2 = uiLessonTable.LPProportion2,
              LessonId = uiLessonTable.LessonId,
              LessonNum = uiLessonTable.LessonNum,
              PlanSchoolNum = uiLessonTable.PlanSchoolNum,
              ActualSchoolNum = uiLessonTable.ActualSchoolNum,
              LessonPeriod = uiLessonTable.LessonPeriod,
              LastDate = uiLessonTable.LastDate,
              NextDate = uiLessonTable.NextDate,
              WeekNum = dayBit,
              StudendList = uiLessonTable.StudendList,
              IsNullTable = false
            };
            uiLessonTableList.Add(uiLbTable);
          }
          dayBit <<= 1;
        }
      }
      return uiLessonTableList;
    }

    /// <summary>
    /// Lays out day-view columns left to right from position 20. For each teacher, it ORs the
    /// WeekOrDay values of all records with that TeacherId1. It then adds one label per set low
    /// bit, each as wide as the teacher with a 2-unit gap, and finally adds a header spanning those
    /// labels.
    /// </summary>
    private List<UiTeacher> WeekToDayTeacher(
      List<UILessonTable> list,
      List<UiTeacher> uiTeachers,
      out List<UiTeacher> uiDayLable)
    {
      int currentLeft = 20;
      uiDayLable = new List<UiTeacher>();
      List<UiTeacher> uiTeacherList = new List<UiTeacher>();
      foreach (UiTeacher uiTeacher in uiTeachers)
      {
        UiTeacher item = uiTeacher;
        IEnumerable<int> ints = ((IEnumerable<UILessonTable>) list.Where<UILessonTable>((Func<UILessonTable, bool>) (g => g.TeacherId1 == item.TeacherId)).ToList<UILessonTable>()).Select<UILessonTable, int>((Func<UILessonTable, int>) (g => g.WeekOrDay));
        int weekMask = 0;
        foreach (int weekOrDay in ints)
          weekMask |= weekOrDay;
        int dayBit = 1;
        int totalWidth = 0;
        int left = currentLeft;
        for (int index = 0; index < 7; ++index)
        {
          if ((weekMask & dayBit) == dayBit)
          {
            uiDayLable.Add(new UiTeacher()
            {
              TeacherId = item.TeacherId,
              TeacherName = string.Format("{0}-{1}", (object) item.TeacherId, (object) dayBit),
              Left = currentLeft,
              Width = item.Width
            });
            // Example: Width 50 with mask 5 gives labels at 20 and 72 and a header with Left 20
            // and Width 102. After the +10 below, the next teacher starts at 134.
            currentLeft += item.Width + 2;
            totalWidth += item.Width + 2;
          }
          dayBit <<= 1;
        }
        // A teacher with no matching records gets no labels and a header of width -2, but still
        // moves currentLeft on by 10.
        uiTeacherList.Add(new UiTeacher()
        {
          TeacherId = item.TeacherId,
          TeacherName = item.TeacherName,
          Left = left,
          Width = totalWidth - 2
        });
        currentLeft += 10;
      }
      return uiTeacherList;
    }
  }
}
