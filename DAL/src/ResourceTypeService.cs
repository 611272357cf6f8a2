/*
 * Reads and writes rows of the ResourceType table, a tree of nodes keyed by NodeId with ParentId
 * links and a SortOrder, grouped by NodeType. Each write builds a parameterized statement and
 * returns whatever SQLHelper.Update gives back for it. The read opens a reader through
 * SQLHelper.GetReader and maps every row into a ResourceType object.
 */
using System; 
using System.Collections.Generic; 
using System.Data.SqlClient;
using Models; 

 namespace DAL 
 { 
    /// <summary>
    /// Holds no state; each method builds and runs its own single statement, so calls need no
    /// particular order.
    /// </summary>
    public class ResourceTypeService
    { 
        /// <summary> 
        /// 新增一条数据 
        /// </summary> 

        public int InsertResourceType(ResourceType model)
        {
        // NodeId is left out of the insert, so model.NodeId is ignored here and the row's NodeId
        // is set on the database side.
        string strSql = "insert into ResourceType(NodeType,NodeName,ParentId,SortOrder) values (@NodeType,@NodeName,@ParentId,@SortOrder)";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeType",model.NodeType),
            new SqlParameter("@NodeName",model.NodeName),
            new SqlParameter("@ParentId",model.ParentId),
            new SqlParameter("@SortOrder",model.SortOrder)
        }; 
        return SQLHelper.Update(strSql, pars); 
        }




        /// <summary> 
        /// 更新一条数据 
        /// </summary> 

        public int UpdateResourceTypeById(ResourceType model)
        {
        // Every column but NodeId is overwritten from the model; a NodeId that matches no row
        // changes nothing.
        string strSql = "update ResourceType set NodeType=@NodeType,NodeName=@NodeName,ParentId=@ParentId,SortOrder=@SortOrder " + " where NodeId=@NodeId";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeType",model.NodeType),
            new SqlParameter("@NodeName",model.NodeName),
            new SqlParameter("@ParentId",model.ParentId),
            new SqlParameter("@SortOrder",model.SortOrder),
            new SqlParameter("@NodeId",model.NodeId)
        }; 
        return SQLHelper.Update(strSql, pars); 
        }
        /// <summary> 
        /// 删除一条数据 
        /// </summary> 

        public int DeleteResourceType(int primaryKey)
        {
        // Only this ResourceType row is removed; rows whose ParentId points at it are not touched
        // by this statement.
        string strSql = "delete from ResourceType where NodeId=@NodeId";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeId", primaryKey)	
        };
        return SQLHelper.Update(strSql, pars);
        }


        /// <summary> 
        /// 根据节点类型得到所有资源类型 
        /// </summary> 
        /// <param name="NodeType"></param> 
        /// <returns></returns> 
        public List<ResourceType> GetAllResourceType(int NodeType)
        { 
            // Sorting by ParentId then SortOrder keeps siblings together in display order, e.g.
            // rows (ParentId 3, SortOrder 1), (0, 2), (0, 1) come back as (0, 1), (0, 2), (3, 1).
            string strSql = "select NodeId,NodeType,NodeName,ParentId,SortOrder from ResourceType where NodeType=@NodeType " + " order by ParentId, SortOrder";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@NodeType", NodeType)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            List<ResourceType> resourceTypes = new List<ResourceType>();
            while (reader.Read())
            { 
                // Convert.ToInt32 throws on a NULL column, so NodeId, NodeType, ParentId and
                // SortOrder must all hold values for the read to succeed.
                resourceTypes.Add(new ResourceType 
                {
                NodeId=Convert.ToInt32(reader["NodeId"]),
                NodeType=Convert.ToInt32(reader["NodeType"]),
                NodeName=reader["NodeName"].ToString(),
                ParentId=Convert.ToInt32(reader["ParentId"]),
                SortOrder=Convert.ToInt32(reader["SortOrder"])
                }); 
            } 
            reader.Close(); 
            return resourceTypes; 
        }
        }
 }
