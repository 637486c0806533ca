/*
 * Reads stock data. GetDetailItems maps GoodsStockDetail rows into GoodsStockDetailInfo objects,
 * while GetDetailList and GetStockList return raw tables. StockNumber reads one quantity from
 * View_GoodsStock. Exists reports whether GoodsStock already has a row for a goods id; the sale
 * and count code uses it to choose between updating and inserting that row.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace SqlDAL
{
    /// <summary>
    /// 商品库存
    /// </summary>
    public class GoodsStock
    {
        public GoodsStock()
        { }

        /// <summary>
        /// 获取库存明细数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<GoodsStockDetailInfo> GetDetailItems(String strWhere)
        {
            string sql = "Select * from GoodsStockDetail ";
            // strWhere is appended after WHERE as written. An empty string returns every detail
            // row.
            if (strWhere != "")
                sql = sql + " where " + strWhere;

            DataTable dt = SQLTJ.SqlSelect(sql);
            List<GoodsStockDetailInfo> lst = new List<GoodsStockDetailInfo>();
            GoodsStockDetailInfo ditem;
            foreach (DataRow dr in dt.Rows)
            {
                // Each column is read through ToString and then parsed. A null GoodsID, Number or
                // id makes Parse throw, which stops the whole list.
                ditem = new GoodsStockDetailInfo(long.Parse(dr["GoodsID"].ToString()), dr["SizeName"].ToString(), dr["ColorName"].ToString(), int.Parse(dr["Number"].ToString()));
                ditem.id = long.Parse(dr["id"].ToString());
                lst.Add(ditem);
            }
            return lst;
        }

        /// <summary>
        /// 获取库存明细数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetDetailList(String strWhere)
        {
            string sql = "Select * from GoodsStockDetail ";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            return  SQLTJ.SqlSelect(sql);
        }

        /// <summary>
        /// 获取库存列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetStockList(String strWhere)
        {
            string sql = "Select * from View_GoodsStock ";
            if (strWhere != "")
                sql = sql + " where " + strWhere;
            return SQLTJ.SqlSelect(sql);
        }

        /// <summary>
        /// 获取库存数量
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int StockNumber(int ID)
        {
            // For ID 7 the query becomes "... where  ID=7"; the extra leading space is harmless
            // whitespace in SQL.
            DataTable dt = GetStockList(" ID=" + ID);
            // No matching row yields 0, so a missing entry reads the same as zero stock.
            if (dt.Rows.Count == 0)
                return 0;
            else
                return int.Parse(dt.Rows[0]["Number"].ToString());
        }

        /// <summary>
        /// 商品是否存在
        /// </summary>
        /// <param name="GoodsID"></param>
        /// <returns></returns>
        public bool Exists(long GoodsID)
        {
            // Any number of matching rows counts as existing; the rows themselves are discarded.
            string sql = "select * from GoodsStock where GoodsID=" + GoodsID;
            DataTable dt = SQLTJ.SqlSelect(sql);
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }
    }
    /// <summary>
    /// 商品库存
    /// </summary>
    public class  GoodsStockDetailInfo
    {
        /// <summary>
        /// Not set by the constructor; GetDetailItems fills it from the id column afterwards.
        /// </summary>
        private long _id;
        private long _goodsid;
        private string _sizename;
        private string _colorname;
        private int _number;
        public GoodsStockDetailInfo()
        { }
        public GoodsStockDetailInfo(long goodsid,string sizename,string colorname,int number)
        {
           _goodsid=goodsid;
           _sizename=sizename;
           _colorname=colorname;
           _number=number;
        }
        #region Model
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        public string SizeName
        {
            set { _sizename = value; }
            get { return _sizename; }
        }
        public string ColorName
        {
            set { _colorname = value; }
            get { return _colorname; }
        }
        public int Number
        {
            set { _number = value;}
            get { return _number; }
        }
        #endregion Model
    }
    /// <summary>
    /// 商品库存
    /// </summary>
    public class  GoodsStockInfo
    {
        private long _id;
        private long _goodsid;
        private int _number;
        public GoodsStockInfo()
        { }
        public GoodsStockInfo(long goodsid,int number)
        {
           _goodsid=goodsid;
           _number=number;
        }
        #region Model
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public long GoodsID
        {
            set { _goodsid = value; }
            get { return _goodsid; }
        }
        public int Number
        {
            set { _number = value;}
            get { return _number; }
        }
        #endregion Model
    }
}
