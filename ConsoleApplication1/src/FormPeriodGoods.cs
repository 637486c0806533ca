/*
 * Displays, read-only, the goods rows whose Code matches the value given to the constructor. When
 * the form is shown, BindList asks GoodsPeriod for the matching rows and copies each one into the
 * grid. The close button only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AlSkin.AlForm;
using SqlDAL;
namespace ConsoleApplication1
{
    public partial class FormPeriodGoods : AlBaseForm
    {
        public string Code = "";
        #region "Constructor"
       
        public FormPeriodGoods()
         {
            InitializeComponent();
        }

        public FormPeriodGoods(string code)
        {
            InitializeComponent();
            this.Code = code; 
        }
       
        #endregion

        private void FormPeriodGoods_Shown(object sender, EventArgs e)
        {
            BindList();
        }

        #region "Methods"
        private void BindList()
        {
            GoodsPeriod sqlPeriod = new GoodsPeriod();
            // Single quotes in Code are doubled so the value stays one SQL string literal, e.g.
            // O'Neil becomes 'O''Neil'. A null Code is treated as an empty string.
            DataTable dtPeriod = sqlPeriod.GetGoodsPeriodList(" Code='" + (Code ?? "").Replace("'", "''") + "'");
            foreach (DataRow dr in dtPeriod.Rows)
            {
                // Values are added by position, so their order must match the grid's column order.
                // GoodsID goes into the hidden first column.
                dataGridView1.Rows.Add(dr["GoodsID"], dr["GoodsCode"], dr["Name"], dr["GoodsPrice"], dr["GoodsPurPrice"], dr["Number"]);
            }
        }
        #endregion

        private void alButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
