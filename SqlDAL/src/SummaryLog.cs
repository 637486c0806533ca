/*
 * Writes and lists operation-log rows in SummaryLog through SQLTJ. Add formats a SummaryLogInfo
 * into an insert, and GetSummaryList appends an optional where clause as given.
 */
using System;
using System.Data;

namespace SqlDAL
{
    /// <summary>
    /// 数据访问:操作日志
    /// </summary>
    public class SummaryLog
    {
        public SummaryLog()
        { }

        #region  ExtensionMethod

       /// <summary>
       /// 增加一条数据
       /// </summary>
        public bool Add(SummaryLogInfo model)
        {
            string strSql = "insert into SummaryLog (Content,CreateTime,MasterID,MasterName,Type,MasterAccount) values ('{0}','{1}',{2},'{3}',{4},'{5}')";
            // CreateTime is quoted text in the current culture's format, MasterID and Type go in
            // unquoted, and the text fields have their quotes doubled.
            strSql = string.Format(strSql, SQLTJ.SafeText(model.Content), model.CreateTime,model.MasterID,SQLTJ.SafeText(model.MasterName),model.Type,SQLTJ.SafeText(model.MasterAccount));
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetSummaryList(string strWhere)
        {
            // An empty strWhere returns every log row.
            string strSql = "select * from SummaryLog";
            if (strWhere!="")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }

        #endregion  ExtensionMethod
    }
}
