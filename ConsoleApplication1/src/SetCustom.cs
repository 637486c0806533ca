/*
 * A dialog for maintaining custom field definitions: on load it fills a grid from CustomField and
 * fills a type combo box, and the upper group box adds a new field or edits a selected one. A
 * hidden label, label_Flag, holds the mode: "add", or the ID of the row being edited. Add, edit
 * and delete can be reached from toolbar buttons. Each change goes through CustomField, is written
 * to SummaryLog and is followed by a grid reload. Closing the form raises CustomFieldFormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 自定义字段的设置窗体
    /// </summary>
    public class SetCustom : BaseNormalForm
    {
        /// <summary>
        /// Backing delegate for the CustomFieldFormClosed accessors, invoked from
        /// SetCustom_FormClosed; stays null while nobody subscribes.
        /// </summary>
        CustomFieldFormClosedHandler closedHandler = null;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dataGridView_Member;
        private AlSkin.AlControl.AlGroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Field;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_FieldName;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.Label label3;
        private AlSkin.AlControl.AlButton button_Manage;
        /// <summary>
        /// Acts as mode state rather than text: "add" means button_Manage_Click inserts, and any
        /// other value is parsed as the integer ID of the record to update.
        /// </summary>
        private System.Windows.Forms.Label label_Flag;
        private System.Windows.Forms.TextBox textBox_Info;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Right;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete;
        private AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_M_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_M_FieldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_M_Field;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_M_FieldType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_M_Info;
        /// <summary>
        /// 当此窗体关闭后，触发该事件
        /// </summary>
        public event CustomFieldFormClosedHandler CustomFieldFormClosed
        {
            // Custom accessors combine into and remove from closedHandler, so subscribing the same
            // handler twice makes it run twice.
            add { closedHandler = (CustomFieldFormClosedHandler)System.Delegate.Combine(closedHandler, value); }
            remove { closedHandler = (CustomFieldFormClosedHandler)System.Delegate.Remove(closedHandler, value); }
        }

        /// <summary>
        /// Only BindList uses this instance; the add, edit and delete paths each create their own
        /// CustomField.
        /// </summary>
        private CustomField cField = new CustomField();
        /// <summary>
        /// 构造函数
        /// </summary>
        public SetCustom()
        {
            InitializeComponent();
            // Keeps the grid to the five designer columns, since BindList adds rows cell by cell.
            this.dataGridView_Member.AutoGenerateColumns = false;
        }

        private void SetCustom_Load(object sender, EventArgs e)
        {
            BindList();
            BindFieldType();
        }

        private void BindList()
        {
            // Passes an empty condition, whereas button_Manage_Click passes a Field= condition to
            // the same method for its duplicate check.
            DataTable cfdt = this.cField.GetCustomFieldList("");
            this.dataGridView_Member.Rows.Clear();
            foreach (DataRow dr in cfdt.Rows)
            {
                // Cell order must stay ID, FieldName, Field, FieldType, Info; the edit, delete and
                // formatting code read cells by index 0–4.
                this.dataGridView_Member.Rows.Add(dr["ID"].ToString(), dr["FieldName"].ToString(), dr["Field"].ToString(), dr["FieldType"].ToString(), dr["Info"].ToString());
            }
        }

        private void BindFieldType()
        {
            // Key is shown and Value is the stored type code. The item order matters because
            // button_Edit_Click maps codes to indices 0–2 and comboBox_Type_SelectedIndexChanged
            // treats index 2 as "select".
            comboBox_Type.Items.Add(new System.Collections.DictionaryEntry("文本", "varchar"));
            comboBox_Type.Items.Add(new System.Collections.DictionaryEntry("日期", "date"));
            comboBox_Type.Items.Add(new System.Collections.DictionaryEntry("选择项", "select"));
            comboBox_Type.DisplayMember = "Key";
            comboBox_Type.ValueMember = "Value";
            // Moving from no selection to index 0 raises SelectedIndexChanged, which disables and
            // clears textBox_Info.
            comboBox_Type.SelectedIndex = 0;
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            label_Flag.Text = "add";
            textBox_FieldName.Text = "";
            textBox_Field.Text = "C_";
            textBox_Field.Enabled = true;
            comboBox_Type.SelectedIndex = 0;
            button_Manage.Text = "新增字段";
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1, and the message covers the no-selection
            // case.
            if (this.dataGridView_Member.SelectedRows.Count != 1)
            {
                MessageBox.Show("删除记录，请先选择需要删除的行。");
            }
            else
            {
                DialogResult r = MessageBox.Show("确定要删除当前字段么？删除字段的同时会自动删除该字段下之前存储的数据。", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Compares the DialogResult name. Cancel is the default button, so pressing Enter
                // does not delete.
                if (r.ToString() == "OK")
                {
                    CustomField cf = new CustomField();
                    DataGridViewRow row = this.dataGridView_Member.SelectedRows[0];
                    // Built from the visible cells in grid order. Cell 3 holds the raw type code,
                    // because CellFormatting changes only the displayed value.
                    CustomFieldInfo cfi = new CustomFieldInfo(row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString(), row.Cells[4].Value.ToString(), 100);
                    cfi.ID = int.Parse(row.Cells[0].Value.ToString());
                    if (cf.Delete(cfi))
                    {
                        SummaryLog sl = new SummaryLog();
                        // Delete entries are logged with 2; the add and edit paths use 0 and 1.
                        sl.Add(new SummaryLogInfo(string.Format("成功删除自定义字段（ID：{0}字段名称：{1}字段：{2}数据类型：{3}）", row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString()), DateTime.Now, Program.CurrMaster, 2));
                        MessageBox.Show("数据已成功删除。");
                        // The grid is reloaded only on success, so a failed delete leaves the row
                        // in place.
                        BindList();
                    }
                    else
                    {
                        SummaryLog sl = new SummaryLog();
                        sl.Add(new SummaryLogInfo(string.Format("删除自定义字段失败（ID：{0}字段名称：{1}字段：{2}数据类型：{3}）", row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString()), DateTime.Now, Program.CurrMaster, 2));
                        MessageBox.Show("数据删除失败，请重试。");
                    }
                }
            }
        }

        private void button_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView_Member.SelectedRows.Count != 1)
            {
                MessageBox.Show("修改记录，请先选择需要修改的行。");
            }
            else
            {
                DataGridViewRow row = this.dataGridView_Member.SelectedRows[0];
                string selectedID = row.Cells[0].Value.ToString();
                label_Flag.Text = selectedID;
                // Maps the stored code back to the combo index: "varchar" gives 0, "date" gives 1,
                // and anything else, for example "select", gives 2.
                int typeSelectedIndex = row.Cells[3].Value.ToString() == "varchar" ? 0 : row.Cells[3].Value.ToString() == "date" ? 1 : 2;
                textBox_FieldName.Text = row.Cells[1].Value.ToString();
                textBox_Field.Text = row.Cells[2].Value.ToString();
                // The field name is locked while editing. Every path that leaves edit mode must
                // re-enable it, as button_Add_Click and the save in button_Manage_Click do.
                textBox_Field.Enabled = false;
                // Set before textBox_Info is filled, because a change to index 0 or 1 clears the
                // info box; in the reverse order the row's Info would be wiped.
                comboBox_Type.SelectedIndex = typeSelectedIndex;
                textBox_Info.Text = row.Cells["Column_M_Info"].Value.ToString();
                button_Manage.Text = "保存修改";
            }
        }

        private void button_Manage_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) { return; }
            // The selected item is a DictionaryEntry from BindFieldType, and its Value is the type
            // code that gets saved.
            object selectobj = comboBox_Type.Items[comboBox_Type.SelectedIndex];
            CustomFieldInfo cfi = new CustomFieldInfo(textBox_FieldName.Text, textBox_Field.Text, ((System.Collections.DictionaryEntry)selectobj).Value.ToString(), textBox_Info.Text, 100);
            CustomField cf = new CustomField();
            // Chooses insert or update from the mode held in label_Flag.
            if (label_Flag.Text == "add")
            {
                // Rejects a duplicate Field before inserting; single quotes are doubled before
                // being put into the condition.
                DataTable existdt = cf.GetCustomFieldList(" Field='" + cfi.Field.Replace("'", "''") + "'");
                if (existdt.Rows.Count > 0)
                {
                    MessageBox.Show("此字段已经存在，字段名不能重复。");
                    textBox_Field.Focus();
                    textBox_Field.SelectAll();
                }
                else
                {
                    if (cf.Add(cfi))
                    {
                        SummaryLog sl = new SummaryLog();
                        sl.Add(new SummaryLogInfo(string.Format("新增自定义字段成功，字段名称：{0}字段：{1}", textBox_FieldName.Text, textBox_Field.Text), DateTime.Now, Program.CurrMaster, 0));
                        MessageBox.Show("自定义字段增加成功。");

                        // After a successful insert the form stays in add mode, ready for the next
                        // field.
                        BindList();
                        textBox_FieldName.Text = "";
                        textBox_Field.Text = "C_";
                        comboBox_Type.SelectedIndex = 0;
                    }
                    else
                    {
                        MessageBox.Show("增加失败，请重试");
                    }
                }
            }
            else
            {
                // In edit mode label_Flag holds the row ID set by button_Edit_Click.
                cfi.ID = int.Parse(label_Flag.Text);
                // The return value of Update is not checked, so the success message and log entry
                // follow regardless.
                cf.Update(cfi);
                SummaryLog sl = new SummaryLog();
                sl.Add(new SummaryLogInfo(string.Format("修改自定义字段成功，字段名称：{0}字段：{1}", textBox_FieldName.Text, textBox_Field.Text), DateTime.Now, Program.CurrMaster, 1));
                MessageBox.Show("自定义字段修改成功。");
                BindList();
                // Restores add mode and unlocks the field name, which button_Edit_Click had
                // disabled.
                label_Flag.Text = "add";
                textBox_FieldName.Text = "";
                textBox_Field.Text = "C_";
                textBox_Field.Enabled = true;
                comboBox_Type.SelectedIndex = 0;
                button_Manage.Text = "新增字段";
            }
        }

        private bool CheckInput()
        {
            if (textBox_FieldName.Text == "")
            {
                MessageBox.Show("请输入字段名称。");
                textBox_FieldName.SelectAll();
                textBox_FieldName.Focus();
                return false;
            }
            else
            {
                // Requires "C_" followed by 1 to 10 word characters. For example, "C_Address"
                // (suffix of 7) passes, while "C_" alone or an 11-character suffix fails.
                string checkStr = @"^C_\w{1,10}$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(textBox_Field.Text, checkStr))
                {
                    MessageBox.Show("字段名输入错误，字段名必须以\"C_\"开头，加1-10位字母数字组成。");
                    textBox_Field.SelectAll();
                    textBox_Field.Focus();
                    return false;
                }
            }
            return true;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetCustom_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised on every close with an empty string argument.
            if (closedHandler != null) { closedHandler(""); }
        }

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A row index of -1 is the header row, which has no type value to translate.
            if (e.RowIndex < 0) { return; }
            // Column 3 is FieldType. Only e.Value, the displayed text, is replaced, so the cell
            // keeps its code for the edit and delete handlers.
            if (e.ColumnIndex == 3)
            {
                switch (e.Value.ToString())
                {
                    case "varchar":
                        e.Value = "文本";
                        ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ToolTipText = "文本类型";
                        break;
                    case "date":
                        e.Value = "日期";
                        ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ToolTipText = "日期类型";
                        break;
                    case "select":
                        e.Value = "选择项";
                        ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ToolTipText = "选择项：" + ((DataGridView)sender)[4, e.RowIndex].Value.ToString();
                        break;
                    default:
                        break;
                }
            }
        }

        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the "select" type, the only one that uses the info text; for other types
            // the box is disabled and emptied, so no stale info is saved.
            if (comboBox_Type.SelectedIndex == 2)
            {
                textBox_Info.Enabled = true;
            }
            else
            {
                textBox_Info.Enabled = false;
                textBox_Info.Text = "";
            }
        }

        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            // Routes by control name to the matching handler. Null arguments are passed because
            // those handlers do not read sender or e.
            ToolStripButton tool = (ToolStripButton)sender;
            switch (tool.Name)
            {
                case "toolStripButton_Add":
                    button_Add_Click(null, null);
                    break;
                case "toolStripButton_Edit":
                    button_Edit_Click(null, null);
                    break;
                case "toolStripButton_Delete":
                    button_Delete_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Any exception from base disposal is caught and discarded after the component
            // container has been disposed.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the controls and wires Load, FormClosed, CellFormatting, the button_Manage click
        /// and the three toolbar clicks; SetCustom_Load depends on the Load wiring here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView_Member = new System.Windows.Forms.DataGridView();
            this.Column_M_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_M_FieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_M_Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_M_FieldType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_M_Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new AlSkin.AlControl.AlGroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Info = new System.Windows.Forms.TextBox();
            this.label_Flag = new System.Windows.Forms.Label();
            this.button_Manage = new AlSkin.AlControl.AlButton();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Field = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_FieldName = new System.Windows.Forms.TextBox();
            this.contextMenuStrip_Right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Member)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip_Right.SuspendLayout();
            this.alLuckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // dataGridView_Member
            //
            this.dataGridView_Member.AllowUserToAddRows = false;
            this.dataGridView_Member.AllowUserToDeleteRows = false;
            this.dataGridView_Member.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Member.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Member.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_Member.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Member.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_M_ID,
            this.Column_M_FieldName,
            this.Column_M_Field,
            this.Column_M_FieldType,
            this.Column_M_Info});
            this.dataGridView_Member.Location = new System.Drawing.Point(12, 182);
            this.dataGridView_Member.MultiSelect = false;
            this.dataGridView_Member.Name = "dataGridView_Member";
            this.dataGridView_Member.ReadOnly = true;
            this.dataGridView_Member.RowHeadersWidth = 20;
            this.dataGridView_Member.RowTemplate.Height = 23;
            this.dataGridView_Member.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Member.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Member.Size = new System.Drawing.Size(615, 240);
            this.dataGridView_Member.TabIndex = 0;
            this.dataGridView_Member.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_CellFormatting);
            //
            // Column_M_ID
            //
            this.Column_M_ID.DataPropertyName = "ID";
            this.Column_M_ID.HeaderText = "编号";
            this.Column_M_ID.Name = "Column_M_ID";
            this.Column_M_ID.ReadOnly = true;
            this.Column_M_ID.Visible = false;
            //
            // Column_M_FieldName
            //
            this.Column_M_FieldName.DataPropertyName = "FieldName";
            this.Column_M_FieldName.HeaderText = "中文名称";
            this.Column_M_FieldName.Name = "Column_M_FieldName";
            this.Column_M_FieldName.ReadOnly = true;
            this.Column_M_FieldName.Width = 240;
            //
            // Column_M_Field
            //
            this.Column_M_Field.DataPropertyName = "Field";
            this.Column_M_Field.HeaderText = "字段名";
            this.Column_M_Field.Name = "Column_M_Field";
            this.Column_M_Field.ReadOnly = true;
            //
            // Column_M_FieldType
            //
            this.Column_M_FieldType.DataPropertyName = "FieldType";
            this.Column_M_FieldType.HeaderText = "数据类型";
            this.Column_M_FieldType.Name = "Column_M_FieldType";
            this.Column_M_FieldType.ReadOnly = true;
            this.Column_M_FieldType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // Column_M_Info
            //
            this.Column_M_Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_M_Info.DataPropertyName = "Info";
            this.Column_M_Info.HeaderText = "其他";
            this.Column_M_Info.Name = "Column_M_Info";
            this.Column_M_Info.ReadOnly = true;
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.groupBox1.BorderStyle = AlSkin.AlControl.GroupBoxBorderStyle.Double;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox_Info);
            this.groupBox1.Controls.Add(this.label_Flag);
            this.groupBox1.Controls.Add(this.button_Manage);
            this.groupBox1.Controls.Add(this.comboBox_Type);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_Field);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_FieldName);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 144);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "新增自定义字段";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 8F);
            this.label8.Location = new System.Drawing.Point(344, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(243, 11);
            this.label8.TabIndex = 17;
            this.label8.Text = "选择项用“|”分隔，如：身份证|军官证|学生证";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 8F);
            this.label7.Location = new System.Drawing.Point(441, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 11);
            this.label7.TabIndex = 16;
            this.label7.Text = "按需选择对应类型";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 8F);
            this.label6.Location = new System.Drawing.Point(199, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(279, 11);
            this.label6.TabIndex = 15;
            this.label6.Text = "字段的英文名称，确定之后将不可修改，如：C_Address";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "其他说明：";
            //
            // textBox_Info
            //
            this.textBox_Info.Location = new System.Drawing.Point(93, 84);
            this.textBox_Info.Name = "textBox_Info";
            this.textBox_Info.Size = new System.Drawing.Size(245, 21);
            this.textBox_Info.TabIndex = 13;
            //
            // label_Flag
            //
            this.label_Flag.AutoSize = true;
            this.label_Flag.Location = new System.Drawing.Point(244, 0);
            this.label_Flag.Name = "label_Flag";
            this.label_Flag.Size = new System.Drawing.Size(23, 12);
            this.label_Flag.TabIndex = 11;
            this.label_Flag.Text = "add";
            this.label_Flag.Visible = false;
            //
            // button_Manage
            //
            this.button_Manage.BackColor = System.Drawing.Color.Transparent;
            this.button_Manage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Manage.Location = new System.Drawing.Point(270, 114);
            this.button_Manage.Name = "button_Manage";
            this.button_Manage.Size = new System.Drawing.Size(75, 23);
            this.button_Manage.TabIndex = 9;
            this.button_Manage.Text = "增加字段";
            this.button_Manage.UseVisualStyleBackColor = false;
            this.button_Manage.Click += new System.EventHandler(this.button_Manage_Click);
            //
            // comboBox_Type
            //
            this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Type.DropDownWidth = 100;
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Location = new System.Drawing.Point(335, 26);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new System.Drawing.Size(100, 20);
            this.comboBox_Type.TabIndex = 6;
            this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Type_SelectedIndexChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(267, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "数据类型：";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "字段名：";
            //
            // textBox_Field
            //
            this.textBox_Field.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox_Field.Location = new System.Drawing.Point(93, 53);
            this.textBox_Field.Name = "textBox_Field";
            this.textBox_Field.Size = new System.Drawing.Size(100, 21);
            this.textBox_Field.TabIndex = 2;
            this.textBox_Field.Text = "C_";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "中文名称：";
            //
            // textBox_FieldName
            //
            this.textBox_FieldName.Location = new System.Drawing.Point(93, 26);
            this.textBox_FieldName.Name = "textBox_FieldName";
            this.textBox_FieldName.Size = new System.Drawing.Size(100, 21);
            this.textBox_FieldName.TabIndex = 0;
            //
            // contextMenuStrip_Right
            //
            this.contextMenuStrip_Right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Add,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_Delete});
            this.contextMenuStrip_Right.Name = "contextMenuStrip_Right";
            this.contextMenuStrip_Right.Size = new System.Drawing.Size(143, 70);
            //
            // ToolStripMenuItem_Add
            //
            this.ToolStripMenuItem_Add.Name = "ToolStripMenuItem_Add";
            this.ToolStripMenuItem_Add.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Add.Text = "增加新字段";
            //
            // ToolStripMenuItem_Edit
            //
            this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
            this.ToolStripMenuItem_Edit.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Edit.Text = "修改当前字段";
            //
            // ToolStripMenuItem_Delete
            //
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Delete.Text = "删除当前字段";
            //
            // alLuckToolStrip1
            //
            this.alLuckToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alLuckToolStrip1.AutoSize = false;
            this.alLuckToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.alLuckToolStrip1.BorderColor = System.Drawing.Color.White;
            this.alLuckToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.alLuckToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Add,
            this.toolStripSeparator1,
            this.toolStripButton_Edit,
            this.toolStripSeparator2,
            this.toolStripButton_Delete});
            this.alLuckToolStrip1.Location = new System.Drawing.Point(9, 153);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(152)))), ((int)(((byte)(36)))));
            this.alLuckToolStrip1.Size = new System.Drawing.Size(618, 25);
            this.alLuckToolStrip1.TabIndex = 6;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            //
            // toolStripButton_Add
            //
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(93, 22);
            this.toolStripButton_Add.Text = "新增自定义字段";
            this.toolStripButton_Add.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripButton_Edit
            //
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Size = new System.Drawing.Size(93, 22);
            this.toolStripButton_Edit.Text = "修改自定义字段";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripButton_Delete
            //
            this.toolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.toolStripButton_Delete.Size = new System.Drawing.Size(93, 22);
            this.toolStripButton_Delete.Text = "删除自定义字段";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            //
            // SetCustom
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 421);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.dataGridView_Member);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetCustom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "自定义字段设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetCustom_FormClosed);
            this.Load += new System.EventHandler(this.SetCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Member)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip_Right.ResumeLayout(false);
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
