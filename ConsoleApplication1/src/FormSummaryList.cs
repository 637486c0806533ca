/*
 * Lists operator log entries in a grid, filtered by a date range and an optional operator picked
 * in a combo box. When the form is first shown, the start date moves back and SqlDAL.Master fills
 * the combo. DataSeek then builds a where-clause string from the controls, gets a DataTable from
 * SqlDAL.SummaryLog and copies each row into the grid. The query button reruns DataSeek with the
 * current control values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ConsoleApplication1
{
    /// <summary>
    /// Operator-action log window. It lists log entries within a date range, optionally narrowed to
    /// one operator.
    /// </summary>
    public class FormSummaryList : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// dateTimePicker1 is the range start and dateTimePicker2 the range end, and DataSeek uses
        /// only their date parts.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private AlSkin.AlControl.AlButton alButton1;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Column_id is hidden, so each row keeps its log id without showing it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Content;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;

        public FormSummaryList()
        {
            InitializeComponent();
        }

        private void FormSummaryList_Shown(object sender, EventArgs e)
        {
            // The default range starts 30 days back and ends today.
            dateTimePicker1.Value = DateTime.Now.AddDays(-30);

            SqlDAL.Master M = new SqlDAL.Master();
            // The combo must be filled before DataSeek runs, because DataSeek reads its
            // SelectedValue.
            M.ComboMaster(comboBox1, true);
            
            DataSeek();
        }

        /// <summary>
        /// DataSeek reads the pickers and the combo at call time, so both the Shown handler and the
        /// query button give results that match what the controls currently show.
        /// </summary>
        private void DataSeek()
        {
            SqlDAL.SummaryLog SL = new SqlDAL.SummaryLog();
            // Dates are wrapped in # as date literals. Both ends of the range are whole days, inclusive.
            string strWhere = " CreateTime>=#" + dateTimePicker1.Value.Date + "# and  CreateTime<#" + dateTimePicker2.Value.Date.AddDays(1) + "#";
            // An item whose value is an empty string adds no operator filter, so all operators are
            // listed.
            if (comboBox1.SelectedValue.ToString() != "")
            {
                // The selected value is appended bare, without quotes.
                strWhere += " and MasterID=" + comboBox1.SelectedValue;
            }

            System.Data.DataTable dt = SL.GetSummaryList(strWhere);
            // Old rows are cleared first so repeated queries don't stack results.
            this.dataGridView1.Rows.Clear();
            foreach (System.Data.DataRow item in dt.Rows)
            {
                // The argument order must match the grid's column order: id, account, name, time,
                // content.
                this.dataGridView1.Rows.Add(item["id"], item["MasterAccount"], item["MasterName"], item["CreateTime"], item["Content"]);
            }
        }

        private void alButton1_Click(object sender, EventArgs e)
        {
            DataSeek();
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
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.alButton1 = new AlSkin.AlControl.AlButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "采购日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(65, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(109, 21);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(215, 12);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(112, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "至";
            // 
            // alButton1
            // 
            this.alButton1.BaseColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.alButton1.Location = new System.Drawing.Point(628, 10);
            this.alButton1.Name = "alButton1";
            this.alButton1.Size = new System.Drawing.Size(75, 23);
            this.alButton1.TabIndex = 10;
            this.alButton1.Text = "查  询";
            this.alButton1.UseVisualStyleBackColor = true;
            this.alButton1.Click += new System.EventHandler(this.alButton1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_id,
            this.Column_Account,
            this.Column_Name,
            this.Column_Time,
            this.Column_Content});
            this.dataGridView1.Location = new System.Drawing.Point(1, 48);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(739, 419);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column_id
            // 
            this.Column_id.HeaderText = "Column1";
            this.Column_id.Name = "Column_id";
            this.Column_id.ReadOnly = true;
            this.Column_id.Visible = false;
            // 
            // Column_Account
            // 
            this.Column_Account.HeaderText = "登录账号";
            this.Column_Account.Name = "Column_Account";
            this.Column_Account.ReadOnly = true;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "操作员姓名";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            // 
            // Column_Time
            // 
            this.Column_Time.HeaderText = "操作时间";
            this.Column_Time.Name = "Column_Time";
            this.Column_Time.ReadOnly = true;
            // 
            // Column_Content
            // 
            this.Column_Content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Content.HeaderText = "操作内容";
            this.Column_Content.Name = "Column_Content";
            this.Column_Content.ReadOnly = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(446, 11);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(113, 20);
            this.comboBox1.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "操作账号";
            // 
            // FormSummaryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(739, 467);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.alButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSummaryList";
            this.ShowInTaskbar = false;
            this.Text = "操作日志";
            this.Shown += new System.EventHandler(this.FormSummaryList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
