/*
 * Holds one Staff row. Staff.Add and Staff.Update format its fields into SQL, and GetStaffItem
 * fills it through the constructor and then sets ID.
 */
namespace SqlDAL
{
    /// <summary>
	/// 实体类Staff 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class StaffInfo
	{
        public StaffInfo()
		{}
        #region Model
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaffInfo(string address,string name,string telephone,int sex,string remark)
        {
            // The parameter order, address first and then name, differs from the column order used
            // in Staff.Add.
            _address = address;
            _name = name;
            _telephone = telephone;
            _sex = sex;
            _remark = remark;
        }
        /// <summary>
        /// The constructor does not set this; Update uses it as the where key.
        /// </summary>
        private long _id;
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _address;
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        private string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// Written to the TelePhone column of the Staff table.
        /// </summary>
        private string _telephone;
        public string Telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        /// <summary>
        /// 1为男 0为女
        /// </summary>
        private int _sex;
        /// <summary>
        /// Written unquoted into SQL and read back with int.Parse.
        /// </summary>
        public int Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }

        private string _remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        #endregion Model

    }
}
