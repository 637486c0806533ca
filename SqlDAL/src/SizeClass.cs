/*
 * Data access for size classes and the sizes within them. SizeClass rows hold class names, and
 * Size rows hold a name, a code and a ClassID. Existence checks and lookups run SELECTs through
 * SQLTJ.SqlSelect and read either the row count or the first row. Writes build quoted statements
 * for SQLTJ.sql_load. GetClassItems binds class id/name pairs to a ComboBox, and the Del methods
 * take raw WHERE text.
 */
using System.Data;
using System.Collections.Generic;//泛型
using System.Windows.Forms;
namespace SqlDAL
{
	/// <summary>
	/// 尺码
    /// </summary>
	public class SizeClass
	{
        /// <summary>
        /// 尺码类名是否存在
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public bool ExistsClass(string Name)
        {
            // Class names are checked across the whole SizeClass table.
            string sql = "select * from SizeClass where Name='" + SqlText.Quote(Name) + "'";
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 尺码名是否存在
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public bool Exists(string Name, long ClassID)
        {
            // A size name only has to be unique within its class; the same name under another
            // ClassID is not found.
            string sql = "select * from Size where Name='" + SqlText.Quote(Name) + "' and ClassID=" + ClassID;
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 是否有重复
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public bool Exists(string Code)
        {
            // Unlike names, codes are matched across all classes.
            string sql = "select * from Size where Code='" + SqlText.Quote(Code) + "'";
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 获取尺码数据单项
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public SizeInfo GetSizeItem(string strWhere)
        {
            string sql = "select id,Name,Code,ClassID from Size ";
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            DataTable dt = SQLTJ.SqlSelect(sql);
            // No match returns null. With several matches, only the first row the database returns
            // is used.
            if (dt.Rows.Count == 0)
                return null;
            // ClassID is parsed from text, so a null ClassID or id makes Parse throw.
            SizeInfo item = new SizeInfo(dt.Rows[0]["Name"].ToString(), long.Parse(dt.Rows[0]["ClassID"].ToString()), dt.Rows[0]["Code"].ToString());
            item.ID = long.Parse(dt.Rows[0]["id"].ToString());
            return item;
        }

        /// <summary>
        /// 获取商品尺码
        /// </summary>
        /// <param name="ClassID"></param>
        /// <returns></returns>
        public List<string> GetSizes(long ClassID)
        {
            // Names come back in database order. An unknown ClassID gives an empty list.
            string sql = "select Name from Size where ClassID=" + ClassID;
            DataTable dt = SQLTJ.SqlSelect(sql);
            List<string> lst = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                lst.Add(dr["Name"].ToString());
            }
            return lst;
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public DataTable GetSizeList(string strWhere)
        {
            string sql = "select * from View_Size";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            DataTable dt = SQLTJ.SqlSelect(sql);
            return dt;
        }


        /// <summary>
        /// 绑定组合框的项
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="sender"></param>
        public void GetClassItems(string strWhere, ComboBox sender)
        {
            string sql = "select id,Name from SizeClass";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            // Unlike the brand and master combos, no 全部 row is added and SelectedIndex is not set
            // here.
            DataTable dt = SQLTJ.SqlSelect(sql);
            sender.DataSource = dt;
            sender.ValueMember = "id";
            sender.DisplayMember = "Name";
        }

        /// <summary>
        /// 更新尺码类名
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateClass(SizeClassInfo model)
        {
            string sql = "update SizeClass set Name='{0}' where id=" + model.ID;
            sql = string.Format(sql,SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 添加尺码类
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddClass(SizeClassInfo model)
        {
            string sql = "insert into SizeClass (Name) values ('{0}')";
            sql = string.Format(sql,SqlText.Quote(model.Name));
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 删除尺码类
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public bool DelClass(string strWhere)
        {
            // An empty strWhere leaves the DELETE without a WHERE, which removes every size class.
            // Size rows with that ClassID are not deleted by this method.
            string sql = "delete from SizeClass";
            if (strWhere != "")
                sql =sql + " where " + strWhere;
            return SQLTJ.sql_load(sql, 1);
        }

        /// <summary>
        /// 更新尺码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateSize(SizeInfo model)
        {
            // ClassID can be changed here; Exists(Name, ClassID) is not called for the new class.
            string sql = "update Size set Name='{0}',Code='{1}',ClassID={2} where id=" + model.ID;
            sql = string.Format(sql,SqlText.Quote(model.Name),SqlText.Quote(model.Code),model.ClassID);
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 添加尺码
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddSize(SizeInfo model)
        {
            string sql = "insert into Size (Name,Code,ClassID) values ('{0}','{1}',{2})";
            sql = string.Format(sql,SqlText.Quote(model.Name),SqlText.Quote(model.Code),model.ClassID);
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 删除尺码
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public bool DelSize(string strWhere)
        {
            // Follows the same rule: an empty strWhere deletes every size.
            string sql = "delete from Size";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            return SQLTJ.sql_load(sql, 1);
        }
    }
    /// <summary>
    /// 尺码类名
    /// </summary>
    public class SizeClassInfo
    {
        private long _id;
        private string _name;
        public SizeClassInfo()
        { }
        public SizeClassInfo(string name)
        {
            this._name = name;
        }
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
    }
    /// <summary>
    /// 尺码
    /// </summary>
    public class SizeInfo
    {
        private long _id;
        private string _name;
        /// <summary>
        /// Links the size to a SizeClass id. Exists(Name, ClassID) and GetSizes filter on it.
        /// </summary>
        private long _classid;
        /// <summary>
        /// Checked for duplicates across all sizes by Exists(string).
        /// </summary>
        private string _code;
        public SizeInfo()
        { }
        public SizeInfo(string name,long classid,string code)
        {
           _name=name;
           _classid=classid;
           _code=code;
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
        public long ClassID
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        #endregion Model
    }
}
