namespace rj
{
    partial class FrmFWSZ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_JiuMiMa = new JMControls.JMTextBox();
            this.jm_txt_XinMiMa = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_XinMiMaOne = new JMControls.JMTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.jm_btn_Save = new JMControls.JMButton();
            this.jm_btn_Exit = new JMControls.JMButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.jm_btn_Exit);
            this.panel1.Controls.Add(this.jm_btn_Save);
            this.panel1.Controls.Add(this.jm_txt_XinMiMaOne);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.jm_txt_XinMiMa);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jm_txt_JiuMiMa);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Size = new System.Drawing.Size(420, 228);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "旧密码";
            // 
            // jm_txt_JiuMiMa
            // 
            this.jm_txt_JiuMiMa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_JiuMiMa.Location = new System.Drawing.Point(92, 35);
            this.jm_txt_JiuMiMa.MaxLen = (ushort)17;
            this.jm_txt_JiuMiMa.MaxLength = 16;
            this.jm_txt_JiuMiMa.Name = "jm_txt_JiuMiMa";
            this.jm_txt_JiuMiMa.PasswordChar = '*';
            this.jm_txt_JiuMiMa.Size = new System.Drawing.Size(186, 21);
            this.jm_txt_JiuMiMa.TabIndex = 0;
            this.jm_txt_JiuMiMa.ZEmptyTextTip = "--请输入旧密码--";
            this.jm_txt_JiuMiMa.ZFormat = "yyyy-MM-dd";
            this.jm_txt_JiuMiMa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_JiuMiMa_KeyPress);
            // 
            // jm_txt_XinMiMa
            // 
            this.jm_txt_XinMiMa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_XinMiMa.Location = new System.Drawing.Point(92, 75);
            this.jm_txt_XinMiMa.MaxLen = (ushort)17;
            this.jm_txt_XinMiMa.MaxLength = 16;
            this.jm_txt_XinMiMa.Name = "jm_txt_XinMiMa";
            this.jm_txt_XinMiMa.PasswordChar = '*';
            this.jm_txt_XinMiMa.Size = new System.Drawing.Size(186, 21);
            this.jm_txt_XinMiMa.TabIndex = 1;
            this.jm_txt_XinMiMa.ZEmptyTextTip = "--请输入新密码--";
            this.jm_txt_XinMiMa.ZFormat = "yyyy-MM-dd";
            this.jm_txt_XinMiMa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_JiuMiMa_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "新密码";
            // 
            // jm_txt_XinMiMaOne
            // 
            this.jm_txt_XinMiMaOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_XinMiMaOne.Location = new System.Drawing.Point(92, 113);
            this.jm_txt_XinMiMaOne.MaxLen = (ushort)17;
            this.jm_txt_XinMiMaOne.MaxLength = 16;
            this.jm_txt_XinMiMaOne.Name = "jm_txt_XinMiMaOne";
            this.jm_txt_XinMiMaOne.PasswordChar = '*';
            this.jm_txt_XinMiMaOne.Size = new System.Drawing.Size(186, 21);
            this.jm_txt_XinMiMaOne.TabIndex = 2;
            this.jm_txt_XinMiMaOne.ZEmptyTextTip = "--请确认新密码--";
            this.jm_txt_XinMiMaOne.ZFormat = "yyyy-MM-dd";
            this.jm_txt_XinMiMaOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_JiuMiMa_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "确认新密码";
            // 
            // jm_btn_Save
            // 
            this.jm_btn_Save.Location = new System.Drawing.Point(71, 165);
            this.jm_btn_Save.Name = "jm_btn_Save";
            this.jm_btn_Save.Size = new System.Drawing.Size(80, 30);
            this.jm_btn_Save.TabIndex = 3;
            this.jm_btn_Save.Text = "保存&s";
            this.jm_btn_Save.UseVisualStyleBackColor = true;
            this.jm_btn_Save.Click += new System.EventHandler(this.jm_btn_Save_Click);
            // 
            // jm_btn_Exit
            // 
            this.jm_btn_Exit.Location = new System.Drawing.Point(175, 165);
            this.jm_btn_Exit.Name = "jm_btn_Exit";
            this.jm_btn_Exit.Size = new System.Drawing.Size(80, 30);
            this.jm_btn_Exit.TabIndex = 4;
            this.jm_btn_Exit.Text = "退出&e";
            this.jm_btn_Exit.UseVisualStyleBackColor = true;
            this.jm_btn_Exit.Click += new System.EventHandler(this.jm_btn_Exit_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(284, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 91);
            this.label4.TabIndex = 6;
            this.label4.Text = "注：4-16位英文字母\r\n    \r\n    或数字组成，区\r\n\r\n    分大小写，首次\r\n\r\n    使用密码为空。";
            // 
            // FrmFWSZ
            // 
            this.AcceptButton = this.jm_btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 286);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFWSZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "访问设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private JMControls.JMButton jm_btn_Save;
        private JMControls.JMTextBox jm_txt_XinMiMaOne;
        private System.Windows.Forms.Label label3;
        private JMControls.JMTextBox jm_txt_XinMiMa;
        private System.Windows.Forms.Label label2;
        private JMControls.JMTextBox jm_txt_JiuMiMa;
        private JMControls.JMButton jm_btn_Exit;
        private System.Windows.Forms.Label label4;


    }
}
