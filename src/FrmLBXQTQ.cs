/*
 * Maintains the DiaryType table from one window. A grid lists every type except ID '99'. Toolbar
 * buttons add, rename, delete and filter types, and a checkbox column toggles each type's FWSZ
 * flag. The field moshi holds the pending toolbar mode: Add or Update sets it, Save dispatches on
 * it to ADDFangFa or UpdateFangFa, and Save, Delete and a grid click clear it. Each change ends
 * with Fill, which rebuilds the grid from the database, refreshes the suggested ID and clears the
 * selection.
 */
using dal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gy;
using JMControls;


namespace rj
{
    public class FrmLBXQTQ : FormFather
    {
        private JMTextBox jm_txt_Name;
        private Label label2;
        private Label label1;
        private JMDataGridView jm_dgv_xianshi;
        private JMTextBox jm_txt_ID;
        private ToolStrip toolStrip1;
        private ToolStripButton jm_tsbtn_ADD;
        private ToolStripButton jm_tsbtn_Update;
        private ToolStripButton jm_tsbtn_Delete;
        private ToolStripButton jm_tsbtn_Save;
        private ToolStripButton jm_tsbtn_Exit;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox jm_tstxt_Name;
        private ToolStripButton jm_tsbtn_Select;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private Panel panel2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton jm_tsbtn_FWSZ;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewCheckBoxColumn Column3;

        private System.ComponentModel.IContainer components = null;

