/*
 * Manages suppliers by building SQL text for a Supply table, and for checks against a Deposit
 * table, then passing it to SQLTJ. Reads go through SQLTJ.SqlSelect, which returns a DataTable.
 * Writes go through SQLTJ.sql_load with 1 and return its bool. GetSupplyItem reuses GetSupplyList
 * with an id condition and maps the first row into a SupplyInfo. ComboSupply binds the full list
 * to a ComboBox, optionally with an extra catch-all entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace SqlDAL
{
    public class Supply
    {
        public Supply(){}
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Quote(string value)
        {
            // Doubling each single quote keeps a value inside its quoted literal, so O'Neil
            // becomes O''Neil. A null passes through, and string.Format then writes it as empty
            // text.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 判断供应商列表中是否已经存在该供应商
        /// </summary>
        public bool Exists(string Name)
        {
            // True as soon as at least one row has exactly this name, so an existing duplicate
            // also gives true.
            string strsql="select * from Supply where [Name] = '"+Quote(Name)+"'";
            DataTable dt = SQLTJ.SqlSelect(strsql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断入库表中是否存在该供应商的数据
        /// </summary>
        public bool DataExists(long id)
        {
            // A supplier counts as in use if any Deposit row points at its id.
            string strsql = "select id from Deposit where SupplyID = " + id;
            DataTable dt = SQLTJ.SqlSelect(strsql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取相应供应商列表
        /// </summary>
        public DataTable GetSupplyList(string strWhere)
        {
            string strsql = "select * from Supply";
            // The condition text is appended without quoting, so callers pass a complete SQL
            // condition. An empty string returns every supplier.
            if (strWhere != "")
            {
                strsql += " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strsql);
        }
        /// <summary>
        /// 获取相应供应商信息
        /// </summary>
        public SupplyInfo GetSupplyItem(long id)
        {
            DataTable dt = GetSupplyList(" id=" + id);
            // An unknown id gives null rather than an exception, so callers must check for null.
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            SupplyInfo supply = new SupplyInfo(dt.Rows[0]["Name"].ToString(), dt.Rows[0]["Linkmen"].ToString(), dt.Rows[0]["Address"].ToString(), dt.Rows[0]["Phone"].ToString(), dt.Rows[0]["Bank"].ToString(), dt.Rows[0]["Baccount"].ToString());
            // The constructor takes no id, so it is copied from the row afterwards by parsing the
            // column's text.
            supply.id = long.Parse(dt.Rows[0]["id"].ToString());
            return supply;
        }
        /// <summary>
        /// 增加一个供应商信息
        /// </summary>
        public bool Add(SupplyInfo supply)
        {
            string strsql="insert into Supply (Name,Linkmen,Address,Phone,Bank,Baccount) values ('{0}','{1}','{2}','{3}','{4}','{5}')";
            strsql=string.Format(strsql,Quote(supply.Name),Quote(supply.Linkmen),Quote(supply.Address),Quote(supply.Phone),Quote(supply.Bank),Quote(supply.Baccount));
            return SQLTJ.sql_load(strsql, 1);
        }
        /// <summary>
        /// 更新一个供应商信息
        /// </summary>
        public bool Update(SupplyInfo supply)
        {
            string strsql="update Supply set Name='{0}',Linkmen='{1}',Address='{2}',Phone='{3}',Bank='{4}',Baccount='{5}' where id={6}";
            // The id goes in unquoted as a number. Only the row with that id is changed, and all
            // six text columns are overwritten.
            strsql=string.Format(strsql,Quote(supply.Name),Quote(supply.Linkmen),Quote(supply.Address),Quote(supply.Phone),Quote(supply.Bank),Quote(supply.Baccount),supply.id);
            return SQLTJ.sql_load(strsql, 1);
        }
        /// <summary>
        /// 删除供应商信息
        /// </summary>
        public bool Del(long id)
        {
            string strsql="Delete from Supply where id="+id;
            return SQLTJ.sql_load(strsql, 1);
        }
        public void ComboSupply(ComboBox com, bool All)
        {
            DataTable dt = GetSupplyList("");
            if (All)
            {
                // The extra row exists only in the in-memory table and is never written back. Its
                // id of 0 lets callers recognise the catch-all choice.
                DataRow dr = dt.NewRow();
                dr["Name"] = "全部";
                dr["id"] = 0;
                dt.Rows.Add(dr);
            }
            com.DataSource = dt;
            com.ValueMember = "id";
            com.DisplayMember = "Name";
            // With no suppliers and All false, the list is empty, and index -1 leaves nothing
            // selected.
            if (com.Items.Count == 0)
            {
                com.SelectedIndex = -1;
            }
            else
            {
                // Selects the last item. When All is true this is the added catch-all row, because
                // it was appended after the suppliers.
                com.SelectedIndex = com.Items.Count - 1;
            }
        }
    }
}
