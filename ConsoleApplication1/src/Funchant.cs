namespace ConsoleApplication1
{
    /// <summary>
    /// 公共属性
    /// </summary>
    public static class Funchant
    {     
 
        #region 商品资料管理变量
        /// <summary>
        /// 允许销售负数
        /// </summary>
        public static bool Number_Neg;

        /// <summary>
        /// 允许采购商品时调整价格
        /// </summary>
        public static bool PurPrice_Mod;

        /// <summary>
        /// 允许销售商品时调整价格
        /// </summary>
        public static bool Price_Mod;
        #endregion
      
    }
}
