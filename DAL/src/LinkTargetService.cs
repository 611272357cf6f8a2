/*
 * Reads and writes rows of the LinkTarget table, which pairs an AEncoding with a BEncoding under a
 * numeric LinkType. Each method builds its SQL text, passes values as SqlParameters and hands the
 * work to SQLHelper, using Update for writes and GetReader for queries. The three query methods
 * differ in which lookup tables they join for each LinkType and which joined names they copy into
 * ALinkName and BLinkName, so a link's LinkType decides which of them can return it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{

	public   class LinkTargetService
	{

		/// <summary>
		/// Inserts a link, or, when a row with the same AEncoding and BEncoding already exists,
		/// only adds 1 to that row's LinkCount; in that branch the model's LinkType, LinkGrade and
		/// LinkCount are ignored. The check and the write go to the server as one batch. For
		/// example, saving the pair A, B twice with LinkCount 1 leaves a single row with LinkCount
		/// 2. Returns whatever SQLHelper.Update returns.
		/// </summary>
		public     int InsertLinkTarget(LinkTarget model)
		{
			string strSql = "IF EXISTS (SELECT 1 FROM LinkTarget WHERE AEncoding = @AEncoding AND BEncoding = @BEncoding)";
			strSql = strSql + " BEGIN";
			strSql = strSql + " UPDATE LinkTarget SET LinkCount = LinkCount + 1 WHERE AEncoding = @AEncoding AND BEncoding = @BEncoding";
			strSql = strSql + " END ELSE BEGIN";
			strSql = strSql + " insert into LinkTarget(AEncoding,BEncoding,LinkType,LinkGrade,LinkCount) values (@AEncoding,@BEncoding,@LinkType,@LinkGrade,@LinkCount)";
			strSql = strSql + " END";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@AEncoding", model.AEncoding), new SqlParameter("@BEncoding", model.BEncoding), new SqlParameter("@LinkType", model.LinkType), new SqlParameter("@LinkGrade", model.LinkGrade), new SqlParameter("@LinkCount", model.LinkCount)};
			return SQLHelper.Update(strSql, parms);
		}


		/// <summary>
		/// Overwrites every column of the row chosen by model.LinkTargetId, both encodings
		/// included; if no row has that id, nothing changes.
		/// </summary>
		public     int UpdateLinkTargetById(LinkTarget model)
		{
			string strSql = "update LinkTarget set AEncoding=@AEncoding,BEncoding=@BEncoding,LinkType=@LinkType,LinkGrade=@LinkGrade,LinkCount=@LinkCount  where LinkTargetId=@LinkTargetId";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@AEncoding", model.AEncoding), new SqlParameter("@BEncoding", model.BEncoding), new SqlParameter("@LinkType", model.LinkType), new SqlParameter("@LinkGrade", model.LinkGrade), new SqlParameter("@LinkCount", model.LinkCount), new SqlParameter("@LinkTargetId", model.LinkTargetId)};
			return SQLHelper.Update(strSql, parms);
		}

		public     int DeleteLinkTarget(int primaryKey)
		{
			string strSql = "delete from LinkTarget where LinkTargetId=@LinkTargetId";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@LinkTargetId", primaryKey)};
			try
			{
				return SQLHelper.Update(strSql, parms);
			}
			catch (SqlException ex)
			{
				// Number 547 is SQL Server's constraint-conflict error, raised here when another
				// table still refers to this row; it is rethrown as a plain Exception whose
				// message carries the key and the original error text.
				if (ex.Number == 547)
				{
					throw new Exception("您要删除的数据行主键值[" + primaryKey.ToString() + "]已经被其他表引用！不能删除：" + ex.Message);
				}
				else
				{
					// Any other SQL error goes back to the caller as the same exception object.
					throw ex;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Lists links of LinkType 0, joining AEncoding to TargetLibrary and BEncoding to
		/// ContentLibrary; the inner joins drop any link whose encoding has no matching row in
		/// either table.
		/// </summary>
		public     List<LinkTarget> GetAllLinkTarget0(string strAEncoding, string strBEncoding)
		{
			string strSql = "select LinkTargetId,TargetEncoding ,ContentEncoding ,LinkType,LinkGrade,LinkCount ,TargetLibraryName ,ContentName from LinkTarget inner join TargetLibrary on AEncoding=TargetEncoding ";
			strSql += " inner join ContentLibrary on BEncoding=ContentEncoding ";

			strSql += " where AEncoding like @AEncoding And BEncoding like @BEncoding And LinkType=0";
			// Both filters are substring matches: "A1" becomes "%A1%" and also matches "XA12",
			// while an empty string becomes "%%", which matches every non-null encoding.
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@AEncoding", "%" + strAEncoding + "%"), new SqlParameter("@BEncoding", "%" + strBEncoding + "%")};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<LinkTarget> ret = new List<LinkTarget>();
			while (reader.Read())
			{
				// The encodings are read from the joined tables' columns, which equal the link's
				// own by the join condition, and the two display names come from the lookup
				// tables.
				ret.Add(new LinkTarget
				{
					 LinkTargetId = (int)reader["LinkTargetId"],
					 AEncoding = reader["TargetEncoding"].ToString(),
					 BEncoding = reader["ContentEncoding"].ToString(),
					 LinkType = (int)reader["LinkType"],
					 LinkGrade = (int)reader["LinkGrade"],
					 LinkCount = (int)reader["LinkCount"],
					 ALinkName = reader["TargetLibraryName"].ToString(),
					 BLinkName = reader["ContentName"].ToString()
				});
			}
			// The reader is closed only after every row has been copied into the list.
			reader.Close();
			return ret;
		}

		/// <summary>
		/// Works like GetAllLinkTarget0 but for LinkType 1: BEncoding is joined to
		/// TeachingResource, and its ResourceKey becomes BLinkName.
		/// </summary>
		public     List<LinkTarget> GetAllLinkTarget1(string strAEncoding, string strBEncoding)
		{
			string strSql = "select LinkTargetId,TargetEncoding ,ResourceEncoding  ,LinkType,LinkGrade,LinkCount ,TargetLibraryName ,ResourceKey  from LinkTarget inner join TargetLibrary on AEncoding=TargetEncoding ";
			strSql += " inner join TeachingResource on BEncoding=ResourceEncoding ";

			strSql += " where AEncoding like @AEncoding And BEncoding like @BEncoding And LinkType=1";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@AEncoding", "%" + strAEncoding + "%"), new SqlParameter("@BEncoding", "%" + strBEncoding + "%")};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<LinkTarget> ret = new List<LinkTarget>();
			while (reader.Read())
			{
				ret.Add(new LinkTarget
				{
					 LinkTargetId = (int)reader["LinkTargetId"],
					 AEncoding = reader["TargetEncoding"].ToString(),
					 BEncoding = reader["ResourceEncoding"].ToString(),
					 LinkType = (int)reader["LinkType"],
					 LinkGrade = (int)reader["LinkGrade"],
					 LinkCount = (int)reader["LinkCount"],
					 ALinkName = reader["TargetLibraryName"].ToString(),
					 BLinkName = reader["ResourceKey"].ToString()
				});
			}
			reader.Close();
			return ret;
		}

		/// <summary>
		/// For LinkType 2 the sides shift: AEncoding is joined to ContentLibrary and BEncoding to
		/// TeachingResource, so ALinkName holds ContentName and BLinkName holds ResourceKey.
		/// </summary>
		public     List<LinkTarget> GetAllLinkTarget2(string strAEncoding, string strBEncoding)
		{
			string strSql = "select LinkTargetId,ResourceEncoding ,ContentEncoding ,LinkType,LinkGrade,LinkCount ,ResourceKey ,ContentName from LinkTarget inner join TeachingResource on BEncoding=ResourceEncoding ";
			strSql += " inner join ContentLibrary on AEncoding=ContentEncoding ";

			strSql += " where AEncoding like @AEncoding And BEncoding like @BEncoding And LinkType=2";
			SqlParameter[] parms = new SqlParameter[]{new SqlParameter("@AEncoding", "%" + strAEncoding + "%"), new SqlParameter("@BEncoding", "%" + strBEncoding + "%")};
			SqlDataReader reader = SQLHelper.GetReader(strSql, parms);
			List<LinkTarget> ret = new List<LinkTarget>();
			while (reader.Read())
			{
				ret.Add(new LinkTarget
				{
					 LinkTargetId = (int)reader["LinkTargetId"],
					 AEncoding = reader["ContentEncoding"].ToString(),
					 BEncoding = reader["ResourceEncoding"].ToString(),
					 LinkType = (int)reader["LinkType"],
					 LinkGrade = (int)reader["LinkGrade"],
					 LinkCount = (int)reader["LinkCount"],
					 ALinkName = reader["ContentName"].ToString(),
					 BLinkName = reader["ResourceKey"].ToString()
				});
			}
			reader.Close();
			return ret;
		}

	}
}
