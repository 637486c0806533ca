namespace SqlDAL
{
    /// <summary>
    /// 配置文件(SQLTJ 持有一个实例，未调用其成员)
    /// </summary>
    public class INIFile
    {
        public INIFile()
        { }
    }
}
