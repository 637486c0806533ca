/*
 * Manages user-defined columns. Each one is both a real text column on the Goods table and a
 * metadata row in the CustomField table. Add and Delete first change the Goods schema through ADOX
 * over a separate ADODB connection, then write the matching CustomField row through SQLTJ. If the
 * schema step throws, they return false and skip the metadata step. Update and the list query
 * touch only the metadata table.
 */
using System.Data;
using ADOX;
using ADODB;
using System.Data.OleDb;
namespace SqlDAL
{
    /// <summary>
    /// 自定义列
    /// </summary>
    public class CustomField
    {
        public CustomField()
        { }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetCustomFieldList(string strWhere)
        {
            string sql = "Select * from CustomField";
            // strWhere is appended verbatim. An empty string lists every custom field.
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            return SQLTJ.SqlSelect(sql);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(CustomFieldInfo model)
        {
            // This connection string is separate from the one SQLTJ uses. Its file paths are
            // relative, so they resolve against the process's current directory.
            string ConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=./D/default.luck;Jet OLEDB:System Database=./D/s.luck;User ID=ixleren;Password=<password>;";
            //流程:1.创建Cstalog实体类对象->2.创建连接数据库的实体类对象->3.通过连接字符串打开数据库文件->4.指定Cstalog实体类对象需要操作的数据库对象
            ADOX.Catalog cat = new CatalogClass();
            ADODB.Connection conn = new ADODB.ConnectionClass();
            // The open call sits outside the try, so a failure to open throws to the caller
            // instead of returning false.
            conn.Open(ConString, null, null, -1);
            cat.ActiveConnection = conn;
            //5(获取表对象)->table是Cstalog对象Tables集合中的一个对象;
            ADOX.Table table = cat.Tables["Goods"];
            try
            {
                //ADOX.Column 创建列对象类的实体类对象
                ADOX.Column p = new ColumnClass();
                p.Name = model.Field; //设置列名
                // ParentCatalog has to be set before Properties is read. ADOX exposes
                // provider-specific properties such as allow zero length only on a column that is
                // tied to a catalog.
                p.ParentCatalog = cat;
                p.Properties["jet oledb:allow zero length"].Value = true;
                //添加到Columns集合中
                table.Columns.Append(p, ADOX.DataTypeEnum.adVarWChar, model.Length);
            }
            catch
            {
                // Any exception while building or appending the column, such as a duplicate name,
                // ends here with false. The finally block still closes the connection first.
                return false;
            }
            finally
            {
                //关闭连接
                (cat.ActiveConnection as ADODB.Connection).Close();
                cat.ActiveConnection = null;
                cat = null;
            }
            // The metadata row is written only after the column exists. If this insert fails, the
            // new Goods column stays in place and the method returns false.
            string sql = "insert into CustomField (Field,FieldName,FieldType,Info,Length) values('{0}','{1}','{2}','{3}',{4}) ";
            sql = string.Format(sql, SqlText.Quote(model.Field), SqlText.Quote(model.FieldName), SqlText.Quote(model.FieldType), SqlText.Quote(model.Info), model.Length);
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(CustomFieldInfo model)
        {
            // Rewrites only the metadata row. The Goods column created by Add keeps its original
            // name and length even if Field or Length change here.
            string sql = "update CustomField set Field='{0}',FieldName='{1}',FieldType='{2}',Info='{3}',Length={4} where ID={5}";
            sql = string.Format(sql, SqlText.Quote(model.Field), SqlText.Quote(model.FieldName), SqlText.Quote(model.FieldType), SqlText.Quote(model.Info), model.Length, model.ID);
            return SQLTJ.sql_load(sql, 1);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Delete(CustomFieldInfo model)//传过来对象
        {
            # region MyRegion
            // The column to drop is chosen by model.Field, but the metadata row is removed by
            // model.ID, so both must describe the same field.
            string colname = model.Field;
            string ConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=./D/default.luck;Jet OLEDB:System Database=./D/s.luck;User ID=ixleren;Password=<password>;";
            ADOX.Catalog cat = new CatalogClass();
            ADODB.Connection conn = new ADODB.ConnectionClass();
            conn.Open(ConString, null, null, -1);
            cat.ActiveConnection = conn;
            ADOX.Table table;
            try
            {
                table = cat.Tables["Goods"];
                // Throws if Goods has no column with this name. The method then returns false and
                // leaves the CustomField row untouched.
                table.Columns.Delete(colname);
            }
            catch
            {
                return false;
            }
            finally
            {
                //关闭连接
                (cat.ActiveConnection as ADODB.Connection).Close();
                cat.ActiveConnection = null;
                cat = null;
            }
            # endregion
            // Runs only after the column has been dropped and the ADODB connection closed.
            string sql = "delete from CustomField  where ID=" + model.ID;
            return SQLTJ.sql_load(sql, 1);
        }
    }

    /// <summary>
    /// 自定义列
    /// </summary>
    public class CustomFieldInfo
    {
        private long _id;
        private string _fieldname;
        private string _field;
        /// <summary>
        /// Stored as text only; Add creates an adVarWChar column whatever this value is.
        /// </summary>
        private string _fieldtype;
        private string _info;
        /// <summary>
        /// Used as the defined size of the adVarWChar column in Add, and stored in
        /// CustomField.Length.
        /// </summary>
        private int _length;
        public CustomFieldInfo()
        { }
        public CustomFieldInfo(string fieldname,string field,string fieldtype,string info,int length)
        {
            this._fieldname = fieldname;
            this._field = field;
            this._fieldtype = fieldtype;
            this._info = info;
            this._length = length;
        }
        #region Model
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string FieldName
        {
            set { _fieldname = value; }
            get { return _fieldname; }
        }
        /// <summary>
        /// 列名
        /// </summary>
        public string Field
        {
            set { _field = value; }
            get { return _field; }
        }
        /// <summary>
        /// 列类型
        /// </summary>
        public string FieldType
        {
            set { _fieldtype = value; }
            get { return _fieldtype; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Info
        {
            set { _info = value; }
            get { return _info; }
        }
        /// <summary>
        /// 长度
        /// </summary>
        public int Length
        {
            set { _length = value; }
            get { return _length; }
        }
        #endregion Model

    }
}
