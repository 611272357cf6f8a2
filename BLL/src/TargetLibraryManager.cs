using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  /// <summary>
  /// Passes target library insert, update, delete and two kinds of listing to one
  /// TargetLibraryService per manager. The results are returned unchanged.
  /// </summary>
  public class TargetLibraryManager
  {
    private TargetLibraryService targetLibraryService = new TargetLibraryService();

    public int InsertTargetLibrary(TargetLibrary model)
    {
      return this.targetLibraryService.InsertTargetLibrary(model);
    }

    public int UpdateTargetLibraryById(TargetLibrary model)
    {
      return this.targetLibraryService.UpdateTargetLibraryById(model);
    }

    public int DeleteTargetLibrary(int primaryKey)
    {
      return this.targetLibraryService.DeleteTargetLibrary(primaryKey);
    }

    /// <summary>
    /// Overloaded with the string version below. An int argument selects the node-id query and a
    /// string selects the name query.
    /// </summary>
    public List<TargetLibrary> GetAllTargetLibrary(int NodeId)
    {
      return this.targetLibraryService.GetAllTargetLibrary(NodeId);
    }

    public List<TargetLibrary> GetAllTargetLibrary(string TargetLibraryName)
    {
      return this.targetLibraryService.GetAllTargetLibrary(TargetLibraryName);
    }
  }
}
