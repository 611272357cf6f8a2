using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  /// <summary>
  /// Passes target library type insert, update, delete and listing to one TargetLibraryTypeService
  /// per manager. Every result is returned as the service gives it.
  /// </summary>
  public class TargetLibraryTypeManager
  {
    private TargetLibraryTypeService targetlibrarytypeService = new TargetLibraryTypeService();

    public int InsertTargetLibraryType(TargetLibraryType model)
    {
      return this.targetlibrarytypeService.InsertTargetLibraryType(model);
    }

    public int UpdateTargetLibraryTypeById(TargetLibraryType model)
    {
      return this.targetlibrarytypeService.UpdateTargetLibraryTypeById(model);
    }

    public int DeleteTargetLibraryType(int primaryKey)
    {
      return this.targetlibrarytypeService.DeleteTargetLibraryType(primaryKey);
    }

    /// <summary>
    /// NoteType is forwarded as the listing filter. Any range or meaning is left to the service.
    /// </summary>
    public List<TargetLibraryType> GetAllTargetLibraryType(int NoteType)
    {
      return this.targetlibrarytypeService.GetAllTargetLibraryType(NoteType);
    }
  }
}
