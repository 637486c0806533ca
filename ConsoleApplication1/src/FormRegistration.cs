/*
 * Shows a read-only product ID, passes the typed code to Program.GetRegistration, and when that
 * returns true writes the ID and code to a two-line file under a drive root, then restarts the
 * application. The load handler fills the ID box, which the button handler later reads, so Load
 * must run before any click.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalmeRix.FormUI;
using AlSkin.AlForm;
using System.IO;

namespace ConsoleApplication1
{
    /// <summary>
    /// Registration window. It shows Program.ProID, checks the entered code through
    /// Program.GetRegistration, saves it and restarts.
    /// </summary>
    public class FormRegistration : AlBaseForm
    {
        private IContainer components;

        /// <summary>
        /// Despite its name, TextBox_Name receives the typed registration code, while textBox_ID
        /// shows the read-only product ID.
        /// </summary>
        internal TextBox TextBox_Name;
        internal Label Label_Name;
        internal Label Label_Code;
        internal AlSkin.AlControl.AlButton button9;
        internal TextBox textBox_ID;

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
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Label_Name = new System.Windows.Forms.Label();
            this.Label_Code = new System.Windows.Forms.Label();
            this.button9 = new AlSkin.AlControl.AlButton();
            this.textBox_ID = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TextBox_Name.Location = new System.Drawing.Point(95, 111);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(231, 21);
            this.TextBox_Name.TabIndex = 55;
            // 
            // Label_Name
            // 
            this.Label_Name.AutoSize = true;
            this.Label_Name.BackColor = System.Drawing.Color.Transparent;
            this.Label_Name.Location = new System.Drawing.Point(36, 115);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(53, 12);
            this.Label_Name.TabIndex = 49;
            this.Label_Name.Text = "注册码：";
            // 
            // Label_Code
            // 
            this.Label_Code.AutoSize = true;
            this.Label_Code.BackColor = System.Drawing.Color.Transparent;
            this.Label_Code.Location = new System.Drawing.Point(35, 73);
            this.Label_Code.Name = "Label_Code";
            this.Label_Code.Size = new System.Drawing.Size(53, 12);
            this.Label_Code.TabIndex = 40;
            this.Label_Code.Text = "系列号：";
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BaseColor = System.Drawing.Color.Teal;
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(145, 197);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(83, 27);
            this.button9.TabIndex = 42;
            this.button9.Text = "注  册";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // textBox_ID
            // 
            this.textBox_ID.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_ID.Location = new System.Drawing.Point(94, 70);
            this.textBox_ID.Name = "textBox_ID";
            this.textBox_ID.ReadOnly = true;
            this.textBox_ID.Size = new System.Drawing.Size(231, 21);
            this.textBox_ID.TabIndex = 55;
            // 
            // FormRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(366, 233);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.textBox_ID);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Label_Code);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegistration";
            this.ShowInTaskbar = false;
            this.Text = "商品设置";
            this.Load += new System.EventHandler(this.FormRegistration_Load);
            this.Controls.SetChildIndex(this.Label_Code, 0);
            this.Controls.SetChildIndex(this.Label_Name, 0);
            this.Controls.SetChildIndex(this.TextBox_Name, 0);
            this.Controls.SetChildIndex(this.textBox_ID, 0);
            this.Controls.SetChildIndex(this.button9, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public FormRegistration()
        {
            InitializeComponent();
        }

        private void FormRegistration_Load(object sender, EventArgs e)
        {
            // The box is read-only, so the first line written on success derives only from ProID.
            textBox_ID.Text = Program.ProID;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Only a true result saves anything, and the code is passed exactly as typed, with no
            // trimming.
            if (Program.GetRegistration(TextBox_Name.Text))
            {
                MessageBox.Show("注册成功！程序将重新启动。");
                string strDriver = "d:\\";
                if (!Directory.Exists(strDriver))
                {
                    // When d:\ is missing, the root is taken from the letters before the colon in
                    // the startup path; for C:\App this yields C:\.
                    strDriver = Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath.Substring(0, System.Windows.Forms.Application.StartupPath.IndexOf(':'))) + ":\\";
                }
                // The file goes in a hidden "~" folder under the chosen drive root.
                DirectoryInfo diTemp = Directory.CreateDirectory(strDriver + "~\\");
                diTemp.Attributes = FileAttributes.Hidden;
                string name = strDriver + "~\\test";
                // File.Create replaces any earlier file of this name, so a second registration
                // overwrites the first.
                FileStream fileStream = File.Create(name);
                StreamWriter streamWriter = new StreamWriter(fileStream);
                // The first character of the ID is dropped, so the ID must not be empty. Line one
                // holds the ID remainder and line two holds the code.
                string strKey = textBox_ID.Text.Substring(1);
                streamWriter.WriteLine(strKey);
                streamWriter.WriteLine(TextBox_Name.Text);
                // The file is closed before the restart so both lines reach the disk.
                streamWriter.Close();
                fileStream.Close();
                Application.Restart();
            }
            else
            {
                MessageBox.Show("注册码填写错误！");
                // A rejected code clears the input box.
                TextBox_Name.Text = "";
            }
        }
    }
}
