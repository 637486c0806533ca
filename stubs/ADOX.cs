// Stand-in for the ADOX and ADODB COM libraries, which do not exist on these machines: only what
// CustomField calls. A column appended to or deleted from a table becomes ALTER TABLE ... ADD COLUMN
// or DROP COLUMN on the database file that the connection string names, opened through the
// System.Data.OleDb stand-in (OleDb.cs), the same file that SQLTJ opens.
using System.Collections.Generic;
using System.Data.OleDb;

namespace ADODB
{
    public class Connection
    {
        internal OleDbConnection Inner;

        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            Inner = new OleDbConnection(ConnectionString);
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class ConnectionClass : Connection { }
}

namespace ADOX
{
    public enum DataTypeEnum
    {
        adVarWChar = 202
    }

    public class Catalog
    {
        public object ActiveConnection { get; set; }

        public Tables Tables { get { return new Tables(this); } }

        internal void Execute(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, ((ADODB.Connection)ActiveConnection).Inner);
            cmd.ExecuteNonQuery();
        }
    }

    public class CatalogClass : Catalog { }

    public class Tables
    {
        private readonly Catalog catalog;

        internal Tables(Catalog catalog) { this.catalog = catalog; }

        public Table this[object name] { get { return new Table(catalog, (string)name); } }
    }

    public class Table
    {
        internal Table(Catalog catalog, string name)
        {
            Name = name;
            Columns = new Columns(catalog, this);
        }

        public string Name { get; }

        public Columns Columns { get; }
    }

    public class Columns
    {
        private readonly Catalog catalog;
        private readonly Table table;

        internal Columns(Catalog catalog, Table table)
        {
            this.catalog = catalog;
            this.table = table;
        }

        /// <summary>Adds a text column; Jet's 'allow zero length' text is SQLite's TEXT.</summary>
        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            catalog.Execute("ALTER TABLE [" + table.Name + "] ADD COLUMN [" + ((Column)Item).Name + "] TEXT");
        }

        public void Delete(object Item)
        {
            catalog.Execute("ALTER TABLE [" + table.Name + "] DROP COLUMN [" + Item + "]");
        }
    }

    public class Column
    {
        public string Name { get; set; }

        public Catalog ParentCatalog { get; set; }

        public Properties Properties { get; } = new Properties();
    }

    /// <summary>A column's provider properties by name; SQLite's TEXT already allows zero length.</summary>
    public class Properties
    {
        private readonly Dictionary<string, Property> items = new Dictionary<string, Property>();

        public Property this[object Item]
        {
            get
            {
                string key = Item.ToString().ToLowerInvariant();
                if (!items.ContainsKey(key)) items[key] = new Property();
                return items[key];
            }
        }
    }

    public class ColumnClass : Column { }

    public class Property
    {
        public object Value { get; set; }
    }
}
