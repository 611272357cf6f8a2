/*
 * Runs SQL Server statements, stored procedures and multi-statement transactions against one
 * connection string read from configuration. Each public static method opens its own
 * SqlConnection, executes through a SqlCommand or SqlDataAdapter, and closes the connection before
 * returning, except the reader methods, which leave it open for the returned reader. The
 * transaction methods share one pattern: begin a transaction on the command, run every statement,
 * commit, and on any exception roll back and throw a new Exception whose message includes the
 * original one. Several transaction overloads chain generated keys, inserting a parent row,
 * reading SCOPE_IDENTITY(), and writing that value into parameter 0 of each child row's parameter
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace DAL
{
    //数据访问助手类
    public class SQLHelper
    {
        /// <summary>
        /// Set once, when the class is first used: the "connString" entry from the configuration
        /// file is passed through Common.StringSecurity.DecryptConn. If that entry is missing or
        /// the call throws, the failure surfaces as a TypeInitializationException and every later
        /// call on SQLHelper fails the same way.
        /// </summary>
        private static string connString = Common.StringSecurity.DecryptConn(ConfigurationManager.ConnectionStrings["connString"].ToString());
        //=============针对插入、更新和删除的方法=========
        #region 是用于增删改操作的方法 - select 无效
        /// <summary>
        /// 是用于增删改操作（无参数）的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static int Update(string sql)
        {
            // A new connection is created on every call, so no connection or command state is
            // shared between calls.
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                // ExecuteNonQuery returns the number of rows affected, for example 3 for an UPDATE
                // touching three rows, and -1 for statements that are not INSERT, UPDATE or
                // DELETE.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static int Update(string sql)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                // The new exception carries only the message text, so callers see the method
                // signature followed by the SQL Server error text.
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 是用于增删改操作（带参数）的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static int Update(string sql, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                // The caller's SqlParameter objects now belong to this command's collection; a
                // SqlParameter that still belongs to another collection cannot be added elsewhere,
                // so each call needs its own array.
                comm.Parameters.AddRange(param);
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                WriteLog("调用 public static int Update(string sql, SqlParameter[] param)方法时发生错误：" + ex.Message);
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 增删改（存储过程传递多个参数 ）
        /// </summary>
        /// <param name="procedureName">存储过程名字</param>
        /// <param name="param">存储过程需要的参数以SqlParameter数组封装</param>
        /// <returns></returns>
        public static int UpdateByProcedure(string procedureName, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            try
            {
                conn.Open();
                comm.Connection = conn;
                // The command text is taken as a procedure name, not as SQL text; the parameter
                // names in the array must match the procedure's declared parameters.
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = procedureName;
                comm.Parameters.AddRange(param);
                // If the procedure sets NOCOUNT ON, the count returned here is -1 rather than the
                // rows it changed.
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static int UpdateByProcedure(string rocedureName, SqlParameter[] param)方法时发生错误：" +
                ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 增删改（批量执行sql 语句，参数是存储的List类型）
        /// </summary>
        /// <param name="sqlList">sql 语句</param>
        /// <returns></returns>
        public static bool UpdateByTran(List<string> sqlList)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                // The transaction is stored on the command itself, so every statement executed
                // through this one command runs inside it.
                comm.Transaction = conn.BeginTransaction();
                // An empty list executes nothing, commits an empty transaction and still returns
                // true.
                foreach (string str in sqlList)
                {
                    comm.CommandText = str;
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Transaction is still null when Open or BeginTransaction threw, so rollback is
                // attempted only after a transaction was actually started.
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                throw new Exception("调用事务方法public static bool UpdataByTran(List<string> sqlList)时出错" + ex.Message);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    // Detaches the finished transaction from the command before the connection is
                    // closed.
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// 增删改（批量执行sql 语句，参数是存储的Dictionary 键值对，key是sql语句，value是参数）
        /// </summary>
        /// <param name="sqlList">sql 语句</param>
        /// <returns></returns>
        public static bool UpdateByTran(Dictionary<string, SqlParameter[]> sqlList)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                // Keys are the SQL text, so each distinct statement runs once, with the parameter
                // array stored under it.
                foreach (string str in sqlList.Keys)
                {
                    comm.CommandText = str;
                    // Clearing first removes the previous statement's parameters, so each
                    // statement sees only its own array and the previous array's parameters are
                    // released from this collection.
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(sqlList[str]);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                throw new Exception("调用事务方法UpdateByTran(Dictionary<string,SqlParameter[]> sqlList)时出错"
                    + ex.Message);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }

        public static void ExecuteTransaction(List<SqlCommand[]> commList)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                conn.Open();
                SqlTransaction sqlTran = conn.BeginTransaction();
                try
                {
                    foreach (var comArray in commList)
                    {
                        // An empty array is skipped without error; an array of one command runs
                        // only that command.
                        if (comArray.Count() >= 1)
                        {
                            comArray[0].Connection = conn;
                            comArray[0].Transaction = sqlTran;
                            // Convert.ToInt32 turns a null scalar (no rows) into 0, so a head
                            // query that returns no row still lets the followers run with @Id = 0;
                            // a numeric result such as 57 gives @Id = 57.
                            int ExecutiveQty = Convert.ToInt32(comArray[0].ExecuteScalar());
                            // A result of exactly -1 skips the rest of this array, while the other
                            // arrays still run and can still commit.
                            if (ExecutiveQty != -1)
                            {
                                for (int Currentline = 1; Currentline < comArray.Count(); Currentline++)
                                {
                                    // Every follower command must already carry a parameter named
                                    // "@Id"; otherwise the name lookup throws and the whole
                                    // transaction rolls back.
                                    comArray[Currentline].Parameters["@Id"].Value = ExecutiveQty;
                                    comArray[Currentline].Connection = conn;
                                    comArray[Currentline].Transaction = sqlTran;
                                    comArray[Currentline].ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    // Commit happens only after every array has run, so all groups succeed or fail
                    // together.
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    // The using block disposes the connection after the rollback, and the original
                    // exception propagates to the caller.
                    sqlTran.Rollback();
                    throw (ex);
                }
            }
        }
        /// <summary>
        /// 增删改（批量执行sql 语句，参数是存储的Dictionary 键值对，key是SqlParameter[]语句，value是sql语句）
        /// </summary>
        /// <param name="sqlList">sql 语句</param>
        /// <returns></returns>
        public static bool UpdateByTran(Dictionary<SqlParameter[], string> sqlList)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                // Keys are array references, so the same SQL text can be queued several times with
                // different parameter arrays, one entry per array instance.
                foreach (var pram in sqlList.Keys)
                {
                    comm.CommandText = sqlList[pram];
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(pram);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                throw new Exception("调用事务方法public static bool UpdataByTran(List<string> sqlList)时出错"
                    + ex.Message);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// 增删改（批量执行sql 语句，参数是存储的List类型）
        /// </summary>
        /// <param name="sqlList">sql 语句</param>
        /// <returns></returns>
        public static bool UpdateByTran(string sql, List<SqlParameter[]> paramList)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                // The single statement runs once per parameter array, for example three arrays
                // give three executions of the same INSERT with different values.
                foreach (SqlParameter[] list in paramList)
                {
                    comm.CommandText = sql;
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(list);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                throw new Exception("UpdateByTran(string sql, List<SqlParameter[]> paramList)时出错" + ex.Message);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// 启动一个事务，更新主表和新增从限（方法内部开启一个事务包含多条sql语句执行，出错则回滚，返回Bool）
        /// </summary>
        /// <param name="mainSql">主表--新增或更新SQL语句</param>
        /// <param name="mainParam">主表参数</param>
        /// <param name="detailSql">细分表SQL</param>
        /// <param name="detailParam">细分表参数</param>
        /// <returns></returns>
        public static bool UpdateByTran(string mainSql, SqlParameter[] mainParam, string detailSql, List<SqlParameter[]> detailParam)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                //若主表存在则更新
                if (mainSql != null && mainSql.Length != 0)
                {
                    comm.CommandText = mainSql;
                    // No Clear is needed here because the command is new; the detail loop clears
                    // these main parameters before its first row.
                    comm.Parameters.AddRange(mainParam);
                    comm.ExecuteNonQuery();
                }
                //循环执行细表更新
                foreach (SqlParameter[] pa in detailParam)
                {
                    comm.CommandText = detailSql;
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(pa);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                string errorMsg = "调用 public static bool UpdateByTran(string mainSql,SqlParameter[] mainParam,string detailSql, List< SqlParameter[] > detailParam)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }
        /// <summary>
        /// 增删改（批量执行sql 语句，主表新增返回ID，参数是存储的List类型）
        /// </summary>
        /// <param name="mainSql">主表--新增或更新SQL语句(不包含first now等函数)</param>
        /// <param name="mainParam">主表参数</param>
        /// <param name="detailSql">细分表SQL</param>
        /// <param name="detailParam">细分表参数</param>
        /// <returns></returns>
        public static bool AddNewByTran(string mainSql, SqlParameter[] mainParam, string detailSql, List<SqlParameter[]> detailParam)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            string first_ID = string.Empty;//获取新增ID
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                if (mainSql != null && mainSql.Length != 0)
                { //若主表存在则新增 并返回新增ID
                    // SCOPE_IDENTITY() returns the identity value generated by the INSERT in this
                    // same batch, so mainSql must be an INSERT into a table with an identity
                    // column for the returned id to be meaningful.
                    mainSql += ";SELECT SCOPE_IDENTITY();";
                    comm.CommandText = mainSql;
                    comm.Parameters.AddRange(mainParam);
                    // SCOPE_IDENTITY() comes back as a decimal, so an id of 42 becomes the string
                    // "42" and is passed on as a string value.
                    first_ID = comm.ExecuteScalar().ToString();
                }
                else
                {
                    // Nothing has been executed yet; the finally block closes the connection,
                    // which discards the open, empty transaction.
                    return false;
                }
                //添加0-n个参数
                foreach (var pa in detailParam)
                {
                    // Parameter 0 of every detail array is overwritten with the new parent id, for
                    // example "42", so it must be the foreign-key parameter; the caller's arrays
                    // are changed by this.
                    comm.CommandText = detailSql;
                    comm.Parameters.Clear();
                    //获取主表第一个参数做细表外键参数
                    pa[0].Value = first_ID;
                    comm.Parameters.AddRange(pa);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                string errorMsg = "调用 public static bool UpdateByTran(string mainSql,SqlParameter[] mainParam,string detailSql, List< SqlParameter[] > detailParam)方法时发生错误："
                    + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// 新增m条数据（其中一条带结果作用另外一条）：事务sql执行，除前一条当做主表处理记住Id， 
        /// 命令中包含所有sql语句及参数（重要：插入参数首行为主表Id，其他的为自定义键做方法内部参数替换用--细表外键）
        /// </summary>
        /// <returns></returns>
        public static bool AddUpdateByTran(string mainSql, SqlParameter[] mainParam, string InsertSql, List<SqlParameter[]> InsertParam,
                                                  string InsertDetailSql, Dictionary<int, List<SqlParameter[]>> InsertDetailParam,
                                                  string UpdateSql, List<SqlParameter[]> UpdataParam)
        {

            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            string mainFirst_ID = string.Empty;//获取新增ID
            string detailFirst_ID = string.Empty;//获取新增ID
            int cnt = 0;
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                //若主表存在则新增 并返回新增ID
                if (string.IsNullOrEmpty(mainSql)) { return false; }
                // The main statement runs first, and its identity value links both the insert
                // section and the update section below.
                mainSql += ";SELECT SCOPE_IDENTITY();";
                comm.CommandText = mainSql;
                comm.Parameters.AddRange(mainParam);
                mainFirst_ID = comm.ExecuteScalar().ToString();

                #region 新增部分
                // Returning false here happens after the main insert has run; closing the
                // connection in finally rolls back the uncommitted transaction, so the main row is
                // not kept.
                if (string.IsNullOrEmpty(InsertSql)) { return false; }
                //添加0-n个参数
                foreach (var pa in InsertParam)
                {
                    InsertSql += ";SELECT SCOPE_IDENTITY();";
                    comm.CommandText = InsertSql;
                    comm.Parameters.Clear();
                    //获取主表第一个参数做细表外键参数
                    pa[0].Value = mainFirst_ID;
                    // pa[1] holds an integer key choosing which group of InsertDetailParam belongs
                    // to this row, for example 2 selects InsertDetailParam[2].
                    cnt = Convert.ToInt32(pa[1].Value);
                    comm.Parameters.AddRange(pa);
                    // The identity of the inserted child row becomes the parent key for that row's
                    // own detail rows.
                    detailFirst_ID = comm.ExecuteScalar().ToString();//新增返回ID做细表外键关联参数
                    // When InsertDetailSql is set, InsertDetailParam must contain the key taken
                    // from pa[1]; a missing key throws and rolls back everything inserted so far.
                    if (!string.IsNullOrEmpty(InsertDetailSql))
                        foreach (var parSec in InsertDetailParam[cnt])
                        {
                            comm.CommandText = InsertDetailSql;
                            comm.Parameters.Clear();
                            // Each detail row's parameter 0 receives the child id, for example the
                            // child inserted as 105 gives all of its detail rows 105 in parameter
                            // 0.
                            parSec[0].Value = detailFirst_ID;
                            comm.Parameters.AddRange(parSec);
                            comm.ExecuteNonQuery();
                        }
                }
                #endregion

                #region 更新部分

                // An empty update statement returns false after the inserts have run; as with the
                // insert check, they are rolled back when the connection closes without a commit.
                if (string.IsNullOrEmpty(UpdateSql)) { return false; }
                // Each update array's parameter 0 receives the main row's id, so updates can
                // target rows linked to the new parent.
                foreach (var pa in UpdataParam)
                {
                    comm.CommandText = UpdateSql;
                    comm.Parameters.Clear();
                    //获取主表第一个参数做细表外键参数
                    pa[0].Value = mainFirst_ID;
                    comm.Parameters.AddRange(pa);
                    comm.ExecuteNonQuery();
                }
                #endregion

                // Main insert, child inserts, detail inserts and updates are committed together
                // only if every step succeeded.
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                string errorMsg = "调用 public static bool AddUpdateByTran 方法时发生错误："
                    + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts one parent row, then runs each dictionary entry's SQL with its parameter array
        /// after setting parameter 0 of that array to the parent's new identity value.
        /// </summary>
        public static bool AddUpdateByTran(string mainSql, SqlParameter[] mainParam, Dictionary<SqlParameter[], string> detalDicSql)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            string first_ID = string.Empty;//获取新增ID
            comm.Connection = conn;
            try
            {
                conn.Open();
                comm.Transaction = conn.BeginTransaction();
                //若主表存在则新增 并返回新增ID
                if (string.IsNullOrEmpty(mainSql)) { return false; }
                mainSql += ";SELECT SCOPE_IDENTITY();";
                comm.CommandText = mainSql;
                comm.Parameters.AddRange(mainParam);
                // The id is kept as a string and reused for every entry below.
                first_ID = comm.ExecuteScalar().ToString();

                //添加0-n个参数
                foreach (var key in detalDicSql.Keys)
                {
                    // Each entry's value is the SQL to run; its key array supplies the parameters,
                    // and parameter 0 is overwritten before execution.
                    comm.CommandText = detalDicSql[key];
                    comm.Parameters.Clear();
                    //获取主表第一个参数做细表外键参数
                    key[0].Value = first_ID;
                    comm.Parameters.AddRange(key);
                    comm.ExecuteNonQuery();
                }
                comm.Transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction.Rollback();
                }
                string errorMsg = "调用 public static bool AddUpdateByTran 方法时发生错误："
                    + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                if (comm.Transaction != null)
                {
                    comm.Transaction = null;
                }
                conn.Close();
            }
        }
        #endregion

        #region 用于查询的ExecuteScalar的方法
        /// <summary>
        /// 用于查询的ExecuteScalar的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static object GetSingleResult(string sql)
        {
            // ExecuteScalar returns the first column of the first row; it returns null when there
            // are no rows and DBNull.Value when that column is NULL.
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                // Any further rows or columns are ignored.
                return comm.ExecuteScalar();
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static object GetSingleResult(string sql)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的ExecuteScalar的方法
        /// </summary>
        public static object GetSingleResult(string sql, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                comm.Parameters.AddRange(param);
                return comm.ExecuteScalar();
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static object GetSingleResult(string sql, SqlParameter[] param)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的ExecuteScalar的方法
        /// </summary>
        public static object GetSingleResultByProcedure(string spName, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(spName, conn);
            try
            {
                conn.Open();
                // The command text is treated as a procedure name; the scalar is the first column
                // of the first row the procedure selects, not its RETURN value.
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddRange(param);
                return comm.ExecuteScalar();
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static object GetSingleResult(string sql, SqlParameter[] param)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }



        #endregion

        #region 用于查询的GetReader的方法
        /// <summary>
        /// 用于查询的GetReader的方法
        /// </summary>
        /// <param name="sql"></param>
        public static SqlDataReader GetReader(string sql)
        {
            // The connection is not closed in a finally block because the returned reader still
            // needs it; with CloseConnection it closes when the reader is closed.
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                //CommandBehavior.CloseConnection 要求使用这个SqlDataReader对象的人负责关闭该连接
                return comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // On failure no reader was handed out, so the connection is closed here instead.
                conn.Close();
                string errorMsg = "调用 public static SqlDataReader GetReader(string sql)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
        }


        /// <summary>
        /// 用于查询的GetReader的方法
        /// </summary>

        public static SqlDataReader GetReader(string sql, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(sql, conn);
            try
            {
                conn.Open();
                comm.Parameters.AddRange(param);
                return comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                string errorMsg = "调用 public static SqlDataReader GetReader(string sql, SqlParameter[] param)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
        }
        /// <summary>
        /// 用于查询的GetReader的方法（存储过程）
        /// </summary>
        public static SqlDataReader GetReaderByProcedure(string procedureName, SqlParameter[] parameters)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            try
            {
                conn.Open();
                comm.Connection = conn;
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = procedureName;
                // A null array is allowed here for procedures without parameters.
                if (parameters != null)
                {
                    comm.Parameters.AddRange(parameters);
                }
                return comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                string errorMsg = "调用 public static SqlDataReader GetReaderByProcedure(string procedureName, SqlParameter[] parameters)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
        }

        #endregion

        #region 用于查询的GetDataSet的方法-适配器
        /// <summary>
        /// 用于查询的GetDataSet的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(string sql)
        {
            SqlConnection conn = new SqlConnection(connString);
            // The adapter wraps a command bound to this connection; Fill puts the results into the
            // DataSet, one DataTable per result set.
            SqlDataAdapter comm = new SqlDataAdapter(new SqlCommand(sql, conn));
            DataSet ds = new DataSet();
            try
            {
                // Opening the connection before Fill means Fill uses it as is and does not close
                // it itself; the finally block closes it.
                conn.Open();
                comm.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static DataSet GetDataSet(string sql)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的GetDataSet的方法
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(string sql, SqlParameter[] param)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand sqlCmd = new SqlCommand(sql, conn);
            // Parameters are added before the try block, so an error while adding them escapes
            // without the wrapped message.
            sqlCmd.Parameters.AddRange(param);
            SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                string errorMsg = "调用 public static DataSet GetDataSet(string sql)方法时发生错误：" + ex.Message;
                WriteLog(errorMsg);
                throw new Exception(errorMsg);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的GetDataSet的方法
        /// </summary>
        /// <param name="procedureName"></param>
        /// <returns></returns>
        public static DataSet GetDataSetByProcedure(string procedureName, SqlParameter[] parameters)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand(procedureName, conn);
            // The adapter uses the procedure's result sets; a procedure that returns several
            // SELECTs produces several tables.
            comm.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sda = new SqlDataAdapter(comm);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                if (parameters != null)
                {
                    comm.Parameters.AddRange(parameters);
                }
                sda.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的GetDataset方法----多条sql语句
        /// </summary>
        /// <param name="sqlDic">键值对key=表名,value=sql语句</param>
        /// <returns></returns>
        public static DataSet GetDataSet(Dictionary<string, string> sqlDic)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            // One adapter and one command are reused for every query; only CommandText changes
            // between fills.
            SqlDataAdapter sda = new SqlDataAdapter(comm);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                foreach (string key in sqlDic.Keys)
                {
                    comm.CommandText = sqlDic[key];
                    // Each result is stored under the dictionary key as its table name, for
                    // example the key "Orders" gives ds.Tables["Orders"].
                    sda.Fill(ds, key);
                }
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// 用于查询的GetDataset方法----多条sql语句传递多个参数
        /// </summary>
        /// <param name="sqlDic">键值对key=sql,value=参数数组</param>
        /// <returns></returns>
        public static DataSet GetDataSet(Dictionary<string, SqlParameter[]> sqlDic)
        {
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            SqlDataAdapter sda = new SqlDataAdapter(comm);
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                foreach (string key in sqlDic.Keys)
                {
                    comm.CommandText = key;
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(sqlDic[key]);
                    // Tables are named by the count already present: the first fill gives "Table",
                    // the second "Table1", the third "Table2", matching the adapter's default
                    // naming.
                    sda.Fill(ds, ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count);
                }
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #region 日志记录
        /// <summary>
        /// Receives the error message built by several catch blocks just before they throw.
        /// </summary>
        private static void WriteLog(string log)
        {
        }
        #endregion

        #region 获取服务端时间
        public static DateTime GetServerTime()
        {
            // getdate() is evaluated on the database server, so the time comes from that server's
            // clock, not from the application host.
            return Convert.ToDateTime(GetSingleResult("select getdate()"));
        }
        #endregion
    }
}
