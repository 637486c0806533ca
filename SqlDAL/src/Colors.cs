/*
 * Works like the brand code but on the Color table. Exists checks a name by row count, Update and
 * Add build quoted SQL strings for SQLTJ.sql_load, and ColorsInfo carries the id and name.
 */
using System.Data;
using System.Windows.Forms;
namespace SqlDAL
{
    /// <summary>
    /// 颜色
    /// </summary>
    public class Colors
    {
        /// <summary>
        /// 颜色名是否存在
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool Exists(string Name)
        {
            // This is an exact-name match. The name is quoted, so a single quote inside it is
            // doubled instead of ending the literal.
            string sql = "select * from Color where Name='" + SqlText.Quote(Name) + "'";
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
        public bool Update(ColorsInfo model)
        {
            string sql = "update Color set Name='{0}' where id=" + model.ID;
            // Only the name changes; the row is located by the id that was already joined into the
            // statement.
            sql = string.Format(sql, SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 添加总项
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ColorsInfo model)
        {
            string sql = "insert into Color (Name) values ('{0}')";
            sql = string.Format(sql, SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }


    }

    /// <summary>
    /// 颜色
    /// </summary>
    public class ColorsInfo
    {
        private long _id;
        private string _name;
        public ColorsInfo()
        { }
        public ColorsInfo(string name)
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
