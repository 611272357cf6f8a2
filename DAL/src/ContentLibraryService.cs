/*
 * Reads and writes rows of the ContentLibrary table, each item filed under a NodeId. Insert and
 * update share one parameter builder, and delete binds only the key. The listing joins
 * ContentLibraryType to add each item's node name. Every statement goes through SQLHelper; the
 * listing opens a reader from it and closes it once all rows have been copied into models.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 内容库数据访问类
    /// </summary>
    public class ContentLibraryService
    {
        private SqlParameter[] GetParameters(ContentLibrary model)
        {
            return new SqlParameter[]{
                new SqlParameter("@NodeId",(object)model.NodeId ?? DBNull.Value),
                new SqlParameter("@ContentEncoding",model.ContentEncoding),
                new SqlParameter("@ContentName",model.ContentName),
                new SqlParameter("@ContentStage",(object)model.ContentStage ?? DBNull.Value),
                new SqlParameter("@ContentGrade",(object)model.ContentGrade ?? DBNull.Value),
                new SqlParameter("@ContentCount",model.ContentCount ?? 0),
                new SqlParameter("@ContentId",model.ContentId)
            };
        }
        //增加
        public int InsertContentLibrary(ContentLibrary model)
        {
            string strSql = "insert into ContentLibrary(NodeId,ContentEncoding,ContentName,ContentStage,ContentGrade,ContentCount) values (@NodeId,@ContentEncoding,@ContentName,@ContentStage,@ContentGrade,@ContentCount)";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        //编辑
        public int UpdateContentLibraryById(ContentLibrary model)
        {
            string strSql = "update ContentLibrary set NodeId=@NodeId,ContentEncoding=@ContentEncoding,ContentName=@ContentName,ContentStage=@ContentStage,ContentGrade=@ContentGrade,ContentCount=@ContentCount where ContentId=@ContentId";
            return SQLHelper.Update(strSql, GetParameters(model));
        }
        /// <summary>
        /// 删除内容
        /// </summary>
        public int DeleteContentLibrary(int primaryKey)
        {
            string strSql = "delete from ContentLibrary where ContentId=@ContentId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ContentId", primaryKey)
            };
            return SQLHelper.Update(strSql, pars);
        }
        /// <summary>
        /// 获取节点下的所有内容
        /// </summary>
        public List<ContentLibrary> GetAllContentLibrary(int NodeId)
        {
            // The left join keeps items whose NodeId has no ContentLibraryType row; their NodeName
            // reads as DBNull and becomes an empty string below. Results are ordered by the
            // ContentEncoding text, not by id.
            string strSql = "select ContentId,ContentLibrary.NodeId,NodeName,ContentEncoding,ContentName,ContentStage,ContentGrade,ContentCount from ContentLibrary";
            strSql += " left join ContentLibraryType on ContentLibraryType.NodeId=ContentLibrary.NodeId where ContentLibrary.NodeId=@NodeId order by ContentEncoding";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@NodeId", NodeId)
            };
            SqlDataReader reader = SQLHelper.GetReader(strSql, pars);
            List<ContentLibrary> list = new List<ContentLibrary>();
            while (reader.Read())
            {
                // The as int? conversion turns a DBNull column into null instead of throwing, so
                // unset stage, grade and count come back as null while the other columns are cast
                // directly.
                list.Add(new ContentLibrary()
                {
                    ContentId = (int)reader["ContentId"],
                    NodeId = (int)reader["NodeId"],
                    NodeName = reader["NodeName"].ToString(),
                    ContentEncoding = reader["ContentEncoding"].ToString(),
                    ContentName = reader["ContentName"].ToString(),
                    ContentStage = reader["ContentStage"] as int?,
                    ContentGrade = reader["ContentGrade"] as int?,
                    ContentCount = reader["ContentCount"] as int?
                });
            }
            reader.Close();
            return list;
        }
    }
}
