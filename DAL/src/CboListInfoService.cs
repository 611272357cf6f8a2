/*
 * Loads the dropdown entries for one form, optionally narrowed to one type, as a list ordered by
 * CboSort. The SQL text and the parameter array are built by the same test, so each placeholder in
 * the query has a matching parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Models;

namespace DAL
{
    public class CboListInfoService
    {
        public static List<CboListInfo> GetCboList(string frmName, string typeName)
        {
            string sql = "select CboListID, SelectText from CboListInfo where FrmName=@FrmName";
            // An empty typeName leaves out the TypeName filter, so every row for the form is
            // returned.
            if(typeName != "")
            {
                sql += " and TypeName=@TypeName";
            }
            sql += " order by CboSort";

            SqlParameter[] pars = null;
            if (typeName != "")
            {
                pars = new SqlParameter[]
                    {
                        new SqlParameter("FrmName", frmName),
                        new SqlParameter("TypeName", typeName)
                    };
            }
            else
            {
                pars = new SqlParameter[]
                    {
                        new SqlParameter("FrmName", frmName)
                    };
            }

            SqlDataReader reader = SQLHelper.GetReader(sql, pars);

            List<CboListInfo> ret = new List<CboListInfo>();
            while(reader.Read())
            {
                ret.Add(new CboListInfo
                    {
                        CboListID = (int)reader["CboListID"],
                        SelectText = reader["selectText"].ToString()
                    });
            }
            // Closed once every row has been copied, so the caller receives plain objects rather
            // than an open reader.
            reader.Close();

            return ret;
        }
    }
}
