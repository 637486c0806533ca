/*
 * Manages the goods category tree kept in GoodsClass. Each category stores a ParentID and a
 * ParentIDstr text, both written only by Add; Update changes nothing but the name. Delete takes a
 * comma-separated list of category ids. It refuses when any goods row uses one of those ids, and
 * otherwise deletes them all in one statement.
 */
using System;
using System.Data;

namespace SqlDAL
{
    /// <summary>
    /// 数据访问类:商品类别
    /// </summary>
    public class GoodsClass
    {
        public GoodsClass()
        { }
        #region  ExtensionMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public bool Exists(int ID)
        {
            // True only when a row with this exact ID exists.
            string strSql = "select ID from GoodsClass where ID={0}";
            strSql = string.Format(strSql, ID);
            DataTable dt = SQLTJ.SqlSelect(strSql);
            if (dt.Rows.Count <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GoodsClassInfo model)
        {
            string strSql = "insert into  GoodsClass(ClassName,ParentID,ParentIDstr) values ('{0}',{1},'{2}')";
            strSql = string.Format(strSql, SQLTJ.SafeText(model.ClassName), model.ParentID, SQLTJ.SafeText(model.parentIDstr));
            // The bool that sql_load returns is discarded here; failures still reach the caller as
            // exceptions rethrown by SQLTJ.
            SQLTJ.sql_load(strSql);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(GoodsClassInfo model)
        {
            // Only ClassName changes, so the ParentID and ParentIDstr links stay as they were
            // inserted.
            string strSql = "update GoodsClass set ClassName='{0}' where ID={1} ";
            strSql = string.Format(strSql, SQLTJ.SafeText(model.ClassName), model.ID);
            SQLTJ.sql_load(strSql);
        }

        /// <summary>
        /// Returns -1 when goods still use any of the listed categories, 1 after a successful
        /// delete, and 0 when sql_load returns false.
        /// </summary>
        public int Delete(int classID, string classChildIDs)
        {
            // classChildIDs is placed into both in-lists as given. For example, "3,7,9" checks and
            // then deletes categories 3, 7 and 9.
            string strSql = "select ID from Goods where ClassID in (" + classChildIDs + ")";
            DataTable dt = SQLTJ.SqlSelect(strSql);
            //存在商品类别，不删除
            if (dt.Rows.Count>0)
            {
                return -1;
            }
          //没有

           string delstrSql = "delete from GoodsClass where ID in ({0}) ";
           delstrSql = string.Format(delstrSql, classChildIDs);
           if (SQLTJ.sql_load(delstrSql))
           {
               return 1;
           }
           return 0;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            string strSql = "select ID,ClassName,ParentID,ParentIDstr from GoodsClass ";
            if (strWhere != "")
            {
                strSql = strSql + " where " + strWhere;
            }
            return SQLTJ.SqlSelect(strSql);
        }
        #endregion  ExtensionMethod
    }
}
