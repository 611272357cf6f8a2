/*
 * Stores teaching resources in SiTeachingResource, each tied to a node and a teacher, and lists
 * them with node and teacher names joined in. Inserts, edits and deletes pass SQL text and
 * parameters to SQLHelper.Update and return its result, while GetAllSiTeachingResource reads
 * through SQLHelper.GetReader. ResourceType moves through two update paths:
 * UpdateSiTeachingResourceById sets it back to 0 on each content edit, and UpdateAddInfoById sets
 * it together with AddName and AddDate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Models;

namespace DAL
{
	public class SiResourceService
	{
		public int InsertSiTeachingResource(Models.SiTeachingResource model)
		{
			// ResourceType, CreateDate, AddName and AddDate are not written here, although the
			// list query reads all four.
			string cmdText = "insert into SiTeachingResource(NodeId,ResourceKey,TrainingMethods,Considerations,TeacherID) values (@NodeId,@ResourceKey,@TrainingMethods,@Considerations,@TeacherID)";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@NodeId", model.NodeId),
				new SqlParameter("@ResourceKey", model.ResourceKey),
				new SqlParameter("@TrainingMethods", model.TrainingMethods),
				new SqlParameter("@Considerations", model.Considerations),
				new SqlParameter("@TeacherID", model.TeacherID)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int UpdateSiTeachingResourceById(Models.SiTeachingResource model)
		{
			// TeacherID keeps its stored value, and ResourceType is forced to 0, so a value set
			// earlier by UpdateAddInfoById is replaced after any content edit.
			string cmdText = "update SiTeachingResource set NodeId=@NodeId,ResourceKey=@ResourceKey,TrainingMethods=@TrainingMethods,Considerations=@Considerations,ResourceType=0 where SiResourceId=@SiResourceId";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@NodeId", model.NodeId),
				new SqlParameter("@ResourceKey", model.ResourceKey),
				new SqlParameter("@TrainingMethods", model.TrainingMethods),
				new SqlParameter("@Considerations", model.Considerations),
				new SqlParameter("@SiResourceId", model.SiResourceId)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int UpdateAddInfoById(Models.SiTeachingResource model)
		{
			string cmdText = "update SiTeachingResource set ResourceType=@ResourceType,AddName=@AddName,AddDate=@AddDate  where SiResourceId=@SiResourceId";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@ResourceType", model.ResourceType),
				new SqlParameter("@AddName", model.AddName),
				new SqlParameter("@AddDate", model.AddDate),
				new SqlParameter("@SiResourceId", model.SiResourceId)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public int DeleteSiTeachingResource(int primaryKey)
		{
			string cmdText = "delete from SiTeachingResource where SiResourceId=@SiResourceId";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@SiResourceId", primaryKey)
			};
			return SQLHelper.Update(cmdText, commandParameters);
		}

		public List<Models.SiTeachingResource> GetAllSiTeachingResource(int TeacherId, int ResourceType)
		{
			// Both inner joins drop resources whose NodeId has no ResourceType row or whose
			// TeacherID has no TeacherInfo row.
			string cmdText = "select SiResourceId,SiTeachingResource.NodeId,NodeName,ResourceKey,TrainingMethods,Considerations,SiTeachingResource.TeacherID,TeacherName,CreateDate,ResourceType,AddName,AddDate from SiTeachingResource  INNER JOIN ResourceType ON ResourceType.NodeId=SiTeachingResource.NodeId INNER JOIN TeacherInfo ON TeacherInfo.TeacherID=SiTeachingResource.TeacherID";
			// Passing -1 turns the filter into TeacherID greater than -1, so -1 returns resources
			// of every teacher with a non-negative id, while 7 returns only teacher 7's.
			if (TeacherId == -1)
			{
				cmdText += " WHERE SiTeachingResource.TeacherID>@TeacherID AND";
			}
			else
			{
				cmdText += " WHERE SiTeachingResource.TeacherID=@TeacherID AND";
			}
			// As with the teacher filter, 2 widens the match to every ResourceType below 2, while
			// other values match exactly.
			if (ResourceType == 2)
			{
				cmdText += " ResourceType<@ResourceType";
			}
			else
			{
				cmdText += " ResourceType=@ResourceType";
			}
			// Newest resources by CreateDate come first.
			cmdText += " ORDER BY CreateDate DESC";
			SqlParameter[] commandParameters = new SqlParameter[]
			{
				new SqlParameter("@TeacherId", TeacherId),
				new SqlParameter("@ResourceType", ResourceType)
			};
			SqlDataReader reader = SQLHelper.GetReader(cmdText, commandParameters);
			List<Models.SiTeachingResource> list = new List<Models.SiTeachingResource>();
			while (reader.Read())
			{
				Models.SiTeachingResource siTeachingResource = new Models.SiTeachingResource
				{
					SiResourceId = Convert.ToInt32(reader["SiResourceId"]),
					NodeId = Convert.ToInt32(reader["NodeId"]),
					NodeName = reader["NodeName"].ToString(),
					ResourceKey = reader["ResourceKey"].ToString(),
					TrainingMethods = reader["TrainingMethods"].ToString(),
					Considerations = reader["Considerations"].ToString(),
					TeacherID = Convert.ToInt32(reader["TeacherID"]),
					CreateDate = Convert.ToDateTime(reader["CreateDate"]),
					ResourceType = Convert.ToInt32(reader["ResourceType"]),
					TeacherName = reader["TeacherName"].ToString()
				};
				// AddName and AddDate are checked for NULL because InsertSiTeachingResource never
				// sets them and only UpdateAddInfoById does; a NULL leaves the model's defaults in
				// place.
				if (reader["AddName"] != DBNull.Value)
				{
					siTeachingResource.AddName = reader["AddName"].ToString();
				}
				if (reader["AddDate"] != DBNull.Value)
				{
					siTeachingResource.AddDate = new DateTime?(Convert.ToDateTime(reader["AddDate"]));
				}
				list.Add(siTeachingResource);
			}
			reader.Close();
			return list;
		}
	}
}
