/*
 * Provides a dialog that adds a new goods record or edits an existing one, including a set of
 * custom fields whose input controls are built at run time. On load the form binds the category
 * and brand lists, creates one labelled input per custom field, and, in edit mode, fills every
 * control from the stored item and its database row. Saving validates the required boxes, builds a
 * GoodsInfo from the controls, collects the custom values keyed by field name, then calls Add or
 * Update and writes a summary log entry. The control names given to the custom inputs are the link
 * between building them, filling them and reading them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ConsoleApplication1
{
    /// <summary>
    /// Dialog for adding a new item or editing an existing one; which mode it runs in depends on
    /// whether an existing item is passed to the constructor.
    /// </summary>
    public class FormGoodsSet : BaseNormalForm
    {
        #region 属性
        //为按钮添加事件
        public event GoodsHdel but_click
        {
            // The event is backed by the private delegate d, so the form raises it directly after
            // a save attempt.
            add { this.d += value; }
            remove { this.d -= value; }
        }
        /// <summary>
        /// Holds the subscribers added through but_click; it stays null until one is added, which
        /// is why the save handler checks it before invoking.
        /// </summary>
        private GoodsHdel d;
        #endregion
        #region 方法

        //操作方法
        #region 操作方法
        private SqlDAL.GoodsInfo _goods;


        /// <summary>
        /// Set by LoadCustomField during Load and read by the edit-mode fill-in loop in the same
        /// handler; GetCustomHash fetches its own list rather than using this one.
        /// </summary>
        private DataTable listFields;

        /// <summary>
        /// Leaves _goods null, so the form runs in add mode.
        /// </summary>
        public FormGoodsSet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The item supplies the initial control values in Load, and its id and Name are used when
        /// the changes are saved.
        /// </summary>
        public FormGoodsSet(SqlDAL.GoodsInfo goods)
        {
            this.InitializeComponent();
            // Only the reference is kept here; the controls are filled later in the Load handler,
            // once the lists are bound.
            this._goods = goods;
        }

        #region button9_Click
        /// <summary>
        /// Builds one GoodsInfo from the controls and sends it down the add or update path.
        /// Category and brand ids come from each combo's SelectedValue parsed as a long, and
        /// leading '-' characters are trimmed from the category text, so "--Tea" is passed as
        /// "Tea". Price, capacity and purchase price are read with decimal.Parse.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Only code, price, name and category are required here; only the name is trimmed, so
            // a code made of spaces passes this check.
            if (this.TextBox_Code.Text == "" || this.TextBox_Price.Text == "" || this.TextBox_Name.Text.Trim() == "" || this.comboBox_Level.Text == "")
            {
                MessageBox.Show("请将信息填写完整", "");
            }
            else
            {
                SqlDAL.GoodsInfo goods = new SqlDAL.GoodsInfo(this.TextBox_Code.Text, decimal.Parse(this.TextBox_Price.Text), this.textBox_Unit.Text, this.TextBox_Name.Text, this.textBox_Remark.Text, long.Parse(this.comboBox_Level.SelectedValue.ToString()), long.Parse(this.comboBox_Brand.SelectedValue.ToString()), this.comboBox_Brand.Text, this.comboBox_Level.Text.TrimStart('-'), decimal.Parse(this.TextBox_Capacity.Text), decimal.Parse(this.myNumberTextBox_PurPrice.Text), this.checkBox1.Checked);
                // If no item was passed in, the form adds a new item; otherwise it updates the one
                // given.
                if (this._goods == null)
                {
                    // The code is checked for uniqueness before insertion. Only the add path
                    // performs this check.
                    if (new SqlDAL.Goods().Exists(this.TextBox_Code.Text))
                    {
                        MessageBox.Show("商品货号重复");
                    }
                    else
                    {
                        // The custom field values are saved together with the new item.
                        if (new SqlDAL.Goods().Add(goods, this.GetCustomHash()))
                        {
                            // The log entry uses type 0 for an add and type 1 for an edit.
                            new SqlDAL.SummaryLog().Add(new SqlDAL.SummaryLogInfo("添加商品；商品名称：" + goods.Name + ",商品编号：" + goods.Code, DateTime.Now, Program.CurrMaster, 0));
                            MessageBox.Show("添加成功", "");
                            // After a successful add, the text fields are reset so the next item
                            // can be entered. Category, brand, model, purchase price and the
                            // discount choice are kept.
                            this.TextBox_Code.Text = "";
                            this.TextBox_Name.Text = "";
                            // The price is reset to "0.00" rather than emptied, so it is already
                            // filled and parseable for the next entry.
                            this.TextBox_Price.Text = "0.00";
                            this.textBox_Unit.Text = "";
                            this.textBox_Remark.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("添加失败", "");
                        }
                    }
                }
                else
                {
                    // The existing item's id is carried over so the update targets the same
                    // record.
                    goods.id = this._goods.id;
                    // The custom values are collected afresh from the controls, the same way as on
                    // the add path.
                    if (new SqlDAL.Goods().Update(goods, this.GetCustomHash()))
                    {
                        new SqlDAL.SummaryLog().Add(new SqlDAL.SummaryLogInfo("修改商品；新商品名称：" + goods.Name + "旧商品名称：" + this._goods.Name + ",商品编号：" + goods.Code, DateTime.Now, Program.CurrMaster, 1));
                        MessageBox.Show("修改成功", "");
                        // The form closes only after a successful edit; the add path stays open
                        // for the next item.
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("修改失败", "");
                    }
                }
                // Subscribers are notified after any save attempt on either path, whether it
                // succeeded or not.
                if (this.d != null)
                {
                    this.d();
                }
            }
        }
        #endregion
        #endregion
        //辅助方法
        #region 辅助方法
        #region  获取自定义字段列表
        private Hashtable GetCustomHash()
        {
            // The list of custom fields is read again here, so every field returned must have a
            // matching control in the group box.
            SqlDAL.CustomField customField = new SqlDAL.CustomField();
            // This is the same list request LoadCustomField makes, so the rows match the controls
            // created at load.
            DataTable dt = customField.GetCustomFieldList("");
            Hashtable hashtable = new Hashtable();
            // Every row adds exactly one key. A type other than varchar, date or select still gets
            // an entry, with an empty string as its value.
            foreach (DataRow dataRow in dt.Rows)
            {
                string text = dataRow["FieldType"].ToString();
                string value = "";
                if (text == "varchar")
                {
                    // Find searches only the group box's direct children and [0] takes the first
                    // match, so a field without a control raises an exception here.
                    value = ((TextBox)this.alGroupBox1.Controls.Find(dataRow["Field"].ToString(), false)[0]).Text;
                }
                else if (text == "date")
                {
                    // Dates are stored as short date strings in the current culture's format.
                    value = ((DateTimePicker)this.alGroupBox1.Controls.Find(dataRow["Field"].ToString(), false)[0]).Value.ToShortDateString();
                }
                else if (text == "select")
                {
                    ComboBox comboBox = (ComboBox)this.alGroupBox1.Controls.Find(dataRow["Field"].ToString(), false)[0];
                    // A select field with nothing chosen is stored as an empty string.
                    if (comboBox.SelectedIndex != -1)
                    {
                        value = comboBox.SelectedItem.ToString();
                    }
                }
                // Hashtable.Add throws if two custom fields share the same Field name.
                hashtable.Add(dataRow["Field"].ToString(), value);
            }
            // Keys are the Field names and values are strings, in the shape Add and Update
            // receive.
            return hashtable;
        }
        #endregion

        #region 按钮事件方法
        #region 修改商品类别
        /// <summary>
        /// Opens the category settings view inside a GoodsMain host; ShowDialog blocks until that
        /// window closes, so the rebinding below sees the changes.
        /// </summary>
        private void button_Color_Click(object sender, EventArgs e)
        {
            SetClass f = new SetClass();
            GoodsMain goodsMain = new GoodsMain(f);
            goodsMain.ShowDialog();
            // The category list is rebound after the settings dialog closes, so any categories
            // added there appear in the list.
            Program.BindGoodsClass(this.comboBox_Level, new SqlDAL.GoodsClass().GetList(""));
        }
        #endregion
        /// <summary>
        /// Closes without saving and without raising but_click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        

        
        #region 窗体事件方法

        #region 窗体加载
        /// <summary>
        /// The lists are bound before any value is assigned, because the SelectedValue assignments
        /// further down can only match items that already exist.
        /// </summary>
        private void FormGoodsSet_Load(object sender, EventArgs e)
        {
            Program.BindGoodsClass(this.comboBox_Level, new SqlDAL.GoodsClass().GetList(""));
            new SqlDAL.Brand().BindCombo(this.comboBox_Brand, false);
            // Custom fields must be loaded before the item's values are filled in, because that
            // step relies on both the controls and listFields created here.
            this.LoadCustomField();
            if (this._goods != null)
            {
                this.textBox_Remark.Text = this._goods.Remark;
                this.TextBox_Price.Text = string.Format("{0:0.00}", this._goods.Price);
                this.TextBox_Name.Text = this._goods.Name;
                this.textBox_Unit.Text = this._goods.Unit;
                this.TextBox_Code.Text = this._goods.Code;
                // The brand is selected by its ID first. After that the display text is set to the
                // stored brand name.
                this.comboBox_Brand.SelectedValue = this._goods.BrandID;
                this.comboBox_Brand.Text = this._goods.BrandName;
                this.myNumberTextBox_PurPrice.Text = string.Format("{0:0.00}", this._goods.PurPrice);

                this.TextBox_Price.Text = string.Format("{0:0.00}", this._goods.Price);
                // In edit mode the code cannot be changed, because the duplicate check only runs
                // when an item is added.
                this.TextBox_Code.ReadOnly = true;
                // Assigning Checked raises CheckedChanged when the value changes, so a discount
                // item also gets the discount labels.
                this.checkBox1.Checked = this._goods.Discount;
                // The category is selected by its ClassID in string form; on save the selected
                // value is turned back into a long.
                this.comboBox_Level.SelectedValue = this._goods.ClassID.ToString();
                this.TextBox_Capacity.Text = this._goods.Capacity.ToString();
                // Custom field values are read from the item's own row, with one column for each
                // Field name.
                DataRow dataRow = new SqlDAL.Goods().GetItem(" ID=" + this._goods.id).Rows[0];
                // The loop runs over the field list loaded just above, so each name here matches a
                // control built by LoadCustomField.
                foreach (DataRow fieldRow in this.listFields.Rows)
                {
                    Control[] controls = this.alGroupBox1.Controls.Find(fieldRow["Field"].ToString(), false);
                    // Fields whose control is missing, or found more than once, are skipped and
                    // keep their defaults.
                    if (controls.Length == 1 && controls[0] != null)
                    {
                        Control control = controls[0];
                        string fieldType;
                        if ((fieldType = fieldRow["FieldType"].ToString()) != null)
                        {
                            if (!(fieldType == "varchar"))
                            {
                                if (!(fieldType == "date"))
                                {
                                    if (fieldType == "select")
                                    {
                                        // The stored text is matched against the options split
                                        // from Info when the combo was built.
                                        if (control != null)
                                        {
                                            ((ComboBox)control).SelectedItem = dataRow[fieldRow["Field"].ToString()].ToString();
                                        }
                                    }
                                }
                                else if (control != null && dataRow[fieldRow["Field"].ToString()].ToString() != "")
                                {
                                    // If a stored date cannot be parsed, the picker keeps its
                                    // current value.
                                    try
                                    {
                                        ((DateTimePicker)control).Value = DateTime.Parse(dataRow[fieldRow["Field"].ToString()].ToString());
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else if (control != null)
                            {
                                ((TextBox)control).Text = dataRow[fieldRow["Field"].ToString()].ToString();
                            }
                        }
                    }
                }
            }
        }
        #endregion

        //加载自定义字段
        #region LoadCustomField

        private void LoadCustomField()
        {
            // Builds one label and one input per custom field, then replaces the group box's
            // contents with them. A varchar field gets a TextBox, date a DateTimePicker and select
            // a ComboBox.
            SqlDAL.CustomField customField = new SqlDAL.CustomField();
            this.listFields = customField.GetCustomFieldList("");
            List<Control> list = new List<Control>();
            foreach (DataRow dataRow in this.listFields.Rows)
            {
                Label label = new Label();
                // The label shows FieldName followed by a full-width colon.
                label.Text = dataRow["FieldName"] + "：";
                label.Width = 100;
                list.Add(label);
                string fieldType;
                if ((fieldType = dataRow["FieldType"].ToString()) != null)
                {
                    TextBox textBox;
                    if (!(fieldType == "varchar"))
                    {
                        DateTimePicker dateTimePicker;
                        if (!(fieldType == "date"))
                        {
                            if (fieldType == "select")
                            {
                                ComboBox comboBox = new ComboBox();
                                comboBox.Width = 180;
                                // The control name is the field key. GetCustomHash and the load
                                // code find the control by this name, searching only the group
                                // box's direct children.
                                comboBox.Name = dataRow["Field"].ToString();
                                // DropDownList allows only the listed options, so the SelectedItem
                                // read by GetCustomHash is always one of them.
                                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                                // The options for a select field are stored in Info as one string
                                // separated by '|'.
                                foreach (string item in dataRow["Info"].ToString().Split("|".ToCharArray()))
                                {
                                    comboBox.Items.Add(item);
                                }
                                list.Add(comboBox);
                            }
                        }
                        else
                        {
                            {
                                dateTimePicker = new DateTimePicker();
                                dateTimePicker.Width = 180;
                            }
                            dateTimePicker.Name = dataRow["Field"].ToString();
                            list.Add(dateTimePicker);
                        }
                    }
                    else
                    {
                        textBox = new TextBox();
                        {
                            textBox.Name = dataRow["Field"].ToString();
                            // For varchar fields, the maximum input length comes from the field's
                            // Length column.
                            textBox.MaxLength = int.Parse(dataRow["Length"].ToString());
                            textBox.Width = 180;
                        }
                        list.Add(textBox);
                    }
                }
            }
            // The group box is cleared before the new controls are added, so loading the fields
            // again does not stack a second copy.
            this.alGroupBox1.Controls.Clear();
            // Counts the slots used so far; the slot number gives both column and row.
            int num = 0;
            foreach (Control control in list)
            {
                // The exact type name is compared, so only a plain Label counts as a label here.
                if (control.GetType().ToString() == "System.Windows.Forms.Label")
                {
                    // Each label and its input share one slot, two slots per row. Columns sit 300
                    // px apart and rows 25 px apart, and labels sit 5 px lower than their inputs.
                    // For example, the third field (num = 2) puts its label at (10, 65) and its
                    // input at (120, 60).
                    control.Location = new Point(300 * (num % 2) + 10, 25 * (num / 2) + 15);
                }
                else
                {
                    control.Location = new Point(300 * (num % 2) + 120, 25 * (num / 2) + 10);
                    // The counter advances only after the input control. This keeps a label and
                    // the control that follows it in the same slot.
                    num++;
                }
                // Controls are added in list order, each label before its input.
                this.alGroupBox1.Controls.Add(control);
            }
        }
        #endregion


        #endregion

        #region 添加品牌事件

        /// <summary>
        /// Opens the brand settings view in a GoodsMain host. brand_click is subscribed to
        /// listdbclick before the dialog is shown, so a double-clicked brand reaches this form
        /// while the dialog is still open. The view's height is set to the host panel's height
        /// before showing.
        /// </summary>
        private void button_Brand_Click(object sender, EventArgs e)
        {
            GH_Brand gh_Brand = new GH_Brand();
            gh_Brand.listdbclick += new listHdel(this.brand_click);
            GoodsMain goodsMain = new GoodsMain(gh_Brand);
            gh_Brand.Height = goodsMain.panel_Main.Height;
            goodsMain.ShowDialog();
        }

        /// <summary>
        /// Receives the object passed by listdbclick, read as a DataRowView with Name and id
        /// columns. With null, it only rebinds the list.
        /// </summary>
        private void brand_click(object obj)
        {
            // The brand list is rebound first, so a brand just added can be selected by its id.
            new SqlDAL.Brand().BindCombo(this.comboBox_Brand, false);
            if (obj != null)
            {
                DataRowView dataRowView = obj as DataRowView;
                this.comboBox_Brand.Text = dataRowView["Name"].ToString();
                // The id is parsed into a long, the same type the save handler parses
                // SelectedValue back into.
                this.comboBox_Brand.SelectedValue = long.Parse(dataRowView["id"].ToString());
            }
        }
        #endregion

        #region 选择是否使用折扣判断修改

        /// <summary>
        /// The same input holds either a purchase price in yuan or a discount, depending on the
        /// checkbox. Only the labels change here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Called both by user clicks and by the Checked assignment in Load.
            if (this.checkBox1.Checked)
            {
                this.label_Pur.Text = "折  扣";
                this.label_Pur_Unit.Text = "折";
            }
            else
            {
                this.label_Pur.Text = "采购价";
                this.label_Pur_Unit.Text = "元";
            }
        }
        #endregion
        #endregion
        #endregion
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates, positions and wires the fixed controls: save, close, the two settings buttons,
        /// the discount checkbox and the Load handler. The group box starts empty and is filled by
        /// LoadCustomField.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Remark = new System.Windows.Forms.TextBox();
            this.TextBox_Name = new System.Windows.Forms.TextBox();
            this.Label_Remark = new System.Windows.Forms.Label();
            this.button_Color = new AlSkin.AlControl.AlButton();
            this.Label_Name = new System.Windows.Forms.Label();
            this.TextBox_Code = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label_Code = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Brand = new AlSkin.AlControl.AlButton();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBox_Capacity = new System.Windows.Forms.TextBox();
            this.comboBox_Level = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Unit = new System.Windows.Forms.TextBox();
            this.label_Pur = new System.Windows.Forms.Label();
            this.label_Pur_Unit = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.myNumberTextBox_PurPrice = new ConsoleApplication1.MyNumberTextBox();
            this.TextBox_Price = new ConsoleApplication1.MyNumberTextBox();
            this.alGroupBox1 = new AlSkin.AlControl.AlGroupBox();
            this.comboBox_Brand = new System.Windows.Forms.ComboBox();
            this.button9 = new AlSkin.AlControl.AlButton();
            this.button8 = new AlSkin.AlControl.AlButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(180, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 59;
            this.label1.Text = "元";
            // 
            // textBox_Remark
            // 
            this.textBox_Remark.Location = new System.Drawing.Point(99, 159);
            this.textBox_Remark.Multiline = true;
            this.textBox_Remark.Name = "textBox_Remark";
            this.textBox_Remark.Size = new System.Drawing.Size(380, 40);
            this.textBox_Remark.TabIndex = 57;
            // 
            // TextBox_Name
            // 
            this.TextBox_Name.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.TextBox_Name.Location = new System.Drawing.Point(328, 11);
            this.TextBox_Name.Name = "TextBox_Name";
            this.TextBox_Name.Size = new System.Drawing.Size(146, 21);
            this.TextBox_Name.TabIndex = 55;
            // 
            // Label_Remark
            // 
            this.Label_Remark.AutoSize = true;
            this.Label_Remark.BackColor = System.Drawing.Color.Transparent;
            this.Label_Remark.Location = new System.Drawing.Point(41, 162);
            this.Label_Remark.Name = "Label_Remark";
            this.Label_Remark.Size = new System.Drawing.Size(41, 12);
            this.Label_Remark.TabIndex = 54;
            this.Label_Remark.Text = "备  注";
            // 
            // button_Color
            // 
            this.button_Color.BaseColor = System.Drawing.Color.Transparent;
            this.button_Color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Color.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button_Color.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_Color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_Color.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_Color.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_Color.Location = new System.Drawing.Point(218, 48);
            this.button_Color.Name = "button_Color";
            this.button_Color.Size = new System.Drawing.Size(34, 20);
            this.button_Color.TabIndex = 51;
            this.button_Color.Text = "设置";
            this.button_Color.UseVisualStyleBackColor = true;
            this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // Label_Name
            // 
            this.Label_Name.AutoSize = true;
            this.Label_Name.BackColor = System.Drawing.Color.Transparent;
            this.Label_Name.Location = new System.Drawing.Point(278, 15);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(41, 12);
            this.Label_Name.TabIndex = 49;
            this.Label_Name.Text = "名  称";
            // 
            // TextBox_Code
            // 
            this.TextBox_Code.Location = new System.Drawing.Point(99, 11);
            this.TextBox_Code.Name = "TextBox_Code";
            this.TextBox_Code.Size = new System.Drawing.Size(146, 21);
            this.TextBox_Code.TabIndex = 46;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Location = new System.Drawing.Point(41, 52);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(41, 12);
            this.Label3.TabIndex = 45;
            this.Label3.Text = "类  别";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.Location = new System.Drawing.Point(41, 125);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(41, 12);
            this.Label6.TabIndex = 41;
            this.Label6.Text = "销售价";
            // 
            // Label_Code
            // 
            this.Label_Code.AutoSize = true;
            this.Label_Code.BackColor = System.Drawing.Color.Transparent;
            this.Label_Code.Location = new System.Drawing.Point(41, 15);
            this.Label_Code.Name = "Label_Code";
            this.Label_Code.Size = new System.Drawing.Size(41, 12);
            this.Label_Code.TabIndex = 40;
            this.Label_Code.Text = "货  号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(278, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "品  牌";
            // 
            // button_Brand
            // 
            this.button_Brand.BaseColor = System.Drawing.Color.Transparent;
            this.button_Brand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Brand.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button_Brand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_Brand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_Brand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Brand.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_Brand.Location = new System.Drawing.Point(452, 49);
            this.button_Brand.Name = "button_Brand";
            this.button_Brand.Size = new System.Drawing.Size(27, 20);
            this.button_Brand.TabIndex = 51;
            this.button_Brand.Text = "设置";
            this.button_Brand.UseVisualStyleBackColor = true;
            this.button_Brand.Click += new System.EventHandler(this.button_Brand_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(41, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 41;
            this.label5.Text = "型  号";
            // 
            // TextBox_Capacity
            // 
            this.TextBox_Capacity.Location = new System.Drawing.Point(99, 85);
            this.TextBox_Capacity.Name = "TextBox_Capacity";
            this.TextBox_Capacity.Size = new System.Drawing.Size(146, 21);
            this.TextBox_Capacity.TabIndex = 52;
            this.TextBox_Capacity.Text = "0";
            // 
            // comboBox_Level
            // 
            this.comboBox_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Level.FormattingEnabled = true;
            this.comboBox_Level.Location = new System.Drawing.Point(99, 48);
            this.comboBox_Level.Name = "comboBox_Level";
            this.comboBox_Level.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Level.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(364, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 49;
            this.label4.Text = "规格";
            // 
            // textBox_Unit
            // 
            this.textBox_Unit.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_Unit.Location = new System.Drawing.Point(392, 121);
            this.textBox_Unit.Name = "textBox_Unit";
            this.textBox_Unit.Size = new System.Drawing.Size(83, 21);
            this.textBox_Unit.TabIndex = 55;
            // 
            // label_Pur
            // 
            this.label_Pur.AutoSize = true;
            this.label_Pur.BackColor = System.Drawing.Color.Transparent;
            this.label_Pur.Location = new System.Drawing.Point(212, 125);
            this.label_Pur.Name = "label_Pur";
            this.label_Pur.Size = new System.Drawing.Size(41, 12);
            this.label_Pur.TabIndex = 41;
            this.label_Pur.Text = "采购价";
            // 
            // label_Pur_Unit
            // 
            this.label_Pur_Unit.AutoSize = true;
            this.label_Pur_Unit.BackColor = System.Drawing.Color.Transparent;
            this.label_Pur_Unit.Location = new System.Drawing.Point(325, 124);
            this.label_Pur_Unit.Name = "label_Pur_Unit";
            this.label_Pur_Unit.Size = new System.Drawing.Size(17, 12);
            this.label_Pur_Unit.TabIndex = 59;
            this.label_Pur_Unit.Text = "元";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Location = new System.Drawing.Point(328, 87);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 1005;
            this.checkBox1.Text = "是否按折扣进货";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // myNumberTextBox_PurPrice
            // 
            this.myNumberTextBox_PurPrice.Location = new System.Drawing.Point(259, 121);
            this.myNumberTextBox_PurPrice.Name = "myNumberTextBox_PurPrice";
            this.myNumberTextBox_PurPrice.Size = new System.Drawing.Size(60, 21);
            this.myNumberTextBox_PurPrice.TabIndex = 52;
            this.myNumberTextBox_PurPrice.Text = "0";
            // 
            // TextBox_Price
            // 
            this.TextBox_Price.Location = new System.Drawing.Point(99, 121);
            this.TextBox_Price.Name = "TextBox_Price";
            this.TextBox_Price.Size = new System.Drawing.Size(75, 21);
            this.TextBox_Price.TabIndex = 52;
            this.TextBox_Price.Text = "0";
            // 
            // alGroupBox1
            // 
            this.alGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.alGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alGroupBox1.BorderStyle = AlSkin.AlControl.GroupBoxBorderStyle.Inset;
            this.alGroupBox1.Location = new System.Drawing.Point(8, 205);
            this.alGroupBox1.Name = "alGroupBox1";
            this.alGroupBox1.Size = new System.Drawing.Size(471, 130);
            this.alGroupBox1.TabIndex = 1006;
            this.alGroupBox1.TabStop = false;
            this.alGroupBox1.Text = "自定义字段";
            // 
            // comboBox_Brand
            // 
            this.comboBox_Brand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Brand.FormattingEnabled = true;
            this.comboBox_Brand.Location = new System.Drawing.Point(328, 48);
            this.comboBox_Brand.Name = "comboBox_Brand";
            this.comboBox_Brand.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Brand.TabIndex = 60;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Transparent;
            this.button9.BaseColor = System.Drawing.Color.Teal;
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(310, 342);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(77, 28);
            this.button9.TabIndex = 1007;
            this.button9.Text = "保  存";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.BaseColor = System.Drawing.Color.Teal;
            this.button8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(402, 342);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(77, 28);
            this.button8.TabIndex = 1008;
            this.button8.Text = "关  闭";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // FormGoodsSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(489, 376);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.alGroupBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboBox_Brand);
            this.Controls.Add(this.comboBox_Level);
            this.Controls.Add(this.label_Pur_Unit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Remark);
            this.Controls.Add(this.textBox_Unit);
            this.Controls.Add(this.TextBox_Name);
            this.Controls.Add(this.Label_Remark);
            this.Controls.Add(this.TextBox_Capacity);
            this.Controls.Add(this.myNumberTextBox_PurPrice);
            this.Controls.Add(this.TextBox_Price);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Brand);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button_Color);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Label_Code);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_Pur);
            this.Controls.Add(this.TextBox_Code);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoodsSet";
            this.ShowInTaskbar = false;
            this.Text = "商品设置";
            this.Load += new System.EventHandler(this.FormGoodsSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label label1;
        private IContainer components;
        private System.Windows.Forms.TextBox textBox_Remark;
        internal System.Windows.Forms.TextBox TextBox_Name;
        internal System.Windows.Forms.Label Label_Remark;
        /// <summary>
        /// A MyNumberTextBox; its text is read with decimal.Parse on save and reset to "0.00" after
        /// an add.
        /// </summary>
        internal MyNumberTextBox TextBox_Price;
        internal AlSkin.AlControl.AlButton button_Color;
        internal System.Windows.Forms.Label Label_Name;
        internal System.Windows.Forms.TextBox TextBox_Code;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label_Code;
        internal System.Windows.Forms.Label label2;
        internal AlSkin.AlControl.AlButton button_Brand;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox TextBox_Capacity;
        private System.Windows.Forms.ComboBox comboBox_Level;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox_Unit;
        internal System.Windows.Forms.Label label_Pur;
        /// <summary>
        /// Holds either the purchase price or the discount, depending on checkBox1; both are passed
        /// to GoodsInfo as one decimal.
        /// </summary>
        internal MyNumberTextBox myNumberTextBox_PurPrice;
        internal System.Windows.Forms.Label label_Pur_Unit;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Holds only the controls built by LoadCustomField. Their Names are the custom field keys
        /// used to find them again.
        /// </summary>
        private AlSkin.AlControl.AlGroupBox alGroupBox1;
        private System.Windows.Forms.ComboBox comboBox_Brand;
        /// <summary>
        /// The save button, wired to button9_Click.
        /// </summary>
        private AlSkin.AlControl.AlButton button9;
        /// <summary>
        /// The close button, wired to button8_Click.
        /// </summary>
        private AlSkin.AlControl.AlButton button8;
    }
}
