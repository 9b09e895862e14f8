/*
 * Checks a diary access password typed by the user. The key filter passes only ASCII digits, ASCII
 * letters and backspace into a text box capped at 16 characters. On save, the entry goes through
 * jiami and the result is compared with the "RJFWPassword" value fetched through BossDAL. A match
 * sets DialogResult to Yes; a mismatch warns and refocuses the box. Exit closes the form without
 * setting Yes.
 */
using System;
using System.Windows.Forms;
using JMControls;

namespace rj
{
    //-----------------------------------------------------------------
    /// <summary>
    /// 日记访问密码验证界面
    /// </summary>
    public class FrmRJFWMM : gy.FormFather
    {
        //-------------------------------------------------------------
        #region       系统变量区

        #endregion
        //-------------------------------------------------------------

        #region       内部方法区

        //-------------------------------------------------------------
        /// <summary>
        /// 系统析构函数
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base form then disposes its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //-------------------------------------------------------------
        /// <summary>
        ///  系统初始化方法
        /// </summary>
        private void InitializeComponent()
        {
            this.jm_btn_Save = new JMControls.JMButton();
            this.jm_txt_FWMM = new JMControls.JMTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_btn_Exit = new JMControls.JMButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_btn_Exit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_txt_FWMM);
            this.panel1.Controls.Add(this.jm_btn_Save);
            this.panel1.Size = new System.Drawing.Size(323, 143);
            // 
            // jm_btn_Save
            // 
            this.jm_btn_Save.Location = new System.Drawing.Point(70, 85);
            this.jm_btn_Save.Name = "jm_btn_Save";
            this.jm_btn_Save.Size = new System.Drawing.Size(80, 30);
            this.jm_btn_Save.TabIndex = 1;
            this.jm_btn_Save.Text = "保存&s";
            this.jm_btn_Save.UseVisualStyleBackColor = true;
            this.jm_btn_Save.Click += new System.EventHandler(this.jm_btn_Save_Click);
            // 
            // jm_txt_FWMM
            // 
            this.jm_txt_FWMM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_FWMM.Location = new System.Drawing.Point(101, 37);
            this.jm_txt_FWMM.MaxLen = 16;
            this.jm_txt_FWMM.MaxLength = 16;
            this.jm_txt_FWMM.Name = "jm_txt_FWMM";
            this.jm_txt_FWMM.PasswordChar = '*';
            this.jm_txt_FWMM.Size = new System.Drawing.Size(183, 21);
            this.jm_txt_FWMM.TabIndex = 0;
            this.jm_txt_FWMM.ZEmptyTextTip = "--请输入访问密码--";
            this.jm_txt_FWMM.ZFormat = "yyyy-MM-dd";
            this.jm_txt_FWMM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_FWMM_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(32, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "访问密码";
            // 
            // jm_btn_Exit
            // 
            this.jm_btn_Exit.Location = new System.Drawing.Point(173, 85);
            this.jm_btn_Exit.Name = "jm_btn_Exit";
            this.jm_btn_Exit.Size = new System.Drawing.Size(80, 30);
            this.jm_btn_Exit.TabIndex = 2;
            this.jm_btn_Exit.Text = "退出&e";
            this.jm_btn_Exit.UseVisualStyleBackColor = true;
            this.jm_btn_Exit.Click += new System.EventHandler(this.jm_btn_Exit_Click);
            // 
            // FrmRJFWMM
            // 
            this.AcceptButton = this.jm_btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 201);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRJFWMM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "访问密码验证";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private JMButton jm_btn_Save;
        private System.Windows.Forms.Label label1;
        private JMTextBox jm_txt_FWMM;
        private JMButton jm_btn_Exit;

        #endregion
        //-------------------------------------------------------------

        #region       公共方法区

        //-------------------------------------------------------------
        /// <summary>
        /// 系统构造函数
        /// </summary>
        public FrmRJFWMM()
        {
            InitializeComponent();
            base._isSaveData = true;
        }

        #endregion
        //-------------------------------------------------------------

        #region       窗体事件区

        //-------------------------------------------------------------
        /// <summary>
        /// 窗体事件：点击保存按钮验证访问密码
        /// </summary>
        private void jm_btn_Save_Click(object sender, EventArgs e)
        {
            // Empty input is rejected before any encryption or lookup, so an empty entry is never
            // compared with the stored value.
            if ( this.jm_txt_FWMM.Text == "" )
            {
                MessageBox.Show("请录入访问密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            dal.BossDAL bossdal = new dal.BossDAL();

            // 对访问密码进行加密
            gy.jiajiemi jjm = new gy.jiajiemi();
            string FWMM = jjm.jiami(this.jm_txt_FWMM.Text);

            // String == is ordinal and case-sensitive, so the encrypted entry must equal the
            // stored text exactly.
            if (FWMM == bossdal.GetName("RJFWPassword", ""))
            {
                // When the form is shown with ShowDialog, assigning DialogResult closes it and
                // returns Yes to the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                return;
            }
            else
            {
                MessageBox.Show("访问密码错误，请重新录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The typed text is left in place and focus returns to the box so the user can
                // retype at once.
                this.jm_txt_FWMM.Focus();
                return;
            }
        }

        //-------------------------------------------------------------
        /// <summary>
        /// 窗体事件：点击退出关闭访问密码验证界面
        /// </summary>
        private void jm_btn_Exit_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way gives DialogResult Cancel, never Yes.
            this.Close();
        }

        //-------------------------------------------------------------
        /// <summary>
        /// 窗体事件：限制访问密码里面只能出现数字和字母
        /// </summary>
        private void jm_txt_FWMM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is kept so typing can be corrected; only ASCII letters pass,
            // so 'é' or a full-width digit is rejected.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                // Setting Handled to true drops the keystroke before it reaches the text box.
                e.Handled = true;
            }
        }

        #endregion
        //-------------------------------------------------------------
    }
}
