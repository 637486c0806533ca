/*
 * Holds one user record as an ID, name, password, account, authority, phone, sex and state value,
 * each kept in a private field behind a matching read/write property. The seven-argument
 * constructor fills every field except the ID. The ID is assigned afterwards through its property.
 * No property validates or transforms what it stores.
 */
namespace SqlDAL
{
    public class MasterInfo
    {
        private long _id;
        private string _name;
        private string _password;
        private string _account;
        private string _authority;
        private string _tel;
        private string _sex;
        private string _stater;
        /// <summary>
        /// Leaves every string field null and the ID at 0, so the record can be filled one property
        /// at a time.
        /// </summary>
        public MasterInfo() { }

        /// <summary>
        /// ID is not a parameter, so it stays 0 until it is set through the ID property.
        /// </summary>
        public MasterInfo(string name, string password, string account
                , string authority,string tel, string sex, string stater)
        {
            _name=name;
            _password=password;
            _account=account;
            _authority=authority;
            _tel=tel;
            _sex=sex;
            _stater = stater;
        }

        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            // Any value is accepted, including 0 or negative numbers.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            set { _account = value; }
            get { return _account; }
        }
        /// <summary>
        /// 权限
        /// </summary>
        public string Authority
        {
            set { _authority = value; }
            get { return _authority; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Stater
        {
            set { _stater = value; }
            get { return _stater; }
        }
    }
}
