/*
 * Holds process-wide state (current user, permission list, settings flags, registration values and
 * shared images) and starts the application at the `Logon` form. `LoadGlobalState` fills that
 * state in a fixed order: permissions from `CurrMaster`, then the two lines of a local key file,
 * then a registration check against them, then the settings row read into `Funchant`. The
 * remaining helpers fill a combo box or tree view from a goods-class table by recursively
 * selecting rows whose `parentID` matches, and collect a class together with its descendants as a
 * comma-separated ID list.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SqlDAL;
using System.Data;
using System.Drawing;


namespace ConsoleApplication1
{
    static class Program
    {
        public static string ProID;
        public static string ProCipher;
        public static bool IsReg;
        /// <summary>
        /// Loaded from the Resources folder beside the executable when the class is first used.
        /// </summary>
        public static Image BackImage = new Bitmap(Application.StartupPath + "/Resources/all_back.jpg");
        public static Image LogoImage = new Bitmap(Application.StartupPath + "/Resources/logo.png");
        public static Icon LogoIco = Properties.Resources.logo;

        /// <summary>
        /// 当前登陆用户
        /// </summary>
        
        public static MasterInfo CurrMaster = null;

        /// <summary>
        /// 登陆账户权限集合
        /// </summary>

        public static string[] Autc = null;
   
		/// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Attached before `Application.Run` so unhandled UI-thread exceptions show a message
            // box instead of the default error dialog.
            Application.ThreadException
                += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.Run(new Logon());
        }
        
        /// <summary>
        /// 系统异常信息
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
        {
            MessageBox.Show(ex.Exception.Message, "系统异常信息", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 从性别数据转到显示数据
        /// </summary>
        public static string GetSex(int i)
        {
            switch (i)
            {
                case 0:
                    return "男";
                case 1:
                    return "女";
                default:
                    // Any value other than 0 or 1 shows as an empty string.
                    return "";
            }
        }

        /// <summary>
        /// 初始化全局数据
        /// </summary>
        public static void LoadGlobalState()
        {
            if (CurrMaster != null)
            {
                // Only split when a user is logged in; otherwise `Autc` stays null.
                Autc = CurrMaster.Authority.Split(',');
            }
            // `ProID` must be set before `GetRegistration`, which reads this field rather than its
            // argument.
            ProID="T"+Getfile()[0];
            ProCipher = Getfile()[1];
            IsReg = GetRegistration(ProCipher);
            Load_Variable();
        }
        
        /// <summary>
        /// 加载系统变量
        /// </summary>
        public static void Load_Variable()
        {
            DataTable dtvariable = new Arguments().GetItem();
            // All three flags come from the first row, whose text must parse as "True" or "False".
            Funchant.Number_Neg = bool.Parse(dtvariable.Rows[0]["Number_Neg"].ToString());
            Funchant.Price_Mod = bool.Parse(dtvariable.Rows[0]["Price_Mod"].ToString());
            Funchant.PurPrice_Mod = bool.Parse(dtvariable.Rows[0]["Pur_Mod"].ToString());
        }

        /// <summary>
        /// 权限判断
        /// </summary>
        /// <param name="str">权限字符串</param>
        /// <returns></returns>
        public static bool inspectAutc(string str)
        {
            // Exact, case-sensitive match against the permission names split from `Authority`,
            // such as "goods_Add".
            foreach (string ss in Autc)
                if (str == ss)
                    return true;
            return false;
        }

        /// <summary>
        /// 绑定商品类别（带层级，）（文本框,数据集）
        /// </summary>
        public static void BindGoodsClass(ComboBox dropList,DataTable dtClass)
        {
            DataTable goodsclass = new DataTable();
            goodsclass.Columns.Add("Key");
            goodsclass.Columns.Add("Value");
            int layerNum0 = 0; 
            // The top level is the class with `parentID` 0, and the depth counter starts at 0.
            CreateGoodsClassItem(ref goodsclass, ref layerNum0, dtClass, "0");
            dropList.DataSource = goodsclass;
            dropList.DisplayMember = "Key";
            dropList.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定商品类别（带层级，）（文本框,数据集）
        /// </summary>
        public static void BindGoodsClass(TreeView tree,DataTable dtClass)
        {
           
            TreeNode node = new TreeNode();
            node.Text = "全部产品";
            node.Name = "class_0";
            node.Tag = "";
            CreateGoodsClassItem(ref node, dtClass, "0");
            tree.Nodes.Add(node); 
            tree.ExpandAll();
            if (tree.Nodes.Count > 0) tree.TopNode = tree.Nodes[0];

        }

        /// <summary>
        /// 绑定商品类别树状
        /// </summary>
        private static void CreateGoodsClassItem(ref TreeNode node, DataTable dtClass, string parentID)
        {
            DataRow[] children = dtClass.Select("parentID=" + parentID);
            foreach (DataRow dr in children)
            {
                string str = "class_" + dr["ID"].ToString();
                TreeNode nd = new TreeNode();
                nd.Text = dr["ClassName"].ToString();
                nd.Name = str;
                nd.Tag = dr["ParentIDStr"].ToString();
                CreateGoodsClassItem(ref nd, dtClass, dr["ID"].ToString());
                node.Nodes.Add(nd);
            }
        }


        /// <summary>
        /// 创建商品分类下拉菜单的值
        /// </summary>
        private static void CreateGoodsClassItem(ref DataTable dt, ref int index, DataTable dtData, string pid)
        {
            // Each nested level adds one "--"; a child of a top-level class gets "--", and its own
            // child gets "----".
            if (pid != "0") index++;

            DataRow[] children = dtData.Select("parentID="+ pid);
            foreach (DataRow dr in children)
            {
                string strIndex = "";
                for (int i = 0; i < index; i++)
                    strIndex += "--";
                DataRow drNew = dt.NewRow();
                drNew["Key"] = strIndex + dr["ClassName"].ToString();
                drNew["Value"] = dr["ID"].ToString(); ;
                dt.Rows.Add(drNew);
                CreateGoodsClassItem(ref dt, ref index, dtData, dr["ID"].ToString());
                // Undoes the increment made inside the recursive call, so siblings keep the same
                // prefix.
                index--;
            }
        }

        /// <summary>
        /// 获取注册文件
        /// </summary>
        /// <returns>cpu号与注册码</returns>
        private static string[] Getfile()
        {
            string path = @"d:\";
            if (!System.IO.Directory.Exists(path))
            {
                // Used when no D: drive exists: the drive letter is taken from the startup path,
                // producing a root such as "C:\".
                path = System.IO.Directory.CreateDirectory(Application.StartupPath.Substring(0, Application.StartupPath.IndexOf(':'))) + ":\\";
            }
            System.IO.DirectoryInfo dir = System.IO.Directory.CreateDirectory(path + @"~\");
            dir.Attributes = System.IO.FileAttributes.Hidden;
            path = path + @"~\test";
            if (!(System.IO.File.Exists(path)))
            {
                System.IO.FileStream fs = System.IO.File.Create(path);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                Guid g;
                g = Guid.NewGuid();
                // A new key file gets one line: a GUID as 32 uppercase hex digits without hyphens.
                string valsw = g.ToString("N").ToUpper();
                sw.WriteLine(valsw);
                sw.Close();
                fs.Close();
            }
            
            System.IO.StreamReader sr = new System.IO.StreamReader(path);
            string val = "";
            // Lines fill `arr` in order; a file with one line leaves the second slot "", which
            // `GetRegistration` treats as unregistered.
            string[] arr = { "", "" };
            int i = 0;
            while (val != null)
            {
                val = sr.ReadLine();
                if (val != null)
                {
                    arr[i] = val;
                }
                i++;  
            }
            sr.Close();
            return arr;
        }
        
        /// <summary>
        /// 初始化是否已注册
        /// </summary>
        public static bool GetRegistration(string ver)
        {
            if (ver == "")
                return false;
            long val = 0;
            long count = 0;
            long num = 1;
            // Worked trace: for the first character 'T' (84), count is 1, `num` stays 1, and `val`
            // gains 84 + 10 = 94; for the second character, count is 2, `num` becomes 21, and
            // `val` gains the code times 2 plus 210.
            foreach (char ch in ProID)
            {
                count += 1;
                for (int i = 0; i < count; i++)
                    num += 10 * i * num * count;
                val += ((int)ch) * count + 10 * num;
            }
            // Registered only when the stored text equals the computed number in decimal form.
            if (ver == val.ToString())
                return true;
            return false;
        }

        /// <summary>
        /// 得到指定类别的子类别ID集合
        /// </summary>
        public static string GetChildClassListStr(DataTable dtClass, int classID)
        {
            DataRow[] drs = dtClass.Select("ID=" + classID.ToString());
            // Returns "" unless exactly one row has this ID.
            if (drs.Length != 1) return "";
            return GetChildClassListStr(dtClass, classID, drs[0]["ParentIDStr"].ToString());
        }

        /// <summary>
        /// 得到指定类别的子类别ID集合
        /// </summary>
        public static string GetChildClassListStr(DataTable dtClass, int classID, string parentIDStr)
        {
            // Matches rows whose `ParentIDStr` begins with this class's path plus its ID; for
            // class 5 with path "0,2," the filter is like '0,2,5,%', and the result is "5"
            // followed by each match's ID.
            DataRow[] drs = dtClass.Select("ParentIDStr like '" + parentIDStr + classID.ToString() + ",%'");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(classID);
            foreach (DataRow dr in drs)
            {
                sb.Append(",");
                sb.Append(dr["ID"].ToString());
            }
            return sb.ToString();
        }
    }
}
