/*
 * Edits three settings flags as check boxes, filled from Funchant on load. Saving writes all three
 * through Arguments.Update. Only on success does it confirm and call Program.Load_Variable.
 */
using System;
using System.Windows.Forms;
namespace ConsoleApplication1
{
    public partial class SystemSetup : BaseNormalForm
    {
        public event SystemSetupFaceChangedHandler SystemSetupFaceChanged;
        public SystemSetup()
        {
            InitializeComponent();
        }
        private void BindSetUP()
        {
            this.Number_Neg.Checked = Funchant.Number_Neg;
            this.checkBox_Pur_Mod.Checked = Funchant.PurPrice_Mod;
            this.checkBox_Price_Mod.Checked = Funchant.Price_Mod;
        }


        private void SystemSetup_Load(object sender, EventArgs e)
        {
            BindSetUP();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // The constructor arguments follow the check box order: negative numbers, purchase
            // price edit, sale price edit.
            SqlDAL.ArgumentsInfo ai = new SqlDAL.ArgumentsInfo(this.Number_Neg.Checked, checkBox_Pur_Mod.Checked, checkBox_Price_Mod.Checked);
            if (new SqlDAL.Arguments().Update(ai))
            {
                MessageBox.Show("保存成功！");
                Program.Load_Variable();
            }
        }
    }
}
