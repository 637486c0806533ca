/*
 * Holds one Goods row. GetGoodsItem fills it through the constructor and then sets id, while
 * Goods.Add and Goods.Update format its properties into SQL text.
 */
namespace SqlDAL
{
    /// <summary>
    /// 商品实体类
    /// </summary>
    public class GoodsInfo
    {
          public GoodsInfo()
        { }
        #region Model

        /// <summary>
        /// 构造函数
        /// </summary>
        public GoodsInfo(string code,decimal price,string unit,string name,string remark,long classid,long brandid,string brandname,string classname,decimal capacity,decimal purprice,bool discount)
        {
            // The parameters follow the column order of the Goods insert. Several of them share a
            // type, such as brandname and classname or price, capacity and purprice, so swapped
            // arguments still compile.
            _code = code;
            _price = price;
            _unit = unit;
            _name = name;
            _remark = remark;
            _classid = classid;
            _brandid = brandid;
            _brandname= brandname;
            _classname = classname;
            _capacity = capacity;
            _purprice = purprice;
            _discount = discount;
        }
        /// <summary>
        /// id
        /// </summary>
        private long _id;
        /// <summary>
        /// The constructor does not set this. Goods.Update uses it as the where key, and Add leaves
        /// it out.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _code;
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        private decimal _price;

        /// <summary>
        /// Written unquoted into SQL, so its text follows the current culture's number format.
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private decimal _purprice;

        /// <summary>
        /// Kept separately from Price and written to the PurPrice column.
        /// </summary>
        public decimal PurPrice
        {
            get { return _purprice; }
            set { _purprice = value; }
        }

        private string _unit;

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private long _classid;
        public long ClassID
        {
            set { _classid = value; }
            get { return _classid; }
        }

        /// <summary>
        /// Stored on the goods row next to BrandID. Update writes both as given and does not look
        /// the name up from the id.
        /// </summary>
        private string _brandname;
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName
        {
            get { return _brandname; }
            set { _brandname = value; }
        }

        private long _brandid;
        public long BrandID
        {
            set { _brandid = value; }
            get { return _brandid; }
        }
        private string _classname;

        /// <summary>
        /// Like BrandName, this is a copy of the name kept with ClassID, and renaming a category in
        /// GoodsClass does not change it.
        /// </summary>
        public string ClassName
        {
            get { return _classname; }
            set { _classname = value; }
        }

        private decimal _capacity;
        /// <summary>
        /// 容量
        /// </summary>
        public decimal Capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }

        /// <summary>
        /// Written into SQL as the text True or False, and read back with bool.Parse in
        /// GetGoodsItem.
        /// </summary>
        private bool _discount;
        /// <summary>
        /// 是否参与折扣
        /// </summary>
        public bool Discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        #endregion Model
    }
}
