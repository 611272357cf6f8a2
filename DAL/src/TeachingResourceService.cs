/*
 * Reads and writes TeachingResource rows, each placed under a ResourceType node by NodeId and
 * identified by ResourceId. The write statements themselves keep ResourceEncoding and ResourceKey
 * from repeating across the table. Both inserts and the update put the duplicate check inside the
 * same SQL batch, so a clash shows up in the statement's own outcome (a -1 row, or no row
 * changed). One insert overload also marks a SiTeachingResource row as added by a named teacher.
 * Reads go through SQLHelper.GetReader and map columns into TeachingResource objects, giving null
 * or an empty list when nothing matches.
 */
using System; 
using System.Collections.Generic; 
using System.Data.SqlClient;
using Models; 

 namespace DAL 
 { 
    public class TeachingResourceService
    { 
        /// <summary> 
        /// 新增一条数据 
        /// </summary> 

        public int InsertTeachingResource(TeachingResource model)
        {
        // A row is inserted only when no existing row has the same ResourceEncoding or the same
        // ResourceKey; either match alone blocks it. The batch then selects the new identity, or
        // -1 on a clash; what reaches the caller is whatever SQLHelper.Update makes of that batch.
        string strSql = @"
                        IF NOT EXISTS (SELECT 1 FROM TeachingResource WHERE ResourceEncoding = @ResourceEncoding  OR ResourceKey = @ResourceKey)
                        BEGIN
                            INSERT INTO TeachingResource (NodeId, ResourceEncoding, ResourceKey,  ResourceContent) 
                            VALUES (@NodeId, @ResourceEncoding, @ResourceKey,  @ResourceContent)
                            SELECT SCOPE_IDENTITY()
                        END
                        ELSE
                        BEGIN
                            SELECT -1
                        END";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeId",model.NodeId),
            new SqlParameter("@ResourceEncoding",model.ResourceEncoding),
            new SqlParameter("@ResourceKey",model.ResourceKey),
            new SqlParameter("@ResourceContent",model.ResourceContent)
        }; 
        return SQLHelper.Update(strSql, pars); 
        }
        /// <summary>
        /// Same duplicate rule as the other overload, but after a successful insert it also stamps
        /// the SiTeachingResource row chosen by SiResourceId with TeacherName as AddName, the
        /// server's current time and ResourceType 1.
        /// </summary>
        public int InsertTeachingResource(TeachingResource model,string TeacherName,int SiResourceId)
        {
            // SCOPE_IDENTITY() is read after the UPDATE, which creates no identity value, so it
            // still reports the ResourceId made by the INSERT in this batch. On a clash neither
            // the insert nor the SiTeachingResource update runs.
            string strSql = @"
                        DECLARE @ResourceEncodingValue NVARCHAR(50)
                        SET @ResourceEncodingValue = (SELECT ResourceEncoding FROM TeachingResource WHERE ResourceEncoding = @ResourceEncoding  OR ResourceKey = @ResourceKey )

                        IF @ResourceEncodingValue IS NOT NULL
                        BEGIN
                            SELECT -1 AS Result
                        END
                        ELSE
                        BEGIN
                            INSERT INTO TeachingResource (NodeId, ResourceEncoding, ResourceKey, ResourceContent)
                            VALUES (@NodeId, @ResourceEncoding, @ResourceKey,  @ResourceContent)

                            UPDATE SiTeachingResource
                            SET AddName = @AddName, AddDate = getdate(), ResourceType =1
                            WHERE SiResourceId = @SiResourceId

                            SELECT SCOPE_IDENTITY() AS Result
                        END
                    ";
            SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeId",model.NodeId),
            new SqlParameter("@ResourceEncoding",model.ResourceEncoding),
            new SqlParameter("@ResourceKey",model.ResourceKey),
            new SqlParameter("@ResourceContent",model.ResourceContent),
            new SqlParameter("@AddName",TeacherName),
            new SqlParameter("@SiResourceId",SiResourceId)
        };
            return SQLHelper.Update(strSql, pars);
        }

        /// <summary> 
        /// 更新一条数据 
        /// </summary> 

        public int UpdateTeachingResourceById(TeachingResource model)
        {
        // The update applies only if no other row already uses the new encoding or key. Example:
        // row 5 keeping its own encoding A still updates, because row 5 itself is excluded by
        // ResourceId <> @ResourceId; if row 7 holds key K and row 5 is given key K, no row
        // changes.
        string strSql = "UPDATE TeachingResource " +
                            "SET NodeId = @NodeId, ResourceEncoding = @ResourceEncoding, ResourceKey = @ResourceKey, ResourceContent = @ResourceContent " +
                            "WHERE ResourceId = @ResourceId " +
                            "AND NOT EXISTS ( " +
                                "SELECT 1 " +
                                "FROM TeachingResource " +
                                "WHERE (ResourceEncoding = @ResourceEncoding OR ResourceKey = @ResourceKey) " +
                                "AND ResourceId <> @ResourceId" +
                            ")";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@NodeId",model.NodeId),
            new SqlParameter("@ResourceEncoding",model.ResourceEncoding),
            new SqlParameter("@ResourceKey",model.ResourceKey),
            new SqlParameter("@ResourceContent",model.ResourceContent),
            new SqlParameter("@ResourceId",model.ResourceId)
        }; 
        return SQLHelper.Update(strSql, pars); 
        }
        /// <summary> 
        /// 删除一条数据 
        /// </summary> 

        public int DeleteTeachingResource(int primaryKey)
        {
        // Deletes by ResourceId only; nothing else tied to the resource is removed by this
        // statement.
        string strSql = "delete from TeachingResource where ResourceId=@ResourceId";
        SqlParameter[] pars = new SqlParameter[]{
            new SqlParameter("@ResourceId", primaryKey)	
        };
        return SQLHelper.Update(strSql, pars);
        }


        /// <summary> 
        /// 根据节点得到所有教学资源 
        /// </summary> 
        /// <param name="NodeId"></param> 
        /// <returns></returns> 
        public List<TeachingResource> GetAllTeachingResource(int NodeId)
        { 
            // ResourceLink and ResourceLock are read here, though neither insert nor the update
            // writes them.
            string strSql = "select ResourceId,NodeId,ResourceEncoding,ResourceKey,ResourceLink,ResourceContent,ResourceLock from TeachingResource where NodeId=@NodeId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@NodeId", NodeId)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            List<TeachingResource> resourceTypes = new List<TeachingResource>();
            // The finally block closes the reader even when a row fails to convert, e.g. a NULL
            // ResourceLock, which makes Convert.ToInt32 throw.
            try
            {
            while (reader.Read())
            { 
                resourceTypes.Add(new TeachingResource 
                {
                ResourceId=Convert.ToInt32(reader["ResourceId"]),
                NodeId=Convert.ToInt32(reader["NodeId"]),
                ResourceEncoding=reader["ResourceEncoding"].ToString(),
                ResourceKey=reader["ResourceKey"].ToString(),
                ResourceLink=reader["ResourceLink"].ToString(),
                ResourceContent=reader["ResourceContent"].ToString(),
                    ResourceLock = Convert.ToInt32(reader["ResourceLock"]),
                }); 
            } 
            }
            finally
            {
                reader.Close(); 
            }
            return resourceTypes; 
        }
        public TeachingResource GetTeachingResourceByID(int ResourceId)
        {
            string strSql = "select ResourceId,NodeId,ResourceEncoding,ResourceKey,ResourceLink,ResourceContent,ResourceLock  from TeachingResource where ResourceId=@ResourceId";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ResourceId", ResourceId)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            TeachingResource resource = null;
            try
            {
            // At most the first row is read; when no row has that ResourceId, resource stays null
            // and null is returned.
            if (reader.Read())
            {
                resource = new TeachingResource
                {
                    ResourceId = Convert.ToInt32(reader["ResourceId"]),
                    NodeId = Convert.ToInt32(reader["NodeId"]),
                    ResourceEncoding = reader["ResourceEncoding"].ToString(),
                    ResourceKey = reader["ResourceKey"].ToString(),
                    ResourceLink = reader["ResourceLink"].ToString(),
                    ResourceContent = reader["ResourceContent"].ToString(),
                    ResourceLock = Convert.ToInt32(reader["ResourceLock"]),
                };
            }
            }
            finally
            {
                reader.Close();
            }
            return resource; 
        }
        public TeachingResource GetTeachingResourceByKey(string ResourceEncoding)
        {
            // LIKE treats % and _ in the argument as wildcards, so a caller can pass a pattern;
            // without them it acts as an exact match on ResourceEncoding. Only the first matching
            // row is read, and with no ORDER BY the server decides which row that is.
            string strSql = "select ResourceId,NodeId,ResourceEncoding,ResourceKey,ResourceLink,ResourceContent,ResourceLock  from TeachingResource where ResourceEncoding like @ResourceEncoding";
            SqlParameter[] pars = new SqlParameter[]{
                new SqlParameter("@ResourceEncoding", ResourceEncoding)
            };
            var reader = SQLHelper.GetReader(strSql, pars);
            TeachingResource resource = null;
            // When nothing matches, resource stays null and null is returned.
            if (reader.Read())
            {
                resource = new TeachingResource
                {
                    ResourceId = Convert.ToInt32(reader["ResourceId"]),
                    NodeId = Convert.ToInt32(reader["NodeId"]),
                    ResourceEncoding = reader["ResourceEncoding"].ToString(),
                    ResourceKey = reader["ResourceKey"].ToString(),
                    ResourceLink = reader["ResourceLink"].ToString(),
                    ResourceContent = reader["ResourceContent"].ToString(),
                    ResourceLock = Convert.ToInt32(reader["ResourceLock"]),
                };
            }
            reader.Close();
            return resource;
        }
        }
 }
