/*
 * Maintains the category nodes of the target library in TargetLibraryType: insert, update and
 * delete by NodeId, and a list of every node of one NodeType. Nodes form a tree through ParentId.
 * SortOrder is nullable: it becomes DBNull on write and null again on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 目标库分类数据访问类
    /// </summary>
    public class TargetLibraryTypeService
    {

        /// <summary>
        /// 增加记录的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertTargetLibraryType(TargetLibraryType model)
        {

            string strSQL = "insert into TargetLibraryType(NodeName,NodeType,ParentId,SortOrder) values (@NodeName,@NodeType,@ParentId,@SortOrder)";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeName", model.NodeName),
                 new SqlParameter("@NodeType", model.NodeType),
                 new SqlParameter("@ParentId", model.ParentId),
                 new SqlParameter("@SortOrder", (object)model.SortOrder ?? DBNull.Value)
            };

            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 更新记录的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateTargetLibraryTypeById(TargetLibraryType model)
        {

            // The whole node is rewritten, including ParentId and NodeType, so this call can also
            // move a node under another parent.
            string strSQL = "update TargetLibraryType set NodeName=@NodeName,NodeType=@NodeType,ParentId=@ParentId,SortOrder=@SortOrder " +
                            " where NodeId=@NodeId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeName", model.NodeName),
                 new SqlParameter("@NodeType", model.NodeType),
                 new SqlParameter("@ParentId", model.ParentId),
                 new SqlParameter("@SortOrder", (object)model.SortOrder ?? DBNull.Value),
                 new SqlParameter("@NodeId", model.NodeId)
            };

            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 根据主键删除记录的方法
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public int DeleteTargetLibraryType(int primaryKey)
        {

            // Only this node's row is removed. Child nodes that point at it through ParentId, and
            // targets that use its NodeId, are not changed by this statement.
            string strSQL = "delete from TargetLibraryType where NodeId=@NodeId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeId", primaryKey)
            };

            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 获得指定类型全部记录的方法
        /// </summary>
        /// <returns></returns>
        public List<TargetLibraryType> GetAllTargetLibraryType(int NoteType)
        {

            // Ordering by ParentId, then SortOrder, keeps siblings together and in their set
            // order. NodeType is used to filter but is not selected, so it stays at its default on
            // the returned objects.
            string strSQL = "select NodeId,NodeName,ParentId,SortOrder from TargetLibraryType where NodeType=@NodeType order by ParentId, SortOrder";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeType", NoteType)
            };

            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TargetLibraryType> models = new List<TargetLibraryType>();

            try
            {
                while (idataReader.Read())
                {
                    models.Add(new TargetLibraryType()
                    {
                        NodeId = (int)idataReader["NodeId"],
                        NodeName = idataReader["NodeName"].ToString(),
                        ParentId = (int)idataReader["ParentId"],
                        SortOrder = idataReader["SortOrder"] as int?
                    });
                }
            }
            finally
            {
                idataReader.Close();
            }

            return models;
        }

    }
}
