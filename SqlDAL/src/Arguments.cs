/*
 * Reads and rewrites the Arguments settings table through SQLTJ. GetItem returns every row. Update
 * writes the three flags to every row, because its statement has no where clause.
 */
using System.Data;

namespace SqlDAL
{
    /// <summary>
    /// 数据访问类:Arguments
    /// </summary>
    public class Arguments
    {
        public Arguments()
        { }

        #region  ExtensionMethod
        /// <summary>
        /// 数据更新
        /// </summary>
        public bool Update(ArgumentsInfo model)
        {
            string strSql = "update Arguments set Number_Neg={0},Pur_Mod={1},Price_Mod={2}";
            // string.Format turns each bool into text, so Number_Neg true, Pur_Mod false and
            // Price_Mod true give "Number_Neg=True,Pur_Mod=False,Price_Mod=True".
            strSql = string.Format(strSql, model.Number_Neg, model.Pur_Mod, model.Price_Mod);
            return SQLTJ.sql_load(strSql);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetItem()
        {
            string strSql = "select * from Arguments";
            return SQLTJ.SqlSelect(strSql);
        }
        #endregion  ExtensionMethod
    }
}
