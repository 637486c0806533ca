/*
 * Reads and writes staff rows in the Staff table through SQLTJ, with every call in its own
 * transaction. GetStaffItem reuses GetStaffList with an id filter and builds a StaffInfo from the
 * first row. ComboStaff binds the full list to a WinForms ComboBox and can add a row labelled 全部.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SqlDAL
{
    /// <summary>
    /// 数据访问类:Staff
    /// </summary>
    public class Staff
    {
        public Staff()
        { }

        #region  ExtensionMethod

       /// <summary>
       /// 是否存在该记录
       /// </summary>
       /// <returns></returns>
        public bool Exists(string Name)
        {
            // Matches the whole name exactly, and any matching row returns true.
            string strSql = "select * from Staff where [Name] = '" + SQLTJ.SafeText(Name) + "'";
            DataTable dt = SQLTJ.SqlSelect(strSql);
            if (dt.Rows.Count <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetStaffList(string strWhere)
        {
            string strSql = "select * FROM Staff";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }


        /// <summary>
        /// 获取取多个字段实体
        /// </summary>
        /// <returns></returns>
        public StaffInfo GetStaffItem(long id)
        {
            // The filter is built as " id=" plus the number, so id 12 queries Staff where id=12.
            DataTable dt = GetStaffList(" id=" + id);
            if (dt.Rows.Count <= 0)
            {
                return null;
            }
            // The arguments follow StaffInfo's constructor order: address, name, telephone, sex,
            // remark. int.Parse needs a non-null sex column.
            StaffInfo model = new StaffInfo(dt.Rows[0]["Address"].ToString(), dt.Rows[0]["Name"].ToString(), dt.Rows[0]["TelePhone"].ToString(),
                int.Parse(dt.Rows[0]["sex"].ToString()), dt.Rows[0]["Remark"].ToString());
            model.ID=long.Parse(dt.Rows[0]["id"].ToString());
            return model;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(StaffInfo staff)
        {
            // Sex is written unquoted as a number, and text fields have their quotes doubled.
            string strSql = "insert into Staff (Name,Sex,Address,TelePhone,Remark) values ('{0}',{1},'{2}','{3}','{4}')";
            strSql = string.Format(strSql, SQLTJ.SafeText(staff.Name), staff.Sex, SQLTJ.SafeText(staff.Address), SQLTJ.SafeText(staff.Telephone),SQLTJ.SafeText(staff.Remark));
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(StaffInfo staff)
        {
            // Keyed on staff.ID, so the instance must carry the stored row's id.
            string strSql = "update Staff set Name='{0}',Sex={1},Address='{2}',TelePhone='{3}',Remark='{4}' where id={5}";
            strSql = string.Format(strSql, SQLTJ.SafeText(staff.Name), staff.Sex, SQLTJ.SafeText(staff.Address), SQLTJ.SafeText(staff.Telephone), SQLTJ.SafeText(staff.Remark),staff.ID);
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Del(long id)
        {
            string strSql = "delete from Staff where id = " + id;
            return SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// 绑定经手人下拉
        /// </summary>
        /// <param name="com">下拉</param>
        /// <param name="All">是否添加全部</param>
        public void ComboStaff(ComboBox com, bool All)
        {
            DataTable dt = GetStaffList("");
            if (All)
            {
                // The added row has only Name set, so its id is DBNull and selecting it yields
                // DBNull as SelectedValue.
                dt.Rows.Add();
                dt.Rows[dt.Rows.Count - 1]["Name"] = "全部";
            }

            // DataSource is set before ValueMember and DisplayMember, so both names resolve
            // against the table columns.
            com.DataSource = dt;
            com.ValueMember = "id";
            com.DisplayMember = "Name";
            // Selects the last item, which is the added 全部 row when All is true, or -1 when the
            // list is empty.
            com.SelectedIndex = com.Items.Count == 0 ? -1 : com.Items.Count - 1;
        }
        #endregion  ExtensionMethod
    }
}
