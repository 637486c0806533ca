using System;
using System.Windows.Forms;
using AlSkin.AlForm;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 登陆窗口：账号与密码对照 Master，登陆后打开主界面，主界面关闭时程序结束
    /// </summary>
    public class Logon : AlBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Account;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Account;
        private System.Windows.Forms.TextBox textBox_Password;
        private AlSkin.AlControl.AlButton button_Logon;
        private AlSkin.AlControl.AlButton button_Exit;

        public Logon()
        {
            InitializeComponent();
        }

        private void Logon_Load(object sender, EventArgs e)
        {
            this.Icon = Program.LogoIco;
        }

        private void button_Logon_Click(object sender, EventArgs e)
        {
            MasterInfo master = new Master().GetModel(textBox_Account.Text.Trim());
            // The account is trimmed but the password is compared exactly as typed. A null model
            // means the account is unknown.
            if (master == null || master.Password != textBox_Password.Text)
            {
                MessageBox.Show("账号或密码错误！");
                return;
            }
            // The current master is set before the main window is built, since the pages log
            // against Program.CurrMaster.
            Program.CurrMaster = master;
            Program.LoadGlobalState();
            Main main = new Main(LauncherButtons());
            main.FormClosed += new FormClosedEventHandler(main_FormClosed);
            // The login window is only hidden. It closes when Main closes, and that ends the
            // program.
            this.Hide();
            main.Show();
        }

        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 主界面按钮：每个按钮打开一个界面，页面放在 GoodsMain 中
        /// </summary>
        private static ToolStripButton[] LauncherButtons()
        {
            // Each delegate runs on every click, so every click opens a fresh window rather than
            // reusing one.
            return new ToolStripButton[] {
                LauncherButton("商品", delegate { return new Goods_Main(); }),
                LauncherButton("采购", delegate { return new Purchase_Main(); }),
                LauncherButton("销售", delegate { return new GoodsMain(new FormGoodsSell(0)); }),
                LauncherButton("退货", delegate { return new GoodsMain(new FormGoodsSell(1)); }),
                LauncherButton("报溢", delegate { return new GoodsMain(new FormGoods_PeriodAdd(true)); }),
                LauncherButton("报损", delegate { return new GoodsMain(new FormGoods_PeriodAdd(false)); }),
                LauncherButton("盘点单", PeriodList),
                LauncherButton("进货表", delegate { return new ReportPurchase_Main(); }),
                LauncherButton("销售表", delegate { return new ReportSell_Main(); }),
                LauncherButton("设置", delegate { return new Setup_Main(); }),
                LauncherButton("日志", delegate { return new FormSummaryList(); }),
                LauncherButton("注册", delegate { return new FormRegistration(); })
            };
        }

        /// <summary>
        /// 按钮打开 open 给出的对话框，关闭后释放
        /// </summary>
        private static ToolStripButton LauncherButton(string text, Func<Form> open)
        {
            ToolStripButton btn = new ToolStripButton(text);
            // The name is "toolStripButton_" followed by the button text, so two buttons with the
            // same text get the same name.
            btn.Name = "toolStripButton_" + text;
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after the dialog returns.
            btn.Click += delegate { using (Form form = open()) form.ShowDialog(); };
            return btn;
        }

        /// <summary>
        /// 盘点单列表，双击查看单据商品
        /// </summary>
        private static Form PeriodList()
        {
            GH_ZL list = new GH_ZL();
            list.Text = "盘点单";
            GoodsMain host = new GoodsMain(list);
            // The list is loaded after being embedded in the host. Code serves as both the shown
            // text and the value.
            list.shown("select Code from Period order by id desc", "Code", "Code");
            list.listBox1.DoubleClick += delegate
            {
                // SelectedValue is null when the double-click hits no item, and in that case
                // nothing opens.
                if (list.listBox1.SelectedValue != null)
                    using (Form lines = new FormPeriodGoods(list.listBox1.SelectedValue.ToString())) lines.ShowDialog();
            };
            return host;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Account = new System.Windows.Forms.Label();
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Account = new System.Windows.Forms.TextBox();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.button_Logon = new AlSkin.AlControl.AlButton();
            this.button_Exit = new AlSkin.AlControl.AlButton();
            this.SuspendLayout();
            // 
            // label_Account
            // 
            this.label_Account.AutoSize = true;
            this.label_Account.BackColor = System.Drawing.Color.Transparent;
            this.label_Account.Location = new System.Drawing.Point(50, 53);
            this.label_Account.Name = "label_Account";
            this.label_Account.Size = new System.Drawing.Size(41, 12);
            this.label_Account.Text = "账号：";
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.BackColor = System.Drawing.Color.Transparent;
            this.label_Password.Location = new System.Drawing.Point(50, 93);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(41, 12);
            this.label_Password.Text = "密码：";
            // 
            // textBox_Account
            // 
            this.textBox_Account.Location = new System.Drawing.Point(100, 50);
            this.textBox_Account.Name = "textBox_Account";
            this.textBox_Account.Size = new System.Drawing.Size(180, 21);
            this.textBox_Account.TabIndex = 0;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(100, 90);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(180, 21);
            this.textBox_Password.TabIndex = 1;
            // 
            // button_Logon
            // 
            this.button_Logon.BaseColor = System.Drawing.Color.Teal;
            this.button_Logon.Location = new System.Drawing.Point(100, 135);
            this.button_Logon.Name = "button_Logon";
            this.button_Logon.Size = new System.Drawing.Size(83, 27);
            this.button_Logon.TabIndex = 2;
            this.button_Logon.Text = "登  陆";
            this.button_Logon.Click += new System.EventHandler(this.button_Logon_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BaseColor = System.Drawing.Color.Teal;
            this.button_Exit.Location = new System.Drawing.Point(197, 135);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(83, 27);
            this.button_Exit.TabIndex = 3;
            this.button_Exit.Text = "退  出";
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // Logon
            // 
            this.AcceptButton = this.button_Logon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(340, 200);
            this.Controls.Add(this.label_Account);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.textBox_Account);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.button_Logon);
            this.Controls.Add(this.button_Exit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Logon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统登陆";
            this.Load += new System.EventHandler(this.Logon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
