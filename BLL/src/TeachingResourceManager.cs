using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  /// <summary>
  /// Passes teaching resource insert, update, delete and lookups by node, id or key to one
  /// TeachingResourceService per manager. Results are returned unchanged.
  /// </summary>
  public class TeachingResourceManager
  {
    private TeachingResourceService teachingresourceService = new TeachingResourceService();

    public int InsertTeachingResource(TeachingResource model)
    {
      return this.teachingresourceService.InsertTeachingResource(model);
    }

    /// <summary>
    /// Overload taking a teacher name and an SI resource id along with the model. How these link
    /// the new row is decided by the service.
    /// </summary>
    public int InsertTeachingResource(
      TeachingResource model,
      string TeacherName,
      int SiResourceId)
    {
      return this.teachingresourceService.InsertTeachingResource(model, TeacherName, SiResourceId);
    }

    public int UpdateTeachingResourceById(TeachingResource model)
    {
      return this.teachingresourceService.UpdateTeachingResourceById(model);
    }

    public int DeleteTeachingResource(int primaryKey)
    {
      return this.teachingresourceService.DeleteTeachingResource(primaryKey);
    }

    public List<TeachingResource> GetAllTeachingResource(int NodeId)
    {
      return this.teachingresourceService.GetAllTeachingResource(NodeId);
    }

    /// <summary>
    /// Looks up by numeric id. GetTeachingResourceByKey below looks up by string key.
    /// </summary>
    public TeachingResource GetTeachingResourceByID(int ResourceId)
    {
      return this.teachingresourceService.GetTeachingResourceByID(ResourceId);
    }

    /// <summary>
    /// The key string is passed through untouched, so its format is set by the service.
    /// </summary>
    public TeachingResource GetTeachingResourceByKey(string ResourceKey)
    {
      return this.teachingresourceService.GetTeachingResourceByKey(ResourceKey);
    }
  }
}
