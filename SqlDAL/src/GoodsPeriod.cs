/*
 * Reads stock-count documents and saves a new one as a single batch of SQL statements. The list
 * queries append a caller-supplied WHERE clause. GetGoodsDepItem maps only the first matching
 * GoodsPeriod row, and GetGoodsColorGroup returns distinct color names. Adds inserts the Period
 * header, then for each item a StockChange row, a GoodsPeriod row and a GoodsStock adjustment, and
 * passes the whole list to SQLTJ.sql_load at once.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
namespace SqlDAL
{
    public class GoodsPeriod
    {
        public GoodsPeriod()
        { }
        /// <summary>
        /// 获取盘点单列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetPeriodList(string strWhere)
        {
            string sql = "Select * from Period";
            // An empty strWhere returns all Period rows; otherwise the text follows WHERE
            // unchanged.
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            return SQLTJ.SqlSelect(sql);
        }
        /// <summary>
        /// 获取商品盘点单
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetGoodsPeriodList(string strWhere)
        {
            string sql = "Select * from View_GoodsPeriod";
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            return SQLTJ.SqlSelect(sql);
        }


        /// <summary>
        /// 根据过滤条件获取商品盘点信息
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public GoodsPeriodInfo GetGoodsDepItem(string strWhere)
        {
            string sql = "Select * from GoodsPeriod";
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            DataTable dt = SQLTJ.SqlSelect(sql);
            // No match returns null. With several matches, only the first row is used.
            if (dt.Rows.Count == 0)
                return null;

            // The id is not copied into the result. GoodsID and Number are parsed from their text
            // form, so a null column in either makes Parse throw.
            return new GoodsPeriodInfo(dt.Rows[0]["Code"].ToString(), long.Parse(dt.Rows[0]["GoodsID"].ToString()), int.Parse(dt.Rows[0]["Number"].ToString()));
        }


        /// <summary>
        /// 获取商品颜色组
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<string> GetGoodsColorGroup(string strWhere)
        {
            string sql = "Select ColorName from GoodsPeriodDetail ";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            // GROUP BY on the selected column makes each color name appear once. The filter is
            // placed before it, as SQL requires.
            sql += " group by ColorName";
            return SQLTJ.Group(sql);
        }


        /// <summary>
        /// 添加盘点单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool Adds(PeriodInfo order, List<GoodsPeriodInfo> items)
        {
            List<string> sqls = new List<string>();
            string sql = "insert into Period ([Code],MasterID,MasterName,CreateTime,TotalNumber,[Type]) values('{0}',{1},'{2}',#{3}#,{4},{5}) ";
            sql = string.Format(sql, SqlText.Quote(order.Code), order.MasterID, SqlText.Quote(order.MasterName), order.CreateTime, order.TotalNumber, order.Type);
            sqls.Add(sql);
            // Type 0 adds the counted numbers to stock, with sign 1 and change type 3. Any other
            // type removes them, with sign -1 and change type 4.
            int numberType = order.Type == 0 ? 1 : -1;
            int chaType = order.Type == 0 ? 3 : 4;
            foreach (GoodsPeriodInfo item in items)
            {
                sql = "insert into StockChange (OrderCode,GoodsID,[Number],[CreateTime],Type,MasterID,MasterName)";
                sql += "values('{0}',{1},{2},#{3}#,{4},{5},'{6}')";
                // For 5 units, Type 0 logs +5 with change type 3 and other types log -5 with
                // change type 4. Unlike a sale, the sign here is not inverted.
                sql = string.Format(sql, SqlText.Quote(item.Code), item.GoodsID, item.Number * numberType, System.DateTime.Now, chaType, order.MasterID, SqlText.Quote(order.MasterName));
                sqls.Add(sql);

                sql = "insert into GoodsPeriod ([Code],GoodsID,[Number]) values('{0}',{1},{2})";
                // The raw count is stored here, with no sign applied for the order type.
                sql = string.Format(sql, SqlText.Quote(item.Code), item.GoodsID, item.Number);
                sqls.Add(sql);
                //更新
                GoodsStock goodsstock = new GoodsStock();
                // Checked against the database as it is now, before any statement in the batch has
                // run.
                if (goodsstock.Exists(item.GoodsID))
                {
                    sql = "update GoodsStock set [Number]=[Number] + {0} where GoodsID={1}";
                    // Adds the signed count: 5 units give [Number] + 5 for Type 0 and [Number] +
                    // (-5) otherwise. A new row starts at that same signed value.
                    sql = string.Format(sql, item.Number * numberType, item.GoodsID);
                }
                else
                {
                    sql = "insert into GoodsStock( [Number], GoodsID) values ({0},{1})";
                    sql = string.Format(sql, item.Number * numberType, item.GoodsID);
                }
                sqls.Add(sql);
            }
            
            // SQLTJ receives the whole list, and its bool is returned unchanged.
            return SQLTJ.sql_load(sqls, 1);
        }
    }
    public class PeriodInfo
    {
        private long _id;
        private string _code;
        private long _masterid;
        private string _mastername;
        private DateTime _createtime;
        private int _totalnumber;
        /// <summary>
        /// Adds uses this to choose both the sign and the change type: 0 versus any other value.
        /// </summary>
        private int _type;
        public PeriodInfo()
        { }
        public PeriodInfo(string code, long masterid, string mastername, DateTime createtime, int totalnumber, int type)
        {
            _code = code;
            _masterid = masterid;
            _mastername = mastername;
            _createtime = createtime;
            _totalnumber = totalnumber;
            _type = type;
        }
        #region Model
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 盘点编码
        /// </summary>
        public string Code
        {
            set { _code = value; }
            get { return _code; }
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
        /// 种类
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model
    }
    public class GoodsPeriodInfo
    {
        private long _id;
        private string _code;
        private long _goodsid;
        /// <summary>
        /// The line quantity. Adds stores it unchanged in GoodsPeriod and applies the header's sign
        /// to it for stock.
        /// </summary>
        private int _number;
        public GoodsPeriodInfo()
        { }
        public GoodsPeriodInfo(string code, long goodsid, int number)
        {
            _code = code;
            _goodsid = goodsid;
            _number = number;
        }
        #region Model
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 盘点单号
        /// </summary>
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
        public int Number
        {
            set { _number = value; }
            get { return _number; }
        }
        #endregion Model

    }
}
