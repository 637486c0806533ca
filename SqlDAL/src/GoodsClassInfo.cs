/*
 * Carries one category row for GoodsClass. Add writes ClassName, ParentID and parentIDstr, while
 * Update reads ID and ClassName. The Serializable attribute allows instances to pass through .NET
 * serialization.
 */
using System;

namespace SqlDAL
{
        /// <summary>
    /// 实体类GoodsClass 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class GoodsClassInfo
    {
        public GoodsClassInfo()
        { }
        #region Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsClassInfo(string classname,int parentid,string parentidstr )
        {
            // ID is not a parameter and stays 0 for a new category. The table assigns it on
            // insert.
            _classname = classname;
            _parentid = parentid;
            _parentidstr = parentidstr;
        }
        /// <summary>
        /// GoodsClass.Update uses this value as its where key, so it must hold the stored row's ID.
        /// </summary>
        private int _id;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _classname;
        public string ClassName
        {
            set { _classname = value; }
            get { return _classname; }
        }
        private int _parentid;
        public int ParentID
        {
            set { _parentid = value; }
            get { return _parentid; }
        }
        /// <summary>
        /// Stored as text in ParentIDstr; Add doubles any single quotes in it before the insert.
        /// </summary>
        private string _parentidstr;
        public string parentIDstr
        {
            set { _parentidstr = value; }
            get { return _parentidstr; }
        }
        #endregion Model

    }
}
