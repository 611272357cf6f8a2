/*
 * Passes resource type insert, update, delete and listing to one ResourceTypeService per manager
 * and returns its results unchanged.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
  public class ResourceTypeManager
  {
    private ResourceTypeService resourcetypeService = new ResourceTypeService();

    public int InsertResourceType(ResourceType model)
    {
      return this.resourcetypeService.InsertResourceType(model);
    }

    public int UpdateResourceTypeById(ResourceType model)
    {
      return this.resourcetypeService.UpdateResourceTypeById(model);
    }

    public int DeleteResourceType(int primaryKey)
    {
      return this.resourcetypeService.DeleteResourceType(primaryKey);
    }

    /// <summary>
    /// NodeType is passed through as a filter value. The manager gives it no range or meaning of
    /// its own.
    /// </summary>
    public List<ResourceType> GetAllResourceType(int NodeType)
    {
      return this.resourcetypeService.GetAllResourceType(NodeType);
    }
  }
}
