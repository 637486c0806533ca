/*
 * Holds the header of one stock order. GoodsDeposit.Adds inserts these fields as a row of the
 * Deposit table, then reads Type to choose the sign of the quantity change and the change type
 * written for each item line.
 */
using System;

namespace SqlDAL
{
        /// <summary>
    /// DepositInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class DepositInfo
    {
        public DepositInfo()
        { }
        #region Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public DepositInfo(string code, long supplyid,string supplyname, long masterid,string mastername, DateTime createtime, int totalnumber, decimal totalmoney,int type)
        {
            // id is not a constructor parameter and stays 0 until it is set through the id
            // property.
            _code = code;
            _supplyid = supplyid;
            _supplyname = supplyname;
            _masterid = masterid;
            _mastername = mastername;
            _createtime = createtime;
            _totalnumber = totalnumber;
            _totalmoney = totalmoney;
            _type = type;
        }
        /// <summary>
        /// Row key of the Deposit table; Adds leaves it out of its insert, so the value here is not
        /// stored.
        /// </summary>
        private long _id;
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _code;
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        private long _supplyid;
        public long SupplyID
        {
            set { _supplyid = value; }
            get { return _supplyid; }
        }

        private string _supplyname;
        public string SupplyName
        {
            set { _supplyname = value; }
            get { return _supplyname; }
        }

        private long _masterid;
        public long MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        private string _mastername;
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        /// <summary>
        /// Adds writes this inside single quotes using string.Format, so its text follows the
        /// current culture's date format.
        /// </summary>
        private DateTime _createtime;
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        private int _totalnumber;
        public int TotalNumber
        {
            set { _totalnumber = value; }
            get { return _totalnumber; }
        }
        /// <summary>
        /// Stored exactly as given. Nothing in the shown code adds up the item lines to check it.
        /// </summary>
        private decimal _totalmoney;
        public decimal TotalMoney
        {
            set { _totalmoney = value; }
            get { return _totalmoney; }
        }
        /// <summary>
        /// 类型0 进货 1销货
        /// </summary>
        private int _type;
        /// <summary>
        /// Adds maps 0 to a quantity sign of +1 and change type 1, and 1 to a sign of −1 and change
        /// type 2. Any other value leaves both at 0, so every stock quantity written for the order
        /// becomes 0.
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model

    }
}
