/*
 * Handles every database call made by the data classes, over OleDb, through static shared state:
 * the connection, command, adapter, current transaction and last result set. Each public call
 * first runs sql_LJ, which creates a new connection and command, opens the connection and begins a
 * transaction. The statements then run on that command. sql_CF commits and closes, while an
 * exception rolls back, closes and rethrows. Because this state is static and replaced on every
 * call, calls must not overlap, and SqlSelect must read dt right after its own sql_load.
 */
using System;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace SqlDAL
{
    public class SQLTJ   //连接数据库
    {

        static OleDbConnection conn = new OleDbConnection();
        static OleDbDataAdapter Rb = new OleDbDataAdapter();
        static OleDbCommand cmd = new OleDbCommand();
        /// <summary>
        /// Replaced by each sql_LJ call; sql_CF commits it and then disposes it.
        /// </summary>
        public static OleDbTransaction tran;
        /// <summary>
        /// Result of the last single-statement select. sql_load and sql_Scalar replace it, so a
        /// table taken from it is current only until the next call.
        /// </summary>
        public static DataSet dt = new DataSet();
        INIFile ini = new INIFile();
       /// <summary>
       /// 内部连接
        ///<returns>true  false 数据库连接成功否</returns>
       /// </summary>
        static bool sql_LJ()
        {
            // A new connection is built for every call from the fixed connection string.
            conn = new OleDbConnection();
            conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=./D/default.luck;Jet OLEDB:System Database=./D/s.luck;User ID=ixleren;Password=YOUR_PASSWORD;";
            bool b = false;
            cmd = new OleDbCommand();
            try
            {
                conn.Open();
                // Every call, selects included, runs inside a transaction on the shared command.
                tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                b = true;
            }
            catch (Exception)
            {
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                // The error is rethrown, so callers get the exception instead of a false return
                // value.
                throw;
            }
            return b;
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns></returns>
        internal static string SafeText(string value)
        {
            // For example, O'Neil becomes O''Neil, which a quoted SQL literal reads back as
            // O'Neil. A null value stays null, and string.Format writes it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 返回单个值的语句
        /// </summary>
        ///<param name="sql">sql语句</param>
        ///<param name="commd">命令类型 1为sql语句</param>
        /// <returns>返回第一行一列的值</returns>
        public static object sql_Scalar(string sql, int commd = 1 )
        {
            if (!sql_LJ()) { return false; }
            dt = new DataSet();
            cmd.CommandText = sql;
            // commd is cast to CommandType, where 1 is CommandType.Text.
            cmd.CommandType = (CommandType)commd;
            object obj = null;
            try
            {
                // Runs the statement and then asks for @@IDENTITY on the same connection, which
                // returns the auto-number that the statement generated.
                cmd.ExecuteNonQuery();
                cmd.CommandText = "SELECT @@IDENTITY;";
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                tran.Rollback();
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                throw;
            }
            sql_CF();
            return obj;
        }
        /// <summary>
        /// 单句select ,insert,update,delete
        /// 
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="commd">命令类型 1为sql语句</param>
        /// <returns></returns>
        public static bool sql_load(string sql, int commd = 1)
        {
            if (!sql_LJ()) { return false; }
            bool flag = true;
            dt = new DataSet();
            cmd.CommandText = sql;
            cmd.CommandType = (CommandType)commd;
            try
            {
                // The trimmed, lowercased first six characters decide the path. "Select * from
                // Deposit" gives "select" and is filled into dt, while any other statement runs as
                // a non-query.
                if (sql.Substring(0,6).Trim().ToLower() == "select")
                {
                    Rb = new OleDbDataAdapter(sql, conn);
                    // The adapter's own command is replaced by cmd so the query runs inside the
                    // pending transaction, which OleDb requires of commands on a connection that
                    // has one.
                    Rb.SelectCommand = cmd;
                    Rb.Fill(dt);
                }
            else
                {
                    cmd.ExecuteNonQuery();
                    
                }
            }
            catch (Exception)
            {
                flag = false;
                tran.Rollback();
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                throw;
            }
            sql_CF();
            return flag;
        }

        /// <summary>
        /// 多句sql语句
        /// </summary>
        /// <param name="sqls">多句sql语句</param>
        /// <param name="commd">命令类型 1为sql语句</param>
        /// <returns></returns>
        public static bool sql_load(List<string> sqls, int commd = 1)
        {
            if (!sql_LJ()) { return false; }
            bool flag = true;

            cmd.CommandType = (CommandType)commd;
            try
            {
                // The statements run in list order on one transaction, and the first failure rolls
                // back all the earlier ones too.
                foreach (var sql in sqls)
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                flag = false;
                tran.Rollback();
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                throw;
            }
            sql_CF();
            return flag;
        }
        /// <summary>
        /// 多条select 语句
        /// </summary>
        /// <param name="sql">多条select 语句语句</param>
        /// <param name="commd">命令类型 1为sql语句</param>
        /// <returns></returns>
        public static DataSet sql_Select(List<string> sql, int commd = 1)
        {
            if (!sql_LJ()) { return null; }
            DataSet ds = new DataSet();
            // This local dt hides the static field, so the static result set is left untouched.
            DataTable dt = new DataTable();
            cmd.CommandType = (CommandType)commd;
            try
            {
                foreach (var item in sql)
                {
                    cmd.CommandText = item;
                    Rb = new OleDbDataAdapter(item, conn);
                    Rb.SelectCommand = cmd;
                    // A new table for each query keeps the results apart. ds.Tables then follows
                    // the order of the list.
                    dt = new DataTable();
                    Rb.Fill(dt);
                    ds.Tables.Add(dt);
                }
            }
            catch (Exception)
            {
                tran.Rollback();
                if (conn.State == ConnectionState.Open) { conn.Close(); }
                throw;
            }
            sql_CF();
            return ds;
        }
        private static void sql_CF()//结束方法  提交注入语句，关闭数据链接
        {
            // Commits before closing; sql_LJ has already replaced the connection, so the close
            // applies to this call's connection.
            tran.Commit();
            tran.Dispose();
            if (conn.State == ConnectionState.Open) { conn.Close(); }
        }

        /// <summary>
        /// 辅助方法Insert语句
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="ColumnName">列</param>
        /// <param name="StrWhere">值</param>
        /// <returns></returns>
        public static bool SqlInsert(string TableName, string ColumnName, string StrWhere)
        {
            StringBuilder sqlStr = new StringBuilder();
            // The pieces are joined as given. For example, ("Staff", "Name", "'A'") gives insert
            // into Staff(Name) values ('A'), so text values must carry their own quotes.
            sqlStr.Append("insert into " + TableName + "(" + ColumnName + ") values (" + StrWhere + ")");
            return SQLTJ.sql_load(sqlStr.ToString());
        }
        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="sqltext">sql查询语句.</param>
        /// <returns></returns>
        public static DataTable SqlSelect(string sqltext)
        {
            if (!sql_load(sqltext))
                return null;
            // Returns the first table of the shared dt that sql_load has just filled.
            return SQLTJ.dt.Tables[0];
        }
        /// <summary>
        /// 辅助方法 Update语句
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="ColumnAndValue">列</param>
        /// <param name="StrWhere">条件</param>
        /// <returns></returns>
        public static bool SqlUpdate(string TableName, string ColumnAndValue, string StrWhere)
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("update " + TableName + " set " + ColumnAndValue);
            // An empty StrWhere updates every row of the table.
            if (StrWhere != "")
            {
                sqlStr.Append(" where " + StrWhere);
            }
            return SQLTJ.sql_load(sqlStr.ToString());
        }
        /// <summary>
        /// 辅助方法 DELETE语句
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="StrWhere">条件</param>
        /// <returns></returns>
        public static bool SqlDelete(string TableName, string StrWhere)
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("delete from " + TableName);
            // An empty StrWhere deletes every row of the table.
            if (StrWhere != "")
            {
                sqlStr.Append(" where " + StrWhere);
            }
            return SQLTJ.sql_load(sqlStr.ToString());
        }
        /// <summary>
        /// 分类 查询语句 只返回第一列 类型为string 例如 check__item字段  check 1_ check 2_ 
        /// </summary>
        /// <param name="sqlstr">查询语句</param>
        /// <returns></returns>
        public static List<string> Group(string sqlstr)
        {
            DataTable dt = SqlSelect(sqlstr);
            List<string> temp = new List<string>();
            foreach (DataRow item in dt.Rows)
            {
                // Only column 0 is read, converted to text, and kept in the query's row order.
                temp.Add(item[0].ToString());
            }
            return temp;
           }
    }
}
