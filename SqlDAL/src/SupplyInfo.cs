/*
 * Holds one supplier record as plain properties: a numeric id, name, contact person, address,
 * phone, bank and bank account. The six-argument constructor fills every one of these except the
 * id, which stays 0 until a caller assigns it, for example from a stored row.
 */
namespace SqlDAL
{
    /// <summary>
    /// 实体类Supply 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SupplyInfo
    {
        /// <summary>
        /// Leaves every string null and the id 0, for callers that set the properties one at a
        /// time.
        /// </summary>
        public SupplyInfo()
        { }
        #region Model
        /// <summary>
        /// 构造函数
        /// </summary>
        public SupplyInfo(string name, string linkmen, string address, string phone, string bank, string baccount)
        {
            _name = name;
            _linkmen = linkmen;
            _address = address;
            _phone = phone;
            _bank = bank;
            _baccount = baccount;
        }
        private long _id;
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        private string _linkmen;
        public string Linkmen
        {
            set { _linkmen = value; }
            get { return _linkmen; }
        }
        private string _address;
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        private string _phone;
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        private string _bank;
        public string Bank
        {
            set { _bank = value; }
            get { return _bank; }
        }
        private string _baccount;
        public string Baccount
        {
            set { _baccount = value; }
            get { return _baccount; }
        }
        #endregion Model
    }
}
