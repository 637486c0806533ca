/*
 * Small list form whose caller fills listBox1 through shown, which runs a SQL query and binds one
 * column for display and one for the value. SizeChanged keeps the list as wide as the form and
 * places and sizes it as integer percentages of the form height.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace ConsoleApplication1
{
    public partial class GH_ZL : BaseNormalForm
    {
        public GH_ZL()
        {
            InitializeComponent();
        }

        private void GH_ZL_SizeChanged(object sender, EventArgs e)
        {
            listBox1.Left = 1;
            listBox1.Width = this.Width - 2;
            // Integer math truncates: at a form Height of 285, Top is 2850/100 = 28 and Height is
            // 22230/100 = 222.
            listBox1.Top = this.Height * 10 / 100;
            listBox1.Height = this.Height * 78 / 100;
        }

        public void shown(String sql,String displayMember,String valueMember)
        { 
            // sql runs as given, and displayMember and valueMember must name columns of its result.
            DataTable dtTJ = SqlDAL.SQLTJ.SqlSelect(sql);
            this.listBox1.DataSource = dtTJ;
            this.listBox1.DisplayMember = displayMember;
            this.listBox1.ValueMember = valueMember;
        }

        private void GH_ZL_VisibleChanged(object sender, EventArgs e)
        {
             // Focus is taken only when the form becomes visible, not when it is hidden.
             if (this.Visible)
                 this.Focus();
        }
    }
}
