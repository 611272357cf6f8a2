/*
 * Maintains the ContentLibraryType table of nodes, each with a type, a name, a parent id and a
 * sort order. Insert and update share one parameter builder, and delete removes a single node by
 * id. The listing returns every node of one type, ordered so that children of the same parent sit
 * together in SortOrder sequence.
 */
using Models;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 内容库分类数据访问类
    /// </summary>
    public class ContentLibraryTypeService
    {
        private SqlParameter[] GetParameters(ContentLibraryType model)
        {
            return new SqlParameter[]{
                new SqlParameter("@NodeType",model.NodeType),
                new SqlParameter("@NodeName",model.NodeName),
                new SqlParameter("@ParentId",model.ParentId ?? 0),
                new SqlParameter("@SortOrder",model.SortOrder ?? 0),
                new SqlParameter("@NodeId",model.NodeId)
            };
        }
        /// <summary>
        /// 增加
        /// </summary>
        public int InsertContentLibraryType(ContentLibraryType model)
        {
            string strSql = "insert into ContentLibraryType(NodeType,NodeName,ParentId,SortOrder) values (@NodeType,@NodeName,@ParentId,@SortOrder)";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 编辑
        /// </summary>
        public int UpdateContentLibraryTypeById(ContentLibraryType model)
        {
            string strSql = "update ContentLibraryType set NodeType=@NodeType,NodeName=@NodeName,ParentId=@ParentId,SortOrder=@SortOrder where NodeId=@NodeId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteContentLibraryType(int primaryKey)
        {
            // Only the node row is deleted; no statement in this class touches ContentLibrary rows
            // that still carry this NodeId.
            string strSql = "delete from ContentLibraryType where NodeId=@NodeId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@NodeId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 获取某一类型的所有节点
        /// </summary>
        public List<ContentLibraryType> GetAllContentLibraryType(int NodeType)
        {
            // Sorting by ParentId then SortOrder groups siblings. For example, nodes with
            // parent/order 5/1, 0/2 and 0/1 come back as 0/1, 0/2, 5/1.
            string strSql = "select NodeId,NodeType,NodeName,ParentId,SortOrder from ContentLibraryType where NodeType=@NodeType order by ParentId, SortOrder";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@NodeType", NodeType)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, pars);
            List<ContentLibraryType> list = new List<ContentLibraryType>();
            while (reader.Read())
            {
                list.Add(new ContentLibraryType()
                {
                    NodeId = (int)reader["NodeId"],
                    NodeType = (int)reader["NodeType"],
                    NodeName = reader["NodeName"].ToString(),
                    ParentId = (int?)reader["ParentId"],
                    SortOrder = (int?)reader["SortOrder"]
                });
            }
            reader.Close();
            return list;
        }
    }
}
