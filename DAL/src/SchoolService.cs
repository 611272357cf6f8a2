/*
 * Loads the ID and name of every class in the same school as a given class, including that class.
 * The school is found by a subquery on the given ClassId, and the rows are mapped into ClassInfo
 * objects.
 */
using Models;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// 学校数据访问服务类
    /// </summary>
    public class SchoolService
    {
        public List<ClassInfo> GetSchoolClasses(int classId)
        {
            // An unknown ClassId makes the subquery return NULL, which matches no row and yields
            // an empty list.
            string sql = "select ClassId,ClassName from ClassInfo where SchoolId=(select SchoolId from ClassInfo where ClassId=@ClassId)";

            SqlParameter[] p = { new SqlParameter("@ClassId", classId) };

            SqlDataReader reader = SQLHelper.GetReader(sql, p);

            List<ClassInfo> list = new List<ClassInfo>();
            while (reader.Read())
            {
                ClassInfo info = new ClassInfo();
                // The direct cast requires ClassId to be read as a non-null int.
                info.ClassId = (int)reader["ClassId"];
                info.ClassName = reader["ClassName"].ToString();
                list.Add(info);
            }
            reader.Close();
            return list;
        }
    }
}
