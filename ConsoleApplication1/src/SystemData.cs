/*
 * Backs up and restores the database file ./D/default.luck by copying it to or from a file the
 * user picks in a save or open dialog. Each button handler copies the file at once on the UI
 * thread, then lets a timer step a progress bar to 50 before it reports the result. Both flows
 * share errMsg: the click handler clears it, the copy sets it on an exception, and the tick
 * handler reads it on every tick. A restore that succeeds restarts the whole application so the
 * copied database is loaded again.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ConsoleApplication1
{
    /// <summary>
    /// 数据库管理
    /// </summary>
    public class SystemData : BaseNormalForm
    {
        /// <summary>
        /// Owns timer_bar1 and timer_bar2, so both go when Dispose releases this container.
        /// </summary>
        private IContainer components;

        //数据库备份时要用的路径
        string dBBakPath = "";


        public SystemData()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Empty means the last copy succeeded; otherwise it holds that copy's exception message.
        /// Both tick handlers read it, so a backup and a restore overwrite each other's result.
        /// </summary>
        private string errMsg = "";

        /// <summary>
        /// The components container owns both timers, so disposing it stops and releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saveFileDialog_BakPath = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_Open = new System.Windows.Forms.OpenFileDialog();
            this.timer_bar1 = new System.Windows.Forms.Timer(this.components);
            this.timer_bar2 = new System.Windows.Forms.Timer(this.components);
            this.alGroupBox2 = new AlSkin.AlControl.AlGroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.myButton_Req = new AlSkin.AlControl.AlButton();
            this.Button_Req = new AlSkin.AlControl.AlButton();
            this.progressBar_Req = new System.Windows.Forms.ProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Req = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.alGroupBox1 = new AlSkin.AlControl.AlGroupBox();
            this.myButton_Choose = new AlSkin.AlControl.AlButton();
            this.button_Bak = new AlSkin.AlControl.AlButton();
            this.progressBar_Bak = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_BakPath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.alGroupBox2.SuspendLayout();
            this.alGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog_BakPath
            // 
            this.saveFileDialog_BakPath.DefaultExt = "bak";
            this.saveFileDialog_BakPath.Filter = "备份文件|*.bak|所有文件|*.*";
            this.saveFileDialog_BakPath.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_BakPath_FileOk);
            // 
            // openFileDialog_Open
            // 
            this.openFileDialog_Open.DefaultExt = "bak";
            this.openFileDialog_Open.Filter = "备份文件|*.bak|所有文件|*.*";
            this.openFileDialog_Open.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_Open_FileOk);
            // 
            // timer_bar1
            // 
            this.timer_bar1.Tick += new System.EventHandler(this.timer_bar_Tick);
            // 
            // timer_bar2
            // 
            this.timer_bar2.Tick += new System.EventHandler(this.timer_bar2_Tick);
            // 
            // alGroupBox2
            // 
            this.alGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.alGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alGroupBox2.BorderStyle = AlSkin.AlControl.GroupBoxBorderStyle.Style_2;
            this.alGroupBox2.Controls.Add(this.label9);
            this.alGroupBox2.Controls.Add(this.myButton_Req);
            this.alGroupBox2.Controls.Add(this.Button_Req);
            this.alGroupBox2.Controls.Add(this.progressBar_Req);
            this.alGroupBox2.Controls.Add(this.label7);
            this.alGroupBox2.Controls.Add(this.textBox_Req);
            this.alGroupBox2.Controls.Add(this.label8);
            this.alGroupBox2.ForeColor = System.Drawing.Color.Red;
            this.alGroupBox2.Location = new System.Drawing.Point(11, 170);
            this.alGroupBox2.Name = "alGroupBox2";
            this.alGroupBox2.Size = new System.Drawing.Size(562, 151);
            this.alGroupBox2.TabIndex = 1006;
            this.alGroupBox2.TabStop = false;
            this.alGroupBox2.Text = "数据恢复";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(25, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(341, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "注意：恢复数据之后需要将软件重启之后，部分数据方可生效。";
            // 
            // myButton_Req
            // 
            this.myButton_Req.BackColor = System.Drawing.Color.Transparent;
            this.myButton_Req.ForeColor = System.Drawing.Color.Black;
            this.myButton_Req.Location = new System.Drawing.Point(326, 23);
            this.myButton_Req.Name = "myButton_Req";
            this.myButton_Req.Size = new System.Drawing.Size(50, 23);
            this.myButton_Req.TabIndex = 33;
            this.myButton_Req.Text = "浏览";
            this.myButton_Req.UseVisualStyleBackColor = false;
            this.myButton_Req.Click += new System.EventHandler(this.myButton_Req_Click);
            // 
            // Button_Req
            // 
            this.Button_Req.BackColor = System.Drawing.Color.Transparent;
            this.Button_Req.ForeColor = System.Drawing.Color.Black;
            this.Button_Req.Location = new System.Drawing.Point(112, 123);
            this.Button_Req.Name = "Button_Req";
            this.Button_Req.Size = new System.Drawing.Size(75, 23);
            this.Button_Req.TabIndex = 32;
            this.Button_Req.Text = "马上恢复";
            this.Button_Req.UseVisualStyleBackColor = false;
            this.Button_Req.Click += new System.EventHandler(this.Button_Req_Click);
            // 
            // progressBar_Req
            // 
            this.progressBar_Req.Location = new System.Drawing.Point(84, 62);
            this.progressBar_Req.Name = "progressBar_Req";
            this.progressBar_Req.Size = new System.Drawing.Size(234, 23);
            this.progressBar_Req.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(23, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "恢复进度：";
            // 
            // textBox_Req
            // 
            this.textBox_Req.Location = new System.Drawing.Point(84, 24);
            this.textBox_Req.Name = "textBox_Req";
            this.textBox_Req.Size = new System.Drawing.Size(234, 21);
            this.textBox_Req.TabIndex = 28;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(23, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "恢复路径：";
            // 
            // alGroupBox1
            // 
            this.alGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.alGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alGroupBox1.BorderStyle = AlSkin.AlControl.GroupBoxBorderStyle.Style_2;
            this.alGroupBox1.Controls.Add(this.myButton_Choose);
            this.alGroupBox1.Controls.Add(this.button_Bak);
            this.alGroupBox1.Controls.Add(this.progressBar_Bak);
            this.alGroupBox1.Controls.Add(this.label5);
            this.alGroupBox1.Controls.Add(this.textBox_BakPath);
            this.alGroupBox1.Controls.Add(this.label6);
            this.alGroupBox1.ForeColor = System.Drawing.Color.Red;
            this.alGroupBox1.Location = new System.Drawing.Point(12, 7);
            this.alGroupBox1.Name = "alGroupBox1";
            this.alGroupBox1.Size = new System.Drawing.Size(561, 162);
            this.alGroupBox1.TabIndex = 1005;
            this.alGroupBox1.TabStop = false;
            this.alGroupBox1.Text = "数据备份";
            // 
            // myButton_Choose
            // 
            this.myButton_Choose.BackColor = System.Drawing.Color.Transparent;
            this.myButton_Choose.BaseColor = System.Drawing.Color.Teal;
            this.myButton_Choose.ForeColor = System.Drawing.Color.Black;
            this.myButton_Choose.Location = new System.Drawing.Point(326, 29);
            this.myButton_Choose.Name = "myButton_Choose";
            this.myButton_Choose.Size = new System.Drawing.Size(50, 23);
            this.myButton_Choose.TabIndex = 25;
            this.myButton_Choose.Text = "浏览";
            this.myButton_Choose.UseVisualStyleBackColor = false;
            this.myButton_Choose.Click += new System.EventHandler(this.myButton_Choose_Click);
            // 
            // button_Bak
            // 
            this.button_Bak.BackColor = System.Drawing.Color.Transparent;
            this.button_Bak.ForeColor = System.Drawing.Color.Black;
            this.button_Bak.Location = new System.Drawing.Point(112, 109);
            this.button_Bak.Name = "button_Bak";
            this.button_Bak.Size = new System.Drawing.Size(75, 23);
            this.button_Bak.TabIndex = 24;
            this.button_Bak.Text = "马上备份";
            this.button_Bak.UseVisualStyleBackColor = false;
            this.button_Bak.Click += new System.EventHandler(this.myButton_Bak_Click);
            // 
            // progressBar_Bak
            // 
            this.progressBar_Bak.Location = new System.Drawing.Point(84, 68);
            this.progressBar_Bak.Name = "progressBar_Bak";
            this.progressBar_Bak.Size = new System.Drawing.Size(234, 23);
            this.progressBar_Bak.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(23, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "备份进度：";
            // 
            // textBox_BakPath
            // 
            this.textBox_BakPath.Location = new System.Drawing.Point(84, 30);
            this.textBox_BakPath.Name = "textBox_BakPath";
            this.textBox_BakPath.Size = new System.Drawing.Size(234, 21);
            this.textBox_BakPath.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(23, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "备份路径：";
            // 
            // SystemData
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(579, 334);
            this.Controls.Add(this.alGroupBox2);
            this.Controls.Add(this.alGroupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "数据管理";
            this.alGroupBox2.ResumeLayout(false);
            this.alGroupBox2.PerformLayout();
            this.alGroupBox1.ResumeLayout(false);
            this.alGroupBox1.PerformLayout();
            this.ResumeLayout(false);


        }
        #endregion

        private SaveFileDialog saveFileDialog_BakPath;
        private Timer timer_bar1;

        /// <summary>
        /// File.Copy runs on the UI thread before any timer tick can run. So errMsg is already
        /// final when the first tick reads it, and the bar only animates after the copy is done.
        /// </summary>
        private void myButton_Bak_Click(object sender, EventArgs e)
        {
            // Only an empty path is caught here; any other text goes to File.Copy, whose exception
            // message ends up in errMsg.
            if (this.textBox_BakPath.Text == "")
            {
                MessageBox.Show("请先选择备份位置。");
                return;
            }
            // Cleared before the timer starts so a failure left from an earlier run cannot stop
            // this run on its first tick.
            errMsg = "";
            // Stays disabled until a tick reports success or failure, so a second backup cannot
            // start while the bar is still running.
            this.button_Bak.Enabled = false;
            // 50 steps at one per tick. With the default 100 ms timer interval that is about five
            // seconds.
            this.progressBar_Bak.Maximum = 50;
            this.progressBar_Bak.Value = 0;
            this.timer_bar1.Start();
            try
            {
                // The source is the database file that SQLTJ opens, relative to the working directory.
                string sourceFileName = "./D/default.luck";
                // Passing true overwrites an existing file at the chosen path.
                System.IO.File.Copy(sourceFileName, this.textBox_BakPath.Text, true);//可覆盖
                errMsg = "";
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        private void timer_bar_Tick(object sender, EventArgs e)
        {
            // An empty string or "ok" means no error. Anything else is shown as the failure reason
            // and stops the animation.
            if (errMsg != "" && errMsg != "ok")
            {
                this.timer_bar1.Stop();
                MessageBox.Show("数据库备份失败\n" + errMsg);
                this.button_Bak.Enabled = true;
                return;
            }

            // Value starts at 0 and rises by one per tick, so success is shown on the 51st tick
            // after the copy.
            if (this.progressBar_Bak.Value >= 50)
            {
                this.timer_bar1.Stop();
                MessageBox.Show("数据库备份成功");
                // Clearing the path makes the user choose a target again before the next backup.
                this.textBox_BakPath.Text = "";
                this.button_Bak.Enabled = true;
                return;
            }
            // This never passes Maximum (50), because the check above stops the timer once Value
            // reaches 50.
            this.progressBar_Bak.Value = this.progressBar_Bak.Value + 1;
        }
        /// <summary>
        /// Normalises "/" to "\" and quotes segments that contain a space. "C:/My Docs/a.bak" gives
        /// C:\"My Docs"\a.bak. The final trim also strips leading backslashes.
        /// </summary>
        private string ProcessPath(string path)
        {
            path = path.Replace("/", @"\");
            string[] paths = path.Split(@"\".ToCharArray());
            StringBuilder pathtmp = new StringBuilder();
            foreach (string p in paths)
            {
                if (p.IndexOf(" ") != -1)
                {
                    pathtmp.Append("\"" + p + "\"");
                }
                else
                {
                    pathtmp.Append(p);
                }
                // Each segment gets a trailing backslash, and the last one is removed by the Trim
                // on the return line.
                pathtmp.Append(@"\");

            }
            return pathtmp.ToString().Trim(@"\".ToCharArray());
        }
        private void UpdateDBBakField(bool exitAutoBak, string bakPath)
        {
            
        }

        private void myButton_Choose_Click(object sender, EventArgs e)
        {
            // Proposes a name built from the local time, as db_ then
            // year_month_day_hour_minute_second.bak, where hh is the 12-hour clock hour.
            this.saveFileDialog_BakPath.FileName = "db_" + DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss") + ".bak";
            this.saveFileDialog_BakPath.Title = "选择备份地址";
            // The dialog result is not checked here; the chosen path reaches the text box only
            // through the FileOk handler.
            this.saveFileDialog_BakPath.ShowDialog();
            
        }

        /// <summary>
        /// FileOk fires only on confirm, so cancelling leaves the text box unchanged.
        /// </summary>
        private void saveFileDialog_BakPath_FileOk(object sender, CancelEventArgs e)
        {
            this.textBox_BakPath.Text = this.saveFileDialog_BakPath.FileName;
        }

        private void Button_Req_Click(object sender, EventArgs e)
        {
            // Unlike a backup, the restore path is not checked first, so an empty text box makes
            // File.Copy throw and the first tick reports that message.
            errMsg = "";
            this.timer_bar2.Start();
            try
            {
                // Overwrites the live database file with the chosen backup. The copy ends before
                // any tick runs because both run on the UI thread.
                System.IO.File.Copy(this.textBox_Req.Text, "./D/default.luck", true);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        private Timer timer_bar2;
        private void timer_bar2_Tick(object sender, EventArgs e)
        {
            if (errMsg != "" && errMsg != "ok")
            {
                this.timer_bar2.Stop();
                MessageBox.Show("数据恢复失败\n" + errMsg);
                return;
            }

            // progressBar_Req keeps the ProgressBar default Maximum of 100, so the bar stops about
            // halfway when Value reaches 50.
            if (this.progressBar_Req.Value >= 50)
            {
                this.timer_bar2.Stop();
                this.Button_Req.Enabled = true;
                MessageBox.Show("数据恢复成功，重新登录方可生效！");
                // Runs after the message box is dismissed, then closes and relaunches the
                // application.
                Application.Restart();

                return;
            }
            this.progressBar_Req.Value = this.progressBar_Req.Value + 1;
        }

        private OpenFileDialog openFileDialog_Open;
        private AlSkin.AlControl.AlGroupBox alGroupBox2;
        private Label label9;
        private AlSkin.AlControl.AlButton myButton_Req;
        private AlSkin.AlControl.AlButton Button_Req;
        private ProgressBar progressBar_Req;
        private Label label7;
        private TextBox textBox_Req;
        private Label label8;
        private AlSkin.AlControl.AlGroupBox alGroupBox1;
        private AlSkin.AlControl.AlButton myButton_Choose;
        private AlSkin.AlControl.AlButton button_Bak;
        private ProgressBar progressBar_Bak;
        private Label label5;
        private TextBox textBox_BakPath;
        private Label label6;

        private void myButton_Req_Click(object sender, EventArgs e)
        {
            // As with the save dialog, the selected file is handled in the FileOk handler, not
            // here.
            this.openFileDialog_Open.ShowDialog();
        }

        private void openFileDialog_Open_FileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only on confirm, so a cancelled dialog keeps the previous restore path.
            this.textBox_Req.Text = this.openFileDialog_Open.FileName;
        }

        string strTables;

        private void alButton1_Click(object sender, EventArgs e)
        {
            // Closes this form.
            this.Close();
        }


    }
}
