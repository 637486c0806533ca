/*
 * Describes one line of a stock order. GoodsDeposit.Adds writes its fields to GoodsDeposit, uses
 * Code as the OrderCode of the StockChange row, and uses Type to choose between changing Com and
 * changing GoodsStock. GetGoodsDepItem builds an instance from the first matching GoodsDeposit
 * row.
 */
using System;

namespace SqlDAL
{
        /// <summary>
    /// 实体类GoodsDeposit 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class GoodsDepositInfo
    {
        public GoodsDepositInfo()
        { }
        #region Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsDepositInfo(string code, long goodsid, decimal purprice,int number,decimal money,bool type)
        {
            // Sets every field except id.
            _code = code;
            _goodsid = goodsid;
            _purprice = purprice;
            _number = number;
            _money = money;
            _type = type;
        }
        /// <summary>
        /// id
        /// </summary>
        private long _id;
        /// <summary>
        /// Neither Adds nor GetGoodsDepItem touches this value, so it stays 0 unless a caller sets
        /// it.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 进货编号
        /// </summary>
        private string _code;
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        private long _goodsid;
        public long GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }

        /// <summary>
        /// 入库价格
        /// </summary>
        private decimal _purprice;
        public decimal PurPrice
        {
            set { _purprice = value; }
            get { return _purprice; }
        }
        /// <summary>
        /// 入货数量
        /// </summary>
        private int _number;
        /// <summary>
        /// Adds multiplies this by +1 or −1, taken from the order type, for StockChange and the
        /// stock tables, but stores it unchanged in GoodsDeposit.
        /// </summary>
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 合计
        /// </summary>
        private decimal _money;
        /// <summary>
        /// Stored as given. It is not computed from PurPrice and Number anywhere in the shown code.
        /// </summary>
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        /// <summary>
        /// 类型 true 现货，false 深货
        /// </summary>
        private bool _type;
        /// <summary>
        /// In Adds, true updates Com.Number and false updates or inserts a GoodsStock row.
        /// </summary>
        public bool Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model

    }
}