        #region========================加入资源释放代码===========================================================================
        /// <summary>
        /// Disposes the designer container only when called through Dispose(), not from a
        /// finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The ID and name boxes start disabled, so only code or the Add/Update buttons open them.
        /// The grid accepts no user-added rows, so Rows.Add(n) in Fill yields exactly n rows.
        /// EditOnEnter lets one click flip the Column3 checkbox, which is the only column not
        /// marked ReadOnly.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLBXQTQ));
            this.jm_txt_ID = new JMControls.JMTextBox();
            this.jm_dgv_xianshi = new JMControls.JMDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_Name = new JMControls.JMTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.jm_tsbtn_ADD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Update = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_FWSZ = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.jm_tstxt_Name = new System.Windows.Forms.ToolStripTextBox();
            this.jm_tsbtn_Select = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_tsbtn_Exit = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_xianshi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.jm_txt_Name);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_dgv_xianshi);
            this.panel1.Controls.Add(this.jm_txt_ID);
            this.panel1.Size = new System.Drawing.Size(560, 436);
            // 
            // jm_txt_ID
            // 
            this.jm_txt_ID.BackColor = System.Drawing.Color.White;
            this.jm_txt_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_ID.Enabled = false;
            this.jm_txt_ID.Location = new System.Drawing.Point(63, 49);
            this.jm_txt_ID.MaxLen = 30;
            this.jm_txt_ID.Name = "jm_txt_ID";
            this.jm_txt_ID.Size = new System.Drawing.Size(73, 21);
            this.jm_txt_ID.TabIndex = 0;
            this.jm_txt_ID.ZEmptyTextTip = "";
            this.jm_txt_ID.ZFormat = "yyyy-MM-dd";
            // 
            // jm_dgv_xianshi
            // 
            this.jm_dgv_xianshi.AllowUserToAddRows = false;
            this.jm_dgv_xianshi.AllowUserToDeleteRows = false;
            this.jm_dgv_xianshi.AllowUserToOrderColumns = true;
            this.jm_dgv_xianshi.AllowUserToResizeColumns = false;
            this.jm_dgv_xianshi.AllowUserToResizeRows = false;
            this.jm_dgv_xianshi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jm_dgv_xianshi.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_xianshi.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_xianshi.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_xianshi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv_xianshi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_xianshi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.jm_dgv_xianshi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_xianshi.Location = new System.Drawing.Point(2, 90);
            this.jm_dgv_xianshi.Name = "jm_dgv_xianshi";
            this.jm_dgv_xianshi.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_xianshi.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_xianshi.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_xianshi.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv_xianshi.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_xianshi.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_xianshi.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_xianshi.RowTemplate.Height = 23;
            this.jm_dgv_xianshi.SecondaryLength = 2;
            this.jm_dgv_xianshi.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_xianshi.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_xianshi.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_xianshi.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_xianshi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_xianshi.Size = new System.Drawing.Size(557, 344);
            this.jm_dgv_xianshi.SxColumnsIndex = null;
            this.jm_dgv_xianshi.SxColumnsIndexLen = null;
            this.jm_dgv_xianshi.TabIndex = 1;
            this.jm_dgv_xianshi.Zxmlname = null;
            this.jm_dgv_xianshi.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_xianshi_CellMouseUp);
            this.jm_dgv_xianshi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_xianshi_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(158, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "名称";
            // 
            // jm_txt_Name
            // 
            this.jm_txt_Name.BackColor = System.Drawing.Color.White;
            this.jm_txt_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Name.Enabled = false;
            this.jm_txt_Name.Location = new System.Drawing.Point(193, 49);
            this.jm_txt_Name.MaxLen = 50;
            this.jm_txt_Name.Name = "jm_txt_Name";
            this.jm_txt_Name.Size = new System.Drawing.Size(218, 21);
            this.jm_txt_Name.TabIndex = 1;
            this.jm_txt_Name.ZEmptyTextTip = "";
            this.jm_txt_Name.ZFormat = "yyyy-MM-dd";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tsbtn_ADD,
            this.toolStripSeparator1,
            this.jm_tsbtn_Update,
            this.toolStripSeparator2,
            this.jm_tsbtn_Delete,
            this.toolStripSeparator3,
            this.jm_tsbtn_Save,
            this.toolStripSeparator6,
            this.jm_tsbtn_FWSZ,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.jm_tstxt_Name,
            this.jm_tsbtn_Select,
            this.toolStripSeparator5,
            this.jm_tsbtn_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(560, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // jm_tsbtn_ADD
            // 
            this.jm_tsbtn_ADD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_ADD.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_ADD.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_ADD.Image")));
            this.jm_tsbtn_ADD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_ADD.Name = "jm_tsbtn_ADD";
            this.jm_tsbtn_ADD.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_ADD.Text = "增加";
            this.jm_tsbtn_ADD.Click += new System.EventHandler(this.jm_tsbtn_ADD_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Update
            // 
            this.jm_tsbtn_Update.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Update.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Update.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Update.Image")));
            this.jm_tsbtn_Update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Update.Name = "jm_tsbtn_Update";
            this.jm_tsbtn_Update.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_Update.Text = "修改";
            this.jm_tsbtn_Update.Click += new System.EventHandler(this.jm_tsbtn_Update_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Delete
            // 
            this.jm_tsbtn_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Delete.Image")));
            this.jm_tsbtn_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Delete.Name = "jm_tsbtn_Delete";
            this.jm_tsbtn_Delete.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_Delete.Text = "删除";
            this.jm_tsbtn_Delete.Click += new System.EventHandler(this.jm_tsbtn_Delete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Save
            // 
            this.jm_tsbtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Save.Image")));
            this.jm_tsbtn_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Save.Name = "jm_tsbtn_Save";
            this.jm_tsbtn_Save.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_Save.Text = "保存";
            this.jm_tsbtn_Save.Click += new System.EventHandler(this.jm_tsbtn_Save_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_FWSZ
            // 
            this.jm_tsbtn_FWSZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_FWSZ.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_FWSZ.Image")));
            this.jm_tsbtn_FWSZ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_FWSZ.Name = "jm_tsbtn_FWSZ";
            this.jm_tsbtn_FWSZ.Size = new System.Drawing.Size(57, 22);
            this.jm_tsbtn_FWSZ.Text = "密码设置";
            this.jm_tsbtn_FWSZ.Click += new System.EventHandler(this.jm_tsbtn_FWSZ_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel1.Text = "名称：";
            // 
            // jm_tstxt_Name
            // 
            this.jm_tstxt_Name.Name = "jm_tstxt_Name";
            this.jm_tstxt_Name.Size = new System.Drawing.Size(100, 25);
            // Mono lays a ToolStripTextBox out at the width of its text (none while empty); the
            // minimum keeps the box 100 wide.
            this.jm_tstxt_Name.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // jm_tsbtn_Select
            // 
            this.jm_tsbtn_Select.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Select.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Select.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Select.Image")));
            this.jm_tsbtn_Select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Select.Name = "jm_tsbtn_Select";
            this.jm_tsbtn_Select.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_Select.Text = "查找";
            this.jm_tsbtn_Select.Click += new System.EventHandler(this.jm_tsbtn_Select_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_tsbtn_Exit
            // 
            this.jm_tsbtn_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Exit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Exit.Image")));
            this.jm_tsbtn_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Exit.Name = "jm_tsbtn_Exit";
            this.jm_tsbtn_Exit.Size = new System.Drawing.Size(33, 22);
            this.jm_tsbtn_Exit.Text = "退出";
            this.jm_tsbtn_Exit.Click += new System.EventHandler(this.jm_tsbtn_Exit_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(524, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(32, 17);
            this.panel2.TabIndex = 1;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 53.83166F;
            this.Column1.HeaderText = "日记类型编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 119.9145F;
            this.Column2.HeaderText = "日记类型名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 25.25381F;
            this.Column3.HeaderText = "加密";
            this.Column3.Name = "Column3";
            // 
            // FrmLBXQTQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 497);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLBXQTQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日记类型设置";
            this.ZHelpPaht = "doc.htm#_Toc304367354";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.FrmLBXQTQ_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_xianshi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        public FrmLBXQTQ()
        {
            _isSaveData = true;//为加入数据切换提示
            InitializeComponent();
        }
        /// <summary>
        /// moshi holds the pending toolbar mode, "Add", "Update" or empty; jm_tsbtn_Save_Click
        /// reads it to pick the operation.
        /// </summary>
        string biaoming = "", moshi = "", zhiduan = "", tiaojian = "";
        /// <summary>
        /// The window title is set to CTname after InitializeComponent, because InitializeComponent
        /// assigns Text itself and would otherwise overwrite it.
        /// </summary>
        public FrmLBXQTQ(string _name, string _zid, string _where,string CTname)
        {
            InitializeComponent();
            _isSaveData = true;//为加入数据切换提示
            biaoming = _name; zhiduan = _zid; tiaojian = _where;
            this.Text = CTname;
        }

        #region =========方法=========
        /// <summary>
        /// Shared DiaryType instance that most methods replace. The Add handler calls AutoID on
        /// whatever instance is here, so Fill must have run first.
        /// </summary>
        DiaryType diarytype;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //绑定分类
        private void Fill(string _sql)
        {
            jm_dgv_xianshi.Rows.Clear();
            diarytype = new DiaryType();
            // _sql is appended straight after the fixed condition, so it must be empty or begin
            // with " and ...", as the search handler supplies. ID '99' is always left out.
            DataTable DT = diarytype.DiaryTypeFill("*", "where DiaryID<>'99'" + _sql + " order by DiaryID");
            // On a null or empty result the grid stays cleared and jm_txt_ID keeps its old text,
            // because the AutoID call below is skipped.
            if (DT == null) return;
            if (DT.Rows.Count < 1)
                return;
            // Adds all rows at once and then fills them by index, so grid row i matches DT row i.
            jm_dgv_xianshi.Rows.Add(DT.Rows.Count);
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                jm_dgv_xianshi.Rows[i].Cells["Column1"].Value = DT.Rows[i]["DiaryID"].ToString();
                jm_dgv_xianshi.Rows[i].Cells["Column2"].Value = DT.Rows[i]["Diaryname"].ToString();
                // Only the text "0" shows unchecked; any other FWSZ value, including an empty one,
                // shows checked.
                if (DT.Rows[i]["FWSZ"].ToString() == "0")
                {
                    jm_dgv_xianshi.Rows[i].Cells["Column3"].Value = "False";
                }
                else
                {
                    jm_dgv_xianshi.Rows[i].Cells["Column3"].Value = "True";
                }
            }
            jm_txt_ID.Text = diarytype.AutoID();
            // Clears the selection left after adding rows, so Update and Delete need a row picked
            // first.
            foreach (DataGridViewRow r in jm_dgv_xianshi.Rows)
            {
                r.Selected = false;
            }

        }

        //增加功能
        private void ADDFangFa()
        {
            diarytype = new DiaryType();
            // Names are compared as exact strings against every listed type, so "Work" and "work"
            // count as different.
            DataTable DT = diarytype.DiaryTypeFill("*", "where DiaryID<>'99'");
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (jm_txt_Name.Text == DT.Rows[i]["Diaryname"].ToString())
                {
                    MessageBox.Show("日记类型名称已存在，不能重复增加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The new row takes the ID shown in jm_txt_ID and moren '0'. The log entry is written
            // only if the insert reports at least one affected row.
            if (diarytype.DiaryTypeADD("insert into DiaryType(DiaryID,Diaryname,moren) values('"
                + jm_txt_ID.Text + "','" + SqlText(jm_txt_Name.Text) + "','0')") > 0)
            {
                RiZhiGuanLi.RiZhi("增加日记类型");
            }
        }
        //修改的方法 update 表名 set 字段=值 where 条件
        private void UpdateFangFa()
        {
            diarytype = new DiaryType();
            // The current ID is excluded, so saving a type under its own unchanged name does not
            // count as a duplicate.
            DataTable DT = diarytype.DiaryTypeFill("*", "where DiaryID<>'99' and DiaryID<>'" + jm_txt_ID.Text + "'");
            // A type whose moren column reads "1" is refused before the name check runs.
            if (diarytype.DiaryTypeSelect("moren", "where DiaryID='" + jm_txt_ID.Text + "'") == "1")
            {
                MessageBox.Show("系统默认不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < DT.Rows.Count; i++)
            {
                if (jm_txt_Name.Text == DT.Rows[i]["Diaryname"].ToString())
                {
                    MessageBox.Show("日记类型名称已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (diarytype.DiaryTypeUpdate("update DiaryType set Diaryname='" + SqlText(jm_txt_Name.Text) + "' where DiaryID='" + jm_txt_ID.Text + "'") > 0)
            {
                RiZhiGuanLi.RiZhi("修改日记类型");
            }
        }

        //删除的方法 delete * from 表名 where 条件
        private void DeleteFangFa()
        {
            if (DialogResult.Yes == MessageBox.Show("是否删除！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Walks the selection from the last index down. A default type, or a type still
                // counted in Diary, stops the whole loop with a message, and rows handled before
                // it stay deleted. For example, with three rows selected, index 2 is deleted,
                // index 1 is a default, and index 0 is left alone.
                for (int i = jm_dgv_xianshi.SelectedRows.Count - 1; 0 <= i; i--)
                {
                    diary = new Diary();
                    diarytype = new DiaryType();
                    if (diarytype.DiaryTypeSelect("moren", "where DiaryID='" + jm_dgv_xianshi.SelectedRows[i].Cells["Column1"].Value.ToString() + "'") == "1")
                    {
                        MessageBox.Show("系统默认不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Counts Diary rows whose DiaryType equals this ID; any count above zero
                    // blocks the deletion.
                    if (Convert.ToInt32(diary.DiaryCX("count(*)", "where DiaryType='" + jm_dgv_xianshi.SelectedRows[i].Cells["Column1"].Value.ToString() + "'")) > 0)
                    {
                        MessageBox.Show("日记类型已被占用，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (diarytype.DiraryTypeDelete("delete * from DiaryType where DiaryID='" + jm_dgv_xianshi.SelectedRows[i].Cells["Column1"].Value.ToString() + "'") > 0)
                    {
                        RiZhiGuanLi.RiZhi("删除日记类型");
                    }
                }
            }
        }
        #endregion

        #region=========事件=================
        private void FrmLBXQTQ_Load(object sender, EventArgs e)
        {

            // First fill; it also creates the diarytype instance the Add handler relies on.
            Fill("");
        }

        //增加
        private void jm_tsbtn_ADD_Click(object sender, EventArgs e)
        {
            // Add mode takes a fresh ID from AutoID and disables Update and Delete until Save
            // re-enables them.
            moshi = "Add";
            jm_txt_ID.Text = diarytype.AutoID();
            jm_tsbtn_Update.Enabled = false;
            jm_tsbtn_Delete.Enabled = false;
            jm_txt_Name.Enabled = true;
            jm_txt_Name.Focus();
        }

        //修改
        private void jm_tsbtn_Update_Click(object sender, EventArgs e)
        {
            if (jm_dgv_xianshi.SelectedRows.Count < 1)
            {
                MessageBox.Show("请选择要修改的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                jm_tsbtn_ADD.Enabled = false;
                jm_tsbtn_Delete.Enabled = false;
                jm_txt_Name.Enabled = true;
                jm_txt_Name.Focus();
                // Update mode edits the ID that the last grid click copied into jm_txt_ID.
                moshi = "Update";
            }
        }

        //删除
        private void jm_tsbtn_Delete_Click(object sender, EventArgs e)
        {
            if (jm_dgv_xianshi.SelectedRows.Count < 1)
            {
                MessageBox.Show("请选择要删除的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Reloading after DeleteFangFa shows which rows were removed, even when the loop
                // stopped early.
                DeleteFangFa();
                Fill("");
                jm_txt_Name.Text = "";
                jm_txt_Name.Enabled = false;
                moshi = "";
            }
        }

        //保存
        private void jm_tsbtn_Save_Click(object sender, EventArgs e)
        {
            // An empty name keeps the current mode and buttons, so the user can type and save
            // again.
            if (jm_txt_Name.Text == "")
            {
                MessageBox.Show("请录入名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                switch (moshi)
                {
                    case "Add":
                        //增加
                        ADDFangFa();
                        break;
                    case "Update":
                        //修改
                        UpdateFangFa();
                        break;
                    default:
                        MessageBox.Show("请选择<增加>或<修改>，再保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
                // This reset runs after every branch, including a rejected duplicate and the
                // no-mode message. The typed name is cleared and all three buttons are enabled
                // again.
                Fill("");
                jm_txt_Name.Text = "";
                jm_txt_Name.Enabled = false;
                jm_tsbtn_ADD.Enabled = true;
                jm_tsbtn_Update.Enabled = true;
                jm_tsbtn_Delete.Enabled = true;
                moshi = "";
            }

        }

        //查找
        private void jm_tsbtn_Select_Click(object sender, EventArgs e)
        {
            if (jm_tstxt_Name.Text != "")
            {
                diarytype = new DiaryType();
                // The filter begins with " and" to extend Fill's fixed condition; typing work
                // gives " and Diaryname like '%work%'". Only a non-empty search is logged.
                Fill(" and Diaryname like '%" + SqlText(jm_tstxt_Name.Text) + "%'");
                RiZhiGuanLi.RiZhi("查找日记类型");
            }
            else
            {
                Fill("");
            }
        }

        //退出
        private void jm_tsbtn_Exit_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void jm_dgv_xianshi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing moshi leaves the button states alone; Save, even with no mode, re-enables
            // them.
            moshi = "";
            jm_txt_Name.Enabled = false;
            if (jm_dgv_xianshi.SelectedRows.Count < 1)
                return;
            // Cells 0 and 1 hold the ID and the name, taken from the first selected row.
            jm_txt_ID.Text = jm_dgv_xianshi.SelectedRows[0].Cells[0].Value.ToString();
            jm_txt_Name.Text = jm_dgv_xianshi.SelectedRows[0].Cells[1].Value.ToString();
        }
        #endregion

        protected override void WndProc(ref Message m)
        {

            // 0x0084 is WM_NCHITTEST. The base handler answers it, and a caption result (2)
            // is turned into client (1), so the form cannot be dragged by its caption.
            if (m.Msg == 0x0084)
            {
                base.WndProc(ref m);
                if ((IntPtr)2 == m.Result)
                {
                    m.Result = (IntPtr)1;

                }
            }
            else
                base.WndProc(ref m);

        }
        /// <summary>
        /// panel2 is a small hand-cursor area at the form's top right; clicking it closes the form
        /// like Exit.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void jm_tsbtn_FWSZ_Click(object sender, EventArgs e)
        {
            // When GetGuoQiNoUpdate returns true for this feature name, Frm_viptishi is shown
            // instead of FrmFWSZ.
            if (CheckQX.GetGuoQiNoUpdate("日记加密"))
            {
                Frm_viptishi vip = new Frm_viptishi();
                vip.ShowDialog();
            }
            else
            {
                FrmFWSZ FM = new FrmFWSZ();
                FM.ShowDialog();
            }
        }

        private void jm_dgv_xianshi_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Acts only on column 2, the Column3 checkbox, and ignores the header row, whose
            // RowIndex is -1.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                if (CheckQX.GetGuoQiNoUpdate("日记加密"))
                {
                    Frm_viptishi vip = new Frm_viptishi();
                    vip.ShowDialog();
                    // Reloading from the database drops the checkbox change that the click made.
                    Fill("");
                }
                else
                {
                    BossDAL B = new BossDAL();
                    // An empty stored RJFWPassword leads to FrmFWSZ, otherwise FrmRJFWMM is shown.
                    // Either dialog must return Yes before the flag is written.
                    if (B.GetName("RJFWPassword", "") == "")
                    {
                        FrmFWSZ FM = new FrmFWSZ();
                        if (FM.ShowDialog() == DialogResult.Yes)
                        {
                            diarytype = new DiaryType();

                            // EditedFormattedValue gives the checkbox state the click produced
                            // before the edit is committed. "true" writes FWSZ '1'; anything else
                            // writes '0'.
                            if (jm_dgv_xianshi.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().ToLower() == "true")
                            {
                                diarytype.DiaryTypeUpdate("update DiaryType set FWSZ='1' where DiaryID='" + jm_dgv_xianshi.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString() + "'");
                            }
                            else
                            {
                                diarytype.DiaryTypeUpdate("update DiaryType set FWSZ='0' where DiaryID='" + jm_dgv_xianshi.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString() + "'");
                            }
                        }
                        else
                        {
                            // RefreshEdit puts the cell back to its stored value when the dialog
                            // is not answered Yes.
                            jm_dgv_xianshi.RefreshEdit();
                        }
                    }
                    else
                    {
                        FrmRJFWMM FM = new FrmRJFWMM();
                        if (FM.ShowDialog() == DialogResult.Yes)
                        {
                            diarytype = new DiaryType();

                            if (jm_dgv_xianshi.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().ToLower() == "true")
                            {
                                diarytype.DiaryTypeUpdate("update DiaryType set FWSZ='1' where DiaryID='" + jm_dgv_xianshi.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString() + "'");
                            }
                            else
                            {
                                diarytype.DiaryTypeUpdate("update DiaryType set FWSZ='0' where DiaryID='" + jm_dgv_xianshi.Rows[e.RowIndex].Cells[0].EditedFormattedValue.ToString() + "'");
                            }
                        }
                        else
                        {
                            jm_dgv_xianshi.RefreshEdit();
                        }
                    }
                    // Reloads so the checkbox shows what the table now holds.
                    Fill("");
                }
            }
        }

        /// <summary>
        /// Used only for the usage count in DeleteFangFa, which creates a new instance for each
        /// selected row.
        /// </summary>
        private Diary diary;
    }
}
