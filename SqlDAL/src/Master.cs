/*
 * Data access for the Master table, whose rows are found either by numeric id or by Account text.
 * Lookups select rows through SQLTJ.SqlSelect and map the first row into a MasterInfo. Writes
 * build quoted UPDATE, INSERT and DELETE statements for SQLTJ.sql_load. ComboMaster binds the
 * whole table to a WinForms ComboBox, with an optional 全部 row.
 */
using System.Data;
using System.Windows.Forms;
namespace SqlDAL
{
   public class Master
    {
       public Master()
       { }
       
		public bool Exists(string Account)
		{
			// Account must match exactly. Quoting doubles any single quote so it stays inside the
			// literal.
			string sql = "select * from Master where Account='"+SqlText.Quote(Account)+"'";
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
		}

		/// <summary>
		/// 获取对像
		/// </summary>
		public MasterInfo GetModel(long id)
		{
            string sql = "select * from Master where id=" + id;
            DataTable dt = SQLTJ.SqlSelect(sql);
            // An unknown id returns null rather than an empty object.
            if (dt.Rows.Count == 0)
                return null ;

            DataRow dr = dt.Rows[0];
            MasterInfo item= new MasterInfo(dr["Name"].ToString(), dr["Password"].ToString(), dr["Account"].ToString(), dr["Authority"].ToString(), dr["Tel"].ToString(), dr["Sex"].ToString(), dr["Stater"].ToString());
            // ID is taken from the argument rather than from the row, because the query already
            // matched on it.
            item.ID = id;
            return item;
           
		}

        /// <summary>
        /// 获取对像
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public MasterInfo GetModel(string account)
        {
            string sql = "select * from Master where Account='" + SqlText.Quote(account) + "'";
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count == 0)
                return null;

            DataRow dr = dt.Rows[0];
            MasterInfo item = new MasterInfo(dr["Name"].ToString(), dr["Password"].ToString(), dr["Account"].ToString(), dr["Authority"].ToString(), dr["Tel"].ToString(), dr["Sex"].ToString(), dr["Stater"].ToString());
            // Here the id has to be read from the row, because only the account was known.
            item.ID = long.Parse(dr["id"].ToString());
            return item;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataTable GetList(string strWhere)
		{
			string sql = "select * from Master ";
			// An empty strWhere returns every row; otherwise the text follows WHERE unchanged.
			if(strWhere!="")
				sql=sql+" where "+strWhere;
            
            DataTable dt = SQLTJ.SqlSelect(sql);
            return dt;
		}


        /// <summary>
        /// 绑定员工组合框
        /// </summary>
        /// <param name="com"></param>
        /// <param name="All">是否有全部项</param>
        public void ComboMaster(ComboBox com, bool All)
        {
            DataTable dt = GetList("");
            if (All)
            {
                // The added row has Account 全部 and a null id, unlike the brand combo, which uses
                // 0. SelectedValue for this row is therefore DBNull.
                dt.Rows.Add();
                dt.Rows[dt.Rows.Count - 1]["Account"] = "全部";
            }
            com.DataSource = dt;
            com.ValueMember = "id";
            com.DisplayMember = "Account";
            // Picks the last item, which is the 全部 row when All is true. An empty list gives -1.
            com.SelectedIndex = com.Items.Count == 0 ? -1 : com.Items.Count - 1;
        }



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MasterInfo master)
		{
			
            // All seven text columns are rewritten on every call. A null field in MasterInfo
            // passes through Quote as null and is written as an empty string.
            string sql = "update Master set [Name]='{0}',[Password]='{1}',[Account]='{2}',[Authority]='{3}',[Tel]='{4}',[Sex]='{5}',[Stater]='{6}' where id=" + master.ID;
            sql = string.Format(sql, SqlText.Quote(master.Name), SqlText.Quote(master.Password), SqlText.Quote(master.Account), SqlText.Quote(master.Authority), SqlText.Quote(master.Tel), SqlText.Quote(master.Sex), SqlText.Quote(master.Stater));
            return SQLTJ.sql_load(sql, 1);
		}



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(MasterInfo master)
		{
			
            string sql = "insert into Master ([Name],[Password],[Account],[Authority],[Tel],[Sex],[Stater]) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}')";
            sql = string.Format(sql, SqlText.Quote(master.Name), SqlText.Quote(master.Password), SqlText.Quote(master.Account), SqlText.Quote(master.Authority), SqlText.Quote(master.Tel), SqlText.Quote(master.Sex), SqlText.Quote(master.Stater));
			return  SQLTJ.sql_load(sql, 1);
		}


        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool  Delete(long id)
        {
            // Deletes by id alone; no related rows are checked here.
            string sql = "delete from Master where id=" + id;
            return SQLTJ.sql_load(sql, 1);
        }
     

    }
}
