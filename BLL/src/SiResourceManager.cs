/*
 * Passes SI teaching resource insert, two kinds of update, delete and per-teacher listing to one
 * SiResourceService per manager. Each result is returned unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class SiResourceManager
  {
    private SiResourceService objSiResourceService = new SiResourceService();

    public int InsertSiTeachingResource(SiTeachingResource model)
    {
      return this.objSiResourceService.InsertSiTeachingResource(model);
    }

    public int UpdateSiTeachingResourceById(SiTeachingResource model)
    {
      return this.objSiResourceService.UpdateSiTeachingResourceById(model);
    }

    /// <summary>
    /// This is a separate service call from UpdateSiTeachingResourceById. Which columns each one
    /// writes is decided by the service.
    /// </summary>
    public int UpdateAddInfoById(SiTeachingResource model)
    {
      return this.objSiResourceService.UpdateAddInfoById(model);
    }

    public int DeleteSiTeachingResource(int primaryKey)
    {
      return this.objSiResourceService.DeleteSiTeachingResource(primaryKey);
    }

    /// <summary>
    /// Both ids are passed through as filters. No range check happens here.
    /// </summary>
    public List<SiTeachingResource> GetAllSiTeachingResource(
      int TeacherId,
      int ResourceType)
    {
      return this.objSiResourceService.GetAllSiTeachingResource(TeacherId, ResourceType);
    }
  }
}
