/*
 * Passes SI CD management records to one SiCDManagementService per manager. It lists, inserts,
 * updates and deletes them and returns every result unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class SiCdManager
  {
    private SiCDManagementService objSiCDManagementService = new SiCDManagementService();

    public List<SiCDManagement> GetAllSiCDManagement(int StudentId)
    {
      return this.objSiCDManagementService.GetAllSiCDManagement(StudentId);
    }

    /// <summary>
    /// Takes the whole model rather than a key. Which fields identify the row to delete is decided
    /// by the service.
    /// </summary>
    public int DeleteSiCDManagement(SiCDManagement model)
    {
      return this.objSiCDManagementService.DeleteSiCDManagement(model);
    }

    public int UpdateSiCDManagement(SiCDManagement model)
    {
      return this.objSiCDManagementService.UpdateSiCDManagement(model);
    }

    public int InsertSiCDManagement(SiCDManagement model)
    {
      return this.objSiCDManagementService.InsertSiCDManagement(model);
    }

    /// <summary>
    /// A second per-student query, distinct from GetAllSiCDManagement. Its filter lives in the
    /// service.
    /// </summary>
    public List<SiCDManagement> GetStartSiCDManagement(int StudentId)
    {
      return this.objSiCDManagementService.GetStartSiCDManagement(StudentId);
    }
  }
}
