/*
 * Records stock-in and stock-out orders and reads them back. The read methods select from Deposit,
 * GoodsDepositDetail, GoodsDeposit or View_GoodsDeposit and append an optional where clause as
 * given. Adds builds one batch: first the Deposit header, then for each item a StockChange row, a
 * GoodsDeposit line and a quantity change on Com or GoodsStock, chosen by item.Type. It runs the
 * batch in one transaction, so either all of it commits or an error rolls it all back. The only
 * steps that run earlier are the GoodsStock existence checks, and each of those uses its own
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace SqlDAL
{
    /// <summary>
  /// 数据访问:进货
  /// </summary>
    public class GoodsDeposit
    {
        public GoodsDeposit()
        { }

        #region  ExtensionMethod
        /// <summary>
        /// 查询已入库列表  修改用
        /// </summary>
        /// <returns></returns>
        public DataTable GetDepositGoodsGroupList(string strWhere)
        {
            string strSql = "Select GoodsID from View_GoodsDeposit";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            // Grouping gives one row for each distinct GoodsID among the filtered lines.
            strSql = strSql + " group by GoodsID";
            return SQLTJ.SqlSelect(strSql);
        }

        /// <summary>
        /// 查询已入库列表  修改用
        /// </summary>
        /// <returns></returns>
        public DataTable GetDepositList(string strWhere)
        {
            string strSql = "Select * from Deposit";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }

        /// <summary>
        /// 查询已入库列表  修改用
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoodsDepositList(string strWhere)
        {
            string strSql = "Select * from View_GoodsDeposit";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }

        /// <summary>
        /// 查询入库商品列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetGoodsDepositDetailList(string strWhere)
        {
            string strSql = "Select * from GoodsDepositDetail";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }

        /// <summary>
        /// 查询入库商品实例
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public GoodsDepositInfo GetGoodsDepItem(string strWhere)
        {
            string strSql = "Select * from GoodsDeposit";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            DataTable dt =SQLTJ.SqlSelect(strSql);
            // Returns null when nothing matches. Otherwise only the first row is used, and id
            // stays unset.
            if (dt.Rows.Count<=0)
            {
                return null;
            }

            // bool.Parse needs the Type column to read as True or False, and a null numeric column
            // makes the Parse calls throw FormatException.
            return new GoodsDepositInfo(dt.Rows[0]["Code"].ToString(), long.Parse(dt.Rows[0]["GoodsID"].ToString()), decimal.Parse(dt.Rows[0]["PurPrice"].ToString()),
                int.Parse(dt.Rows[0]["Number"].ToString()), decimal.Parse(dt.Rows[0]["Money"].ToString()), bool.Parse(dt.Rows[0]["Type"].ToString()));
        }

        /// <summary>
        /// 增加进货
        /// </summary>
        public bool Adds(DepositInfo order, List<GoodsDepositInfo> items)
        {
            List<string> sql = new List<string>();
            // CreateTime is written as quoted text, while the StockChange rows below use a #...#
            // date literal holding the current time.
            string strSql = "insert into Deposit (Code,SupplyID,SupplyName,MasterID,MasterName,CreateTime,TotalNumber,TotalMoney,Type) values('{0}',{1},'{2}',{3},'{4}','{5}',{6},{7},{8}) ";
            strSql = string.Format(strSql, SQLTJ.SafeText(order.Code), order.SupplyID,SQLTJ.SafeText(order.SupplyName), order.MasterID, SQLTJ.SafeText(order.MasterName), order.CreateTime, order.TotalNumber, order.TotalMoney,order.Type);
            sql.Add(strSql);
            // Both values stay 0 unless order.Type is 0 or 1.
            int numberType = 0;//操作数量正负
            int chaType = 0;//出入库类别
            // Example: an order with Type 1 and an item with Number 5 gives StockChange Number -5
            // with type 2, and subtracts 5 from Com or GoodsStock.
            if (order.Type == 0)//入库
            {
                numberType = 1;
                chaType = 1;
            }
            else if (order.Type == 1)//出库
            {
                numberType = -1;
                chaType = 2;
            }
            foreach (GoodsDepositInfo item in items)
            {
                strSql = "insert into StockChange (OrderCode,GoodsID,[Number],[CreateTime],Type,MasterID,MasterName)";
                strSql += "values('{0}',{1},{2},#{3}#,{4},{5},'{6}')";
                // item.Code becomes the OrderCode of the StockChange row, and the timestamp is
                // DateTime.Now rather than order.CreateTime.
                strSql = string.Format(strSql, SQLTJ.SafeText(item.Code),item.GoodsID, item.Number * numberType, DateTime.Now, chaType, order.MasterID, SQLTJ.SafeText(order.MasterName));
                sql.Add(strSql);


                strSql = "insert into GoodsDeposit (Code,GoodsID,PurPrice,[Number],[Money],Type) values('{0}',{1},{2},{3},{4},{5})";
                // The GoodsDeposit line stores the unsigned Number, so the in/out sign appears
                // only in StockChange and the stock tables.
                strSql = string.Format(strSql, SQLTJ.SafeText(item.Code), item.GoodsID, item.PurPrice, item.Number, item.Money, item.Type);
                sql.Add(strSql);


                // Goods marked true change Com.Number, matching Com.ID to GoodsID.
                if (item.Type)//现货
                {
                    strSql = "update Com set [Number]=[Number] + {0} where ID={1}";
                    strSql = string.Format(strSql, item.Number * numberType, item.GoodsID);
                    sql.Add(strSql);
                }
                else//深货
                {
                    GoodsStock goodsstock = new GoodsStock();
                    // The check runs now, before the batch is executed, and opens its own
                    // connection and transaction.
                    if (goodsstock.Exists(item.GoodsID))
                    {
                        strSql = "update GoodsStock set [Number]=[Number] + {0} where GoodsID={1}";
                        strSql = string.Format(strSql, item.Number * numberType, item.GoodsID);
                    }
                    else
                    {
                        // A new stock row starts at the signed quantity; for example, a first
                        // outgoing item of 5 is inserted as -5.
                        strSql = "insert into GoodsStock( [Number], GoodsID) values ({0},{1})";
                        strSql = string.Format(strSql, item.Number * numberType, item.GoodsID);
                    }
                    sql.Add(strSql);
                }
            }
            // The statements run in list order, so the Deposit header is inserted before its
            // lines.
            return SQLTJ.sql_load(sql);
        }


       
        #endregion  ExtensionMethod
    }
}
