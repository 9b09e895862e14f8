/*
 * Changes a stored access password from a small dialog. The save handler reads RJFWPassword
 * through BossDAL and, when it is non-empty, requires the old-password text passed through
 * jiajiemi.jiami to equal it. Both new entries must then be non-empty, equal and at least four
 * characters. The jiami form of the new text is written back, a xinxitongbu record is created, and
 * DialogResult is set to Yes. One KeyPress handler filters typing in all three boxes.
 */
using System;
using System.Windows.Forms;

using gy;
using dal;

namespace rj
{
    public partial class FrmFWSZ : FormFather
    {
        private BossDAL boss;

        public FrmFWSZ()
        {
            InitializeComponent();
            _isSaveData = true;
        }
        private void jm_txt_JiuMiMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by all three boxes: lets through only digits, ASCII letters of either case
            // and backspace.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || e.KeyChar == (char)Keys.Back)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void jm_btn_Save_Click(object sender, EventArgs e)
        {
            boss = new BossDAL();
            //检查旧密码
            String passWord = boss.GetName("RJFWPassword", "");
            // An empty stored value means no password is set yet, which matches the form's note
            // that first use has an empty password, so the old-password check is skipped.
            if (passWord != "")
            {
                if (jm_txt_JiuMiMa.Text == "")
                {
                    MessageBox.Show("请录入旧密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                jiajiemi jiajiemi = new jiajiemi();
                // The stored value is compared against the jiami result, the same form the update
                // below writes.
                if (passWord != jiajiemi.jiami(jm_txt_JiuMiMa.Text))
                {
                    MessageBox.Show("旧密码错误，请重新录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (jm_txt_XinMiMa.Text == "" || jm_txt_XinMiMaOne.Text == "")
            {
                MessageBox.Show("请录入新密码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (jm_txt_XinMiMa.Text != jm_txt_XinMiMaOne.Text)
            {
                MessageBox.Show("录入的密码不一致！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The two texts are equal by now, so "abc" in both stops here with focus on the first
            // box; MaxLength caps input at 16.
            if (jm_txt_XinMiMa.Text.Length < 4)
            {
                MessageBox.Show("新密码不合法，请重新录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                jm_txt_XinMiMa.Focus();
                return;
            }
            if (jm_txt_XinMiMaOne.Text.Length < 4)
            {
                MessageBox.Show("新密码不合法，请重新录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                jm_txt_XinMiMaOne.Focus();
                return;
            }

            // Single quotes in the jiami result are doubled to keep it inside the SQL literal, and
            // a null result is written as empty.
            boss.UpdateBoss("update Boss set RJFWPassword='" + (new jiajiemi().jiami(jm_txt_XinMiMa.Text) ?? "").Replace("'", "''") + "'");

            xinxitongbu xinxitongbu = new xinxitongbu();

            // The sync record gets the trimmed plain text of the new password, not its jiami form.
            xinxitongbu.CreatTongBu(xinxitongbu.TongbuType.用户权限事件, jm_txt_XinMiMa.Text.Trim(), xinxitongbu.GuanLianType.无关联);

            this.DialogResult = DialogResult.Yes;
        }
        private void jm_btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
