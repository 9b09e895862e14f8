/*
 * Builds a small centred notice window holding a label and one close button, both placed inside
 * the base form's panel1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JMControls;

namespace gy
{
    /// <summary>
    /// VIP 提示：该功能需要 VIP 会员
    /// </summary>
    public class Frm_viptishi : FormFather
    {
        public Frm_viptishi()
        {
            Label label1 = new Label();
            label1.AutoSize = true;
            label1.Location = new Point(30, 30);
            label1.Text = "该功能为VIP功能，请升级为VIP会员后使用！";
            JMButton jm_btn_Exit = new JMButton();
            jm_btn_Exit.Location = new Point(120, 75);
            jm_btn_Exit.Size = new Size(80, 30);
            // The & makes C the button's mnemonic key.
            jm_btn_Exit.Text = "关闭&c";
            jm_btn_Exit.Click += new EventHandler(jm_btn_Exit_Click);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(jm_btn_Exit);
            // 323 wide inside a 327-wide client area leaves 2 pixels on each side; 188 minus the
            // panel's top of 58 leaves exactly its 130-pixel height.
            panel1.Size = new Size(323, 130);
            // Enter closes the window through the same click handler.
            AcceptButton = jm_btn_Exit;
            ClientSize = new Size(327, 188);
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VIP提示";
        }

        private void jm_btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
