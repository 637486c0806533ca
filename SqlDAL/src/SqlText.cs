namespace SqlDAL
{
    /// <summary>
    /// SQL文本处理
    /// </summary>
    internal static class SqlText
    {
        /// <summary>
        /// 转义单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Quote(string value)
        {
            // Doubling each quote keeps it inside a quoted literal, so O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
