/*
 * Reads sales records and saves one sale as a batch of SQL statements. The three Get methods
 * append a caller-supplied WHERE clause to a fixed SELECT. Adds builds a SellLog insert for the
 * order header. For each item it then adds a StockChange row, a GoodsSell row and a stock
 * adjustment, which goes to the Com table or to GoodsStock depending on the item's Type flag. The
 * whole list goes to SQLTJ.sql_load in one call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SqlDAL;
using ADOX;
using ADODB;
using System.Data.OleDb;
namespace ConsoleApplication1
{
    public class GoodsSell
    {
        public GoodsSell()
        { }
        /// <summary>
        /// 获取销售记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetSellList(string strWhere)
        {
            string sql = "Select * from SellLog";
            // strWhere is appended verbatim after WHERE. An empty string returns every SellLog
            // row.
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            return SQLTJ.SqlSelect(sql);
        }
        /// <summary>
        /// 销售记录商品详细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetGoodsSellList(string strWhere)
        {
            string sql = "Select * from View_GoodsSell";
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            return SQLTJ.SqlSelect(sql);
        }
        /// <summary>
        /// 记录详细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetGoodsSellDetailList(string strWhere)
        {
            string sql = "Select * from GoodsSellDetail";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            return SQLTJ.SqlSelect(sql);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="order"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool Adds(SellLogInfo order, List<GoodsSellInfo> items)
        {

            List<string> sqls = new List<string>();
            // Text fields are quoted and numbers are inserted unquoted. CreateTime goes between #
            // marks, the Jet date delimiter, in DateTime's default string form for the current
            // culture.
            string sql = "insert into SellLog (Code,StaffID,StaffName,MasterID,MasterName,CreateTime,TotalNumber,TotalMoney,Type) values('{0}',{1},'{2}',{3},'{4}',#{5}#,{6},{7},{8}) ";
            sql = string.Format(sql, SqlText.Quote(order.Code), order.StaffID, SqlText.Quote(order.StaffName), order.MasterID, SqlText.Quote(order.MasterName), order.CreateTime, order.TotalNumber, order.TotalMoney, order.Type);
            sqls.Add(sql);
            // numberType is 1 when order.Type is 0 and -1 for any other type. It sets the sign of
            // every stock movement below.
            int numberType = order.Type == 0 ? 1 : -1;
            foreach (GoodsSellInfo item in items)
            {
                sql = "insert into StockChange (OrderCode,GoodsID,[Number],[CreateTime],Type,MasterID,MasterName)";
                sql += "values('{0}',{1},{2},#{3}#,{4},{5},'{6}')";
                // StockChange stores item.Number * -numberType. Selling 3 units with order.Type 0
                // records -3 with change type 5; any other order type records +3 with change type
                // 6. The item's own Code is used as OrderCode, and the time is DateTime.Now rather
                // than order.CreateTime.
                sql = string.Format(sql, SqlText.Quote(item.Code), item.GoodsID, item.Number * -numberType, System.DateTime.Now, order.Type == 0 ? 5 : 6, order.MasterID, SqlText.Quote(order.MasterName));
                sqls.Add(sql);
                sql = "insert into GoodsSell (Code,GoodsID,Price,[Number],[Money],Type) values('{0}',{1},{2},{3},{4},{5})";
                sql = string.Format(sql, SqlText.Quote(item.Code), item.GoodsID, item.Price, item.Number, item.Money, item.Type);
                sqls.Add(sql);
                //更新
                if (item.Type)
                {
                    sql = "update Com set [Number]=[Number] - {0} where ID={1}";
                    // Subtracts item.Number * numberType. For 3 units this gives [Number] - 3 when
                    // order.Type is 0, and [Number] - (-3), which is +3, otherwise.
                    sql = string.Format(sql, item.Number * numberType, item.GoodsID);
                    sqls.Add(sql);
                }
                else
                {
                    GoodsStock goodsstock = new GoodsStock();
                    // Exists queries the database immediately, while the list is still being built
                    // and before any statement in this batch has run.
                    if (goodsstock.Exists(item.GoodsID))
                    {
                        sql = "update GoodsStock set [Number]=[Number] - {0} where GoodsID={1}";
                        sql = string.Format(sql, item.Number * numberType, item.GoodsID);
                    }
                    else
                    {
                        sql = "insert into GoodsStock( [Number], GoodsID) values ({0},{1})";
                        // A new GoodsStock row starts at the same change the update would apply:
                        // -3 for 3 units when order.Type is 0, and +3 otherwise.
                        sql = string.Format(sql, -1 * (item.Number * numberType), item.GoodsID);
                    }
                    sqls.Add(sql);
                }
            }


            // All statements are handed to SQLTJ in one call, and its bool becomes this method's
            // result. Before this point, only the Exists lookups have touched the database.
            return SQLTJ.sql_load(sqls, 1);

        }

    }
    /// <summary>
    /// 销售商品
    /// </summary>
    public class GoodsSellInfo
    {
        private long _id;
        private string _code;
        private long _goodsid;
        private decimal _price;
        private int _number;
        /// <summary>
        /// Stored as given; Adds does not check it against Price times Number.
        /// </summary>
        private decimal _money;
        /// <summary>
        /// Picks the stock target in Adds: true means the Com table, false means GoodsStock.
        /// </summary>
        private bool _type;
        public GoodsSellInfo()
        { }
        public GoodsSellInfo(string code, long goodsid, decimal price, int number, decimal money, bool type)
        {
            this._code = code;
            this._goodsid = goodsid;
            this._price = price;
            this._number = number;
            this._money = money;
            this._type = type;
        }
        #region Model
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public long GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        public decimal Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        public decimal Money
        {
            set { _money = value; }
            get { return _money; }
        }
        public bool Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model

    }
    /// <summary>
    /// 销售记录
    /// </summary>
    public class SellLogInfo
    {
        private long _id;
        private string _code;
        private long _staffid;
        private string _staffname;
        private long _masterid;
        private string _mastername;
        private DateTime _createtime;
        /// <summary>
        /// Written to SellLog as given; Adds does not sum the items to check it.
        /// </summary>
        private int _totalnumber;
        private decimal _totalmoney;
        /// <summary>
        /// A value of 0 makes Adds subtract stock and log change type 5. Any other value reverses
        /// the sign and logs change type 6.
        /// </summary>
        private int _type;
        public SellLogInfo()
        { }
        public SellLogInfo(string code
            , long staffid
            , string staffname
            , long masterid
            , string mastername
            , DateTime createtime
            , int totalnumber
            , decimal totalmoney
            , int type)
        {
            this._code = code;
            this._staffid = staffid;
            this._staffname = staffname;
            this._masterid = masterid;
            this._mastername = mastername;
            this._createtime = createtime;
            this._totalnumber = totalnumber;
            this._totalmoney = totalmoney;
            this._type = type;
        }
        #region Model
        public long ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public long StaffID
        {
            set { _staffid = value; }
            get { return _staffid; }
        }
        public string StaffName
        {
            set { _staffname = value; }
            get { return _staffname; }
        }
        public long MasterID
        {
            set { _masterid = value; }
            get { return _masterid; }
        }
        public string MasterName
        {
            set { _mastername = value; }
            get { return _mastername; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalNumber
        {
            set { _totalnumber = value; }
            get { return _totalnumber; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalMoney
        {
            set { _totalmoney = value; }
            get { return _totalmoney; }
        }
        /// <summary>
        /// 销售种类
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model

    }
}
