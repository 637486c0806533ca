/*
 * Reads and writes product rows in the Goods table through SQLTJ, and every call opens and commits
 * its own transaction. Text fields pass through SQLTJ.SafeText so that single quotes are doubled.
 * strWhere arguments are appended as given, and an empty string means no filter. Add and the
 * two-argument Update also fill user-defined columns: AddCustomSql reads the field list from
 * CustomField and builds one update keyed by Code. That update only finds a row that already
 * carries that Code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace SqlDAL
{
    /// <summary>
    /// 数据访问类:商品
    /// </summary>
    public class Goods
    {
        public Goods()
        { }
        #region  ExtensionMethod

        /// <summary>
        /// 获取扩展实例
        /// </summary>
        /// <returns></returns>
        public GoodsInfo GetGoodsItem(string strWhere)
        {
            string strSql = "select * from Goods ";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            DataTable dt = SQLTJ.SqlSelect(strSql);
            // No match returns null. When several rows match, only the first one is used.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            // Each column is turned into text and parsed back. A null column becomes an empty
            // string, which makes decimal.Parse or long.Parse throw FormatException, and
            // bool.Parse needs Discount to read as True or False.
            GoodsInfo model=new GoodsInfo(dt.Rows[0]["Code"].ToString(),decimal.Parse(dt.Rows[0]["Price"].ToString()),dt.Rows[0]["Unit"].ToString(),dt.Rows[0]["Name"].ToString(),
                dt.Rows[0]["Remark"].ToString(),long.Parse(dt.Rows[0]["ClassID"].ToString()),long.Parse(dt.Rows[0]["BrandID"].ToString()),dt.Rows[0]["BrandName"].ToString(),
                dt.Rows[0]["ClassName"].ToString(),decimal.Parse(dt.Rows[0]["Capacity"].ToString()),decimal.Parse(dt.Rows[0]["PurPrice"].ToString()), bool.Parse(dt.Rows[0]["Discount"].ToString())
                );
            // The constructor takes no id, so the key is copied in afterwards; Update later needs
            // it for its where clause.
            model.id=long.Parse(dt.Rows[0]["id"].ToString());
            return model;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public bool Exists(string Code)
        {
            // Returns true when any row has this exact Code, including the row currently being
            // edited.
            string strSql = "select * from Goods where Code='" + SQLTJ.SafeText(Code) + "'";
            DataTable dt = SQLTJ.SqlSelect(strSql);
            if (dt.Rows.Count>0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public bool DelExists(long id)
        {
            List<string> sql = new List<string>();
            // sql_Select returns one table per query, in the same order as the list. A row in any
            // of the three tables means the goods is referenced and returns true.
            sql.Add("select * from GoodsDeposit where GoodsID=" + id);
            sql.Add("select * from GoodsSell where GoodsID=" + id);
            sql.Add("select * from GoodsPeriod where GoodsID=" + id);
            DataSet ds = SQLTJ.sql_Select(sql);
            foreach (DataTable dt in ds.Tables)
            {
                if (dt.Rows.Count >0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GoodsInfo model,Hashtable customHash)
        {
            List<string> sql = new List<string>();
            // Numbers are placed in the statement unquoted through string.Format, so decimals use
            // the current culture's format and Discount becomes True or False.
            string strSql = "insert into Goods (Code,Price,[Unit],[Name],Remark,ClassID,BrandID,BrandName,ClassName,Capacity,PurPrice,Discount) values ('{0}',{1},'{2}','{3}','{4}',{5},{6},'{7}','{8}',{9},{10},{11})";
            strSql = string.Format(strSql, SQLTJ.SafeText(model.Code), model.Price, SQLTJ.SafeText(model.Unit), SQLTJ.SafeText(model.Name), SQLTJ.SafeText(model.Remark), model.ClassID, model.BrandID,SQLTJ.SafeText(model.BrandName),SQLTJ.SafeText(model.ClassName),model.Capacity,model.PurPrice, model.Discount);
            sql.Add(strSql);
            // The custom update goes after the insert in the same batch, so it finds the new row
            // by Code within the same transaction.
            AddCustomSql(sql, model.Code, customHash);
            // Both statements run in one transaction, and a failure in either one rolls back both
            // and rethrows.
            return SQLTJ.sql_load(sql);
         }

        /// <summary>
        /// 自定义列的值
        /// </summary>
        private static void AddCustomSql(List<string> sql, string code, Hashtable customHash)
        {
            CustomField customField = new CustomField();
            // An empty filter returns every custom field definition. The Field value in each row
            // names a column of the Goods table.
            DataTable dt = customField.GetCustomFieldList("");//获得自定义列类型
            // When no custom fields are defined, nothing is added to the list and the callers run
            // only their main statement.
            if (dt.Rows.Count>0)
            {
                StringBuilder customSql = new StringBuilder();
                customSql.Append("update Goods set ");
                int i = 1;
                foreach (DataRow item in dt.Rows)
                {
                    // customHash must hold a key for every Field value. A missing key returns null
                    // from the Hashtable, and the ToString call then throws
                    // NullReferenceException.
                    customSql.Append(string.Format("{0}='{1}'", item["Field"].ToString(), SQLTJ.SafeText(customHash[item["Field"].ToString()].ToString())));
                    // A comma goes after every item except the last. With fields A and B, i is 1
                    // and then 2, which gives A='x',B='y'.
                    if (i!=dt.Rows.Count)
                    {
                        customSql.Append(",");
                    }
                    i++;
                }
                // The statement is keyed by Code, so every row that shares the code receives the
                // same custom values.
                customSql.Append(" where Code='" + SQLTJ.SafeText(code) + "'");
                sql.Add(customSql.ToString());
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GoodsInfo model)
        {
            // Keyed by id, so model.id must hold the stored row's key, which GetGoodsItem sets.
            // Code itself is rewritten along with the other columns.
            string strSql = "Update Goods set [Code]='{0}',[Price]={1},[Unit]='{2}',[Name]='{3}',Remark='{4}',ClassID={5},BrandID={6},BrandName='{7}',ClassName='{8}',Capacity={9},PurPrice={10},Discount={11} where id={12}";
            strSql = string.Format(strSql, SQLTJ.SafeText(model.Code), model.Price, SQLTJ.SafeText(model.Unit), SQLTJ.SafeText(model.Name), SQLTJ.SafeText(model.Remark), model.ClassID, model.BrandID,SQLTJ.SafeText(model.BrandName),SQLTJ.SafeText(model.ClassName),model.Capacity,model.PurPrice, model.Discount,model.id);
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 更新一条数据及其自定义列
        /// </summary>
        public bool Update(GoodsInfo model, Hashtable customHash)
        {
            List<string> sql = new List<string>();
            // AddCustomSql keys on model.Code, which the first update writes. The custom values
            // therefore reach the row even when its code has just changed.
            AddCustomSql(sql, model.Code, customHash);
            // Runs as two separate transactions. The custom update runs only if the main one
            // returns true, and it is skipped when no custom fields exist.
            return Update(model) && (sql.Count == 0 || SQLTJ.sql_load(sql));
        }

        /// <summary>
        /// 修改货号
        /// </summary>
        public bool UpdateCode(string oldcode, string newcode)
        {
            List<string> sql = new List<string>();
            // Renames every row whose Code equals oldcode.
            string strSql = "Update Goods set [Code]='{0}' where [Code]='{1}'";
            strSql = string.Format(strSql, SQLTJ.SafeText(newcode), SQLTJ.SafeText(oldcode));
            sql.Add(strSql);
            return SQLTJ.sql_load(sql);
        }

        public bool Del(long ID)
        {
            // Deletes only the Goods row. DelExists reports whether GoodsDeposit, GoodsSell or
            // GoodsPeriod still refer to this id.
            string strSql = "Delete from Goods  where  ID =" + ID;
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetGoodsList(string strWhere)
        {
            // Reads from View_GoodsStock, where the key column is GoodsID rather than id and
            // Number is the stock quantity, so the filter must use the view's own column names.
            string strSql = "select GoodsID,[Code],[Price],[Unit],[Name],Remark,ClassID,BrandID,BrandName,ClassName,Number,Capacity,PurPrice,Discount from View_GoodsStock ";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        public DataTable GetItem(string strWhere)
        {
            // Returns every column of the table, including the custom-field columns that
            // AddCustomSql fills.
            string strSql = "select * from Goods";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }
        #endregion  ExtensionMethod
    }
}
