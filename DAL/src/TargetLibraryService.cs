/*
 * Reads and writes rows of the TargetLibrary table, with each method building one parameterized
 * statement for SQLHelper. Insert and update write the same seven columns, so UsageCount is never
 * set here. Update and delete key on TargetLibraryId. The two GetAllTargetLibrary overloads share
 * one select, joined to TargetLibraryType for NodeName, and differ only in filter and order: one
 * lists a single category, the other runs a name search ranked by UsageCount. Both close their
 * reader in finally, even when mapping a row throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 目标库数据访问类
    /// </summary>
    public class TargetLibraryService
    {

        /// <summary>
        /// 增加记录的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int InsertTargetLibrary(TargetLibrary model)
        {

            // TargetLibraryId is not in the column list, so its value comes from the database.
            // UsageCount is left out as well.
            string strSQL = "insert into TargetLibrary(NodeId,TargetEncoding,TargetLibraryName,BeginMonthAge,EndMonthAge,TargetStage,TargetGrade) values (@NodeId,@TargetEncoding,@TargetLibraryName,@BeginMonthAge,@EndMonthAge,@TargetStage,@TargetGrade)";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeId", model.NodeId),
                 new SqlParameter("@TargetEncoding", model.TargetEncoding),
                 new SqlParameter("@TargetLibraryName", model.TargetLibraryName),
                 new SqlParameter("@BeginMonthAge", model.BeginMonthAge),
                 new SqlParameter("@EndMonthAge", model.EndMonthAge),
                 new SqlParameter("@TargetStage", model.TargetStage),
                 new SqlParameter("@TargetGrade", model.TargetGrade)
            };

            // Returns whatever SQLHelper.Update reports for this statement.
            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 更新记录的方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateTargetLibraryById(TargetLibrary model)
        {

            // Every listed column is overwritten from model, so the caller must pass a fully
            // loaded object. A field left at its default is written as that default.
            string strSQL = "update TargetLibrary set NodeId=@NodeId,TargetEncoding=@TargetEncoding,TargetLibraryName=@TargetLibraryName,BeginMonthAge=@BeginMonthAge,EndMonthAge=@EndMonthAge,TargetStage=@TargetStage,TargetGrade=@TargetGrade " +
                            " where TargetLibraryId=@TargetLibraryId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeId", model.NodeId),
                 new SqlParameter("@TargetEncoding", model.TargetEncoding),
                 new SqlParameter("@TargetLibraryName", model.TargetLibraryName),
                 new SqlParameter("@BeginMonthAge", model.BeginMonthAge),
                 new SqlParameter("@EndMonthAge", model.EndMonthAge),
                 new SqlParameter("@TargetStage", model.TargetStage),
                 new SqlParameter("@TargetGrade", model.TargetGrade),
                 new SqlParameter("@TargetLibraryId", model.TargetLibraryId)
            };

            // An id that matches no row changes nothing, and the call still completes.
            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 根据主键删除记录的方法
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public int DeleteTargetLibrary(int primaryKey)
        {

            string strSQL = "delete from TargetLibrary where TargetLibraryId=@TargetLibraryId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@TargetLibraryId", primaryKey)
            };

            // Removes only the TargetLibrary row with this key. Rows in other tables that share
            // its TargetEncoding are not touched by this statement.
            return SQLHelper.Update(strSQL, parameterArray);
        }

        /// <summary>
        /// 获得节点下全部记录的方法
        /// </summary>
        /// <returns></returns>
        public List<TargetLibrary> GetAllTargetLibrary(int NodeId)
        {

            // The inner join drops any target whose NodeId has no TargetLibraryType row, so such a
            // target never appears in this list.
            string strSQL = "select TargetLibraryId,TargetLibrary.NodeId,NodeName,TargetEncoding,TargetLibraryName,BeginMonthAge,EndMonthAge,TargetStage,TargetGrade,UsageCount from TargetLibrary inner join TargetLibraryType on TargetLibrary.NodeId=TargetLibraryType.NodeId";
            strSQL += " where TargetLibrary.NodeId=@NodeId";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@NodeId", NodeId)
            };

            // The reader is opened before the try, so if GetReader itself throws there is no
            // reader to close.
            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TargetLibrary> models = new List<TargetLibrary>();
            try
            {

            while (idataReader.Read())
            {
                models.Add(new TargetLibrary()
                {
                    TargetLibraryId = (int)idataReader["TargetLibraryId"],
                    NodeId = (int)idataReader["NodeId"],
                    NodeName = (string)idataReader["NodeName"],
                    TargetEncoding = idataReader["TargetEncoding"].ToString(),
                    TargetLibraryName = idataReader["TargetLibraryName"].ToString(),
                    BeginMonthAge = Convert.ToInt32(idataReader["BeginMonthAge"]),
                    EndMonthAge = Convert.ToInt32(idataReader["EndMonthAge"]),
                    TargetStage = (int)idataReader["TargetStage"],
                    TargetGrade = (int)idataReader["TargetGrade"],
                    UsageCount = (int)idataReader["UsageCount"],
                });
            }
            }
            finally
            {
                idataReader.Close();
            }

            // An unknown NodeId yields an empty list, not null.
            return models;
        }

        public List<TargetLibrary> GetAllTargetLibrary(string TargetLibraryName)
        {

            // Same columns and join as the by-node overload, so both produce identically filled
            // objects.
            string strSQL = "select TargetLibraryId,TargetLibrary.NodeId,NodeName,TargetEncoding,TargetLibraryName,BeginMonthAge,EndMonthAge,TargetStage,TargetGrade,UsageCount from TargetLibrary inner join TargetLibraryType on TargetLibrary.NodeId=TargetLibraryType.NodeId";
            // Ordering by UsageCount descending puts the most-used matching targets first.
            strSQL += " where TargetLibrary.TargetLibraryName like @TargetLibraryName ORDER BY UsageCount DESC";

            SqlParameter[] parameterArray = new SqlParameter[] {
                 new SqlParameter("@TargetLibraryName", "%"+ TargetLibraryName + "%")
            };

            SqlDataReader idataReader = SQLHelper.GetReader(strSQL, parameterArray);
            List<TargetLibrary> models = new List<TargetLibrary>();
            try
            {

            while (idataReader.Read())
            {
                // The mapping repeats the by-node overload field for field, and the same null
                // rules apply to each cast.
                models.Add(new TargetLibrary()
                {
                    TargetLibraryId = (int)idataReader["TargetLibraryId"],
                    NodeId = (int)idataReader["NodeId"],
                    NodeName = (string)idataReader["NodeName"],
                    TargetEncoding = idataReader["TargetEncoding"].ToString(),
                    TargetLibraryName = idataReader["TargetLibraryName"].ToString(),
                    BeginMonthAge = Convert.ToInt32(idataReader["BeginMonthAge"]),
                    EndMonthAge = Convert.ToInt32(idataReader["EndMonthAge"]),
                    TargetStage = (int)idataReader["TargetStage"],
                    TargetGrade = (int)idataReader["TargetGrade"],
                    UsageCount = (int)idataReader["UsageCount"],
                });
            }
            }
            finally
            {
                // Closing in finally releases the reader even if a cast above throws during the
                // loop.
                idataReader.Close();
            }

            return models;
        }
    }
}
