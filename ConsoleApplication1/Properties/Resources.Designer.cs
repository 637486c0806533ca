namespace ConsoleApplication1.Properties
{
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        { }

        /// <summary>
        ///   返回此类使用的缓存 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ConsoleApplication1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon logo
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("logo"); }
        }
    }
}
