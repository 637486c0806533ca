/*
 * Holds the three boolean settings that Arguments.Update writes to the Arguments table. They are
 * filled either one at a time through the properties or all at once through the three-argument
 * constructor.
 */
namespace SqlDAL
{
        /// <summary>
	/// Arguments:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    public class ArgumentsInfo
	{
        /// <summary>
        /// Leaves all three flags false, so passing an untouched instance to Arguments.Update
        /// writes False to every one of the columns.
        /// </summary>
        public ArgumentsInfo()
		{}
        #region Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public ArgumentsInfo(bool number_neg,bool pur_mod,bool price_mod)
        {
            _number_neg = number_neg;
            _pur_mod = pur_mod;
            _price_mod = price_mod;
        }
        private bool _number_neg;
        public bool Number_Neg
        {
            set { _number_neg = value; }
            get { return _number_neg; }
        }

        private bool _pur_mod;
        public bool Pur_Mod
        {
            set { _pur_mod = value; }
            get { return _pur_mod; }
        }

        private bool _price_mod;
        public bool Price_Mod
        {
            set { _price_mod = value; }
            get { return _price_mod; }
        }
        #endregion Model

    }
}
