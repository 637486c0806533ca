/*
 * Reads and writes rows of the brand table through SQLTJ. Each SQL statement is built as a string,
 * and text values pass through SqlText.Quote so that single quotes inside them are doubled. Exists
 * and DataExists turn the row count of a SELECT into a bool, while the write methods return
 * whatever SQLTJ.sql_load reports. BindCombo loads id/Name pairs into a WinForms ComboBox, and
 * BrandInfo carries the id and name for Update and Add.
 */
using System.Data;
using System.Windows.Forms;
namespace SqlDAL
{
    public class Brand
    {
        /// <summary>
        /// 品牌是否存在
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool Exists(string Name)
        {
            // Matches the name exactly. Quoting doubles any apostrophe, so a name such as Kid's
            // becomes the literal 'Kid''s' instead of ending the string early.
            string sql = "select * from brand where Name='" + SqlText.Quote(Name) + "'";
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 商品是否存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DataExists(long id)
        {
            // Looks for any Goods row whose BrandID points at this brand. Del does not call this
            // check itself.
            string sql = "select * from Goods where BrandID=" + id;
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 更新总项
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(BrandInfo model)
        {
            // The id is joined in before Format runs, so Format fills only the {0} placeholder
            // with the quoted name.
            string sql = "update brand set Name='{0}' where id=" + model.ID;
            sql = string.Format(sql, SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 添加总项
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(BrandInfo model)
        {
            string sql = "insert into brand (Name) values ('{0}')";
            sql = string.Format(sql, SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 删除总顶
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Del(long id)
        {
            string sql = "Delete from Brand where id=" + id ;
            return SQLTJ.sql_load(sql, 1);
        }



        #region 
        /// <summary>
        /// 绑定brand组合框
        /// </summary>
        /// <param name="com"></param>
        /// <param name="type"></param>
        public void BindCombo(ComboBox com, bool type)
        {

            DataTable dt = SQLTJ.SqlSelect("select id,[Name] from Brand order by [Name]");
            if (type)
            {
                // The 全部 row gets id 0. It is appended after the query's sorted rows, so it sits
                // last in the list.
                DataRow dr = dt.NewRow();
                dr["Name"] = "全部";
                dr["id"] = 0;
                dt.Rows.Add(dr);
            }
            com.DataSource = dt;
            com.DisplayMember = "Name";
            com.ValueMember = "id";
            // Selects the last row: the 全部 row when type is true, otherwise the last brand by
            // name. An empty table with type false gives -1, which means no selection.
            com.SelectedIndex = dt.Rows.Count - 1;
        }
        #endregion
    }



    /// <summary>
    /// 品牌
    /// </summary>
    public class BrandInfo
    {
        private long _id;
        private string _name;
        public BrandInfo()
        { }
        public BrandInfo(string name)
        {
            this._name = name;
        }
        #region Model
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        #endregion Model


    }
}
