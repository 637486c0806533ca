using System;
using System.Windows.Forms;

namespace ConsoleApplication1
{
    #region 窗体切换大小方向
    /// <summary>
    /// 窗体切换大小方向
    /// </summary>
    [Serializable]
    public enum FormZoomMode
    {
        ///<summary>横向</summary>
        Horizontal = 0,
        ///<summary>纵向</summary>
        Vertical = 1,
        ///<summary>无</summary>
        None = 2,
        ///<summary>横纵向</summary>
        Both = 3
    }
    #endregion

    #region 类型注释

    #region 下拉菜单添加项的类型
    /// <summary>
    /// 下拉菜单添加项的类型
    /// </summary>
    public class ListItem
    {
        private string id = string.Empty;
        private string name = string.Empty;

        ///<summary>构造方法</summary>
        ///<param name="sid">ID</param>
        ///<param name="sname">名称</param>
        public ListItem(string sid, string sname)
        {
            id = sid;
            name = sname;
        }
        ///<summary>字符显示</summary>
        ///<returns>名称</returns>
        public override string ToString()
        {
            // List controls show the name, while the ID stays hidden.
            return name;
        }
        ///<summary>哈希ID</summary>
        ///<returns>ID</returns>
        public override int GetHashCode()
        {
            // The hash is the ID's, for any ID text. Equals is not overridden, so two items with
            // the same ID are still distinct objects and do not match as keys.
            return id.GetHashCode();
        }

        ///<summary>获取ID</summary>
        public string ID
        {
            get { return id; }
            // Changing the ID of an item already held in a hashed collection changes its hash, and
            // the item can no longer be found there.
            set { id = value; }
        }
        ///<summary>获取名称</summary>
        public string Name
        {
            get { return name; }
            // Changing the name only affects the next time the item's text is shown.
            set { name = value; }
        }

    }
    #endregion

    #region 商品异动类型
    /// <summary>
    /// 商品异动类型
    /// </summary>
    public enum GoodsChangeType
    {
        ///<summary>采购入库</summary>
        PurInto = 1,
        ///<summary>采购出库</summary>
        PurOut = 2,
        ///<summary>库存盈余</summary>
        StockAdd = 3,
        ///<summary>库存损耗</summary>
        StockDel = 4,
        ///<summary>销售出货</summary>
        SaleAdd = 5,
        ///<summary>销售退货</summary>
        SaleDel = 6
    }
    #endregion

    #region 入库或出库类型
    /// <summary>
    /// 入库或出库类型
    /// </summary>
    public enum OrderType
    {
        ///<summary>入库</summary>
        Into = 0,
        ///<summary>出库</summary>
        Ret = 1
    }
    #endregion

    #region 操作数据库类型
    /// <summary>
    /// 操作数据库类型
    /// </summary>
    public enum DataType
    {
        ///<summary>增加</summary>
        Into = 0,
        ///<summary>修改</summary>
        Update = 1,
        ///<summary>删除</summary>
        Del = 2
    }
    #endregion
    #endregion

    #region 委托及事件
    #region 系统设置改变后 通知 主窗口事件
    /// <summary>
    /// 系统设置改变后 通知 主窗口
    /// </summary>
    public delegate void SystemSetupFaceChangedHandler();
    #endregion

    #region 当子窗口需要调用父窗口功能时触发的事件（主窗口/父窗口调用方;子窗口名称，命令操作或功能名称）
    /// <summary>
    /// 当子窗口需要调用主窗口功能时触发的事件
    /// </summary>
    public delegate void ChildFormCallMainFormDoHandler(string what, string para);
    #endregion

    #region 下拉菜单改变发射事件（名称，ID）
    /// <summary>
    /// 下拉菜单改变发射事件
    /// </summary>
    public delegate void ComboboxHeandler(string name, long id);
    #endregion

    #region 列表Grid中的项选择 时触发的事件
    /// <summary>
    /// 列表Grid中的项选择 时触发的事件
    /// </summary>
    public delegate void DataGridViewHeandler(System.Windows.Forms.DataGridViewRow row, DataGridViewCellEventArgs e);
    #endregion

    #region 窗体关闭时 触发的事件（商品类型表）
    /// <summary>
    /// 窗体关闭时 触发的事件
    /// </summary>
    public delegate void ClassFormClosedHandler(string s);
    #endregion

    #region 窗体关闭时 触发的事件（会员自定义表）
    /// <summary>
    /// 窗体关闭时 触发的事件
    /// </summary>
    public delegate void CustomFieldFormClosedHandler(string s);
    #endregion

    #region 主窗口向输入窗体传消息
    /// <summary>
    /// 主窗口向输入窗体传消息
    /// </summary>
    public delegate void InputHdel(string str, bool boo);
    #endregion

    #region 输入窗口向主窗体传消息
    /// <summary>
    /// 输入窗口向主窗体传消息
    /// </summary>
    public delegate void FormMessageHandler(string str);
    #endregion

    #region Goods商品查询（商品ID集合以, 隔开）
    /// <summary>
    /// Goods商品查询（商品ID集合以,隔开）  Staff员工查询 Functid
    /// </summary>
    public delegate void GoodsChoiceHelder(string GoodsIDs, string Type);
    #endregion

    #region 商品事件
    /// <summary>
    /// 商品事件
    /// </summary>
    public delegate void GoodsHdel();
    #endregion   

    #region 会员查询界面向主界面传值
    /// <summary>
    /// 会员查询界面向主界面传值
    /// </summary>
    public delegate void HotKeyHandler(string hotKeyID);
    #endregion

    #region 窗口向数据库交互操作
    /// <summary>
    /// 窗口向数据库交互操作
    /// </summary>
    public delegate void LB_CXHandler(string str);
    #endregion


    #region 父窗体触发加载事件
    /// <summary>
    /// 父触发
    /// </summary>
    public delegate void SizeHdel(SqlDAL.SizeInfo size);
    #endregion

    #region 员工事件
    /// <summary>
    /// 员工事件
    /// </summary>
    public delegate void StaffHeandler(SqlDAL.StaffInfo staff);
    #endregion

    #region 供应商事件
    /// <summary>
    /// 供应商事件
    /// </summary>
    public delegate void SupplyHeandler(SqlDAL.SupplyInfo supply);
    #endregion

    #region 列表项事件
    /// <summary>
    /// 列表项事件
    /// </summary>
    public delegate void listHdel(Object listItem);
    #endregion

    #endregion
}
