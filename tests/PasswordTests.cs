/*
 * Checks the VIP gate and the password dialogs reached from FrmLBXQTQ. Unpaid, the password button
 * and the encryption check box open only Frm_viptishi. Paid, they open FrmFWSZ to set or change
 * the password, or FrmRJFWMM to check it. Dialogs are answered through UiTest.Answering with the
 * Action<Form> builders below, each filling a form's boxes and pressing its button. Stored
 * passwords are compared as jiajiemi output, which is deterministic.
 */
using System;
using System.Windows.Forms;
using gy;
using JMControls;
using rj;
using Xunit;

/// <summary>Jobs 7-10: the VIP check, the 加密 box, FrmFWSZ and FrmRJFWMM.</summary>
public class PasswordTests : UiTest
{
    /// <summary>
    /// Fills the old, new and repeated password boxes and presses save; pass "" as old when none is
    /// stored yet.
    /// </summary>
    private static Action<Form> SetPassword(string old, string first, string repeat)
    {
        return f =>
        {
            Get<JMTextBox>(f, "jm_txt_JiuMiMa").Text = old;
            Get<JMTextBox>(f, "jm_txt_XinMiMa").Text = first;
            Get<JMTextBox>(f, "jm_txt_XinMiMaOne").Text = repeat;
            Get<JMButton>(f, "jm_btn_Save").PerformClick();
        };
    }

    private static Action<Form> CheckPassword(string password)
    {
        return f =>
        {
            Get<JMTextBox>(f, "jm_txt_FWMM").Text = password;
            Get<JMButton>(f, "jm_btn_Save").PerformClick();
        };
    }

    private static Action<Form> Exit(string button)
    {
        return f => Get<Button>(f, button).PerformClick();
    }

    private static void StorePassword(string password)
    {
        // Stores the encrypted text directly, as a password set earlier would be.
        dal.DbHelper.Execute("update Boss set RJFWPassword=@p0", new jiajiemi().jiami(password));
    }

    private static FrmLBXQTQ ShowTypes()
    {
        FrmLBXQTQ form = new FrmLBXQTQ();
        form.Show();
        return form;
    }

    private static void ClickPasswordButton(FrmLBXQTQ form)
    {
        Get<ToolStripButton>(form, "jm_tsbtn_FWSZ").PerformClick();
    }

    private static void TickEncryption(FrmLBXQTQ form, int row)
    {
        // Column 2 holds the encryption check box. ClickCell sends down, up and click, so
        // JMDataGridView toggles the box on mouse up.
        ClickCell(Get<JMDataGridView>(form, "jm_dgv_xianshi"), 2, row);
    }

    private static string Encrypted(FrmLBXQTQ form, int row)
    {
        return Get<JMDataGridView>(form, "jm_dgv_xianshi").Rows[row].Cells[2].Value.ToString();
    }

    [Fact]
    public void Unpaid_the_password_button_and_the_encryption_box_show_the_VIP_notice_only()
    {
        FrmLBXQTQ form = ShowTypes();
        // Answering returns the dialogs in the order they opened; [0] is the first, closed here
        // without a reply.
        Form shown = Answering(() => ClickPasswordButton(form), f => f.Close())[0];
        Assert.IsType<Frm_viptishi>(shown);

        shown = Answering(() => TickEncryption(form, 1), f => f.Close())[0];
        Assert.IsType<Frm_viptishi>(shown);
        // The flag of type 02 stays '0' in both the table and the grid.
        Assert.Equal("0", Db("select FWSZ from DiaryType where DiaryID='02'"));
        Assert.Equal("False", Encrypted(form, 1));
    }

    [Fact]
    public void Paid_the_password_button_opens_FrmFWSZ()
    {
        SetVipPaid(true);
        FrmLBXQTQ form = ShowTypes();
        Assert.IsType<FrmFWSZ>(Answering(() => ClickPasswordButton(form), Exit("jm_btn_Exit"))[0]);
    }

    [Fact]
    public void Paid_the_encryption_box_sets_a_password_first_then_asks_for_it()
    {
        SetVipPaid(true);
        FrmLBXQTQ form = ShowTypes();
        // With no password stored, ticking opens FrmFWSZ, and saving abcd there sets FWSZ of 02 to
        // '1'.
        Form shown = Answering(() => TickEncryption(form, 1), SetPassword("", "abcd", "abcd"))[0];
        Assert.IsType<FrmFWSZ>(shown);
        Assert.Equal("1", Db("select FWSZ from DiaryType where DiaryID='02'"));
        Assert.Equal("True", Encrypted(form, 1));

        // Once a password exists, unticking opens FrmRJFWMM instead, and the right password clears
        // the flag.
        shown = Answering(() => TickEncryption(form, 1), CheckPassword("abcd"))[0];
        Assert.IsType<FrmRJFWMM>(shown);
        Assert.Equal("0", Db("select FWSZ from DiaryType where DiaryID='02'"));
        Assert.Equal("False", Encrypted(form, 1));
    }

    [Fact]
    public void Paid_a_cancelled_dialog_leaves_the_encryption_unchanged()
    {
        SetVipPaid(true);
        FrmLBXQTQ form = ShowTypes();
        // Leaving FrmFWSZ by Exit, and later FrmRJFWMM once a password exists, leaves the flag '0'
        // both times.
        Answering(() => TickEncryption(form, 1), Exit("jm_btn_Exit"));
        StorePassword("abcd");
        Answering(() => TickEncryption(form, 1), Exit("jm_btn_Exit"));

        Assert.Equal("0", Db("select FWSZ from DiaryType where DiaryID='02'"));
        Assert.Equal("False", Encrypted(form, 1));
    }

    [Fact]
    public void FrmFWSZ_sets_then_changes_the_stored_encrypted_password()
    {
        DialogResult result = DialogResult.None;
        Answering(() => result = new FrmFWSZ().ShowDialog(), SetPassword("", "abcd", "abcd"));
        Assert.Equal(DialogResult.Yes, result);
        // The stored value equals abcd encrypted again but differs from the plain text, so it is
        // stored encrypted.
        Assert.Equal(new jiajiemi().jiami("abcd"), Db("select RJFWPassword from Boss"));
        Assert.NotEqual("abcd", Db("select RJFWPassword from Boss"));
        // The first save also writes one sync event whose content is the new password.
        Assert.Equal("用户权限事件|abcd|无关联", Db("select LeiXing||'|'||NeiRong||'|'||GuanLian from TongBu"));

        // Changing the password requires the old one, and the dialog again returns Yes.
        Answering(() => result = new FrmFWSZ().ShowDialog(), SetPassword("abcd", "Xy12345", "Xy12345"));
        Assert.Equal(DialogResult.Yes, result);
        Assert.Equal(new jiajiemi().jiami("Xy12345"), Db("select RJFWPassword from Boss"));
    }

    [Fact]
    public void FrmFWSZ_refuses_a_wrong_old_password_a_different_repeat_and_a_short_one()
    {
        StorePassword("abcd");
        DialogResult result = DialogResult.None;
        // Four refusals, each a single message box: no old password when one is stored, a wrong
        // old password, a repeat that differs, and a three-character password. Exit then closes
        // the dialog.
        Answering(() => result = new FrmFWSZ().ShowDialog(),
            SetPassword("", "efgh", "efgh"), Reply(DialogResult.OK),
            SetPassword("abce", "efgh", "efgh"), Reply(DialogResult.OK),
            SetPassword("abcd", "efgh", "efgi"), Reply(DialogResult.OK),
            SetPassword("abcd", "efg", "efg"), Reply(DialogResult.OK),
            Exit("jm_btn_Exit"));

        Assert.NotEqual(DialogResult.Yes, result);
        Assert.Equal(new jiajiemi().jiami("abcd"), Db("select RJFWPassword from Boss"));
        // No refused attempt writes a sync event.
        Assert.Equal("0", Db("select count(*) from TongBu"));
    }

    [Fact]
    public void FrmRJFWMM_accepts_only_the_stored_password()
    {
        StorePassword("abcd");
        DialogResult result = DialogResult.None;
        var answered = Answering(() => result = new FrmRJFWMM().ShowDialog(),
            CheckPassword(""), Reply(DialogResult.OK),
            CheckPassword("abcD"), Reply(DialogResult.OK),
            CheckPassword("abcd"));
        // answered holds the dialog at [0], [2] and [4] and the message boxes at [1] and [3]; abcD
        // is refused, so the match is case-sensitive.
        Assert.True(IsMessageBox(answered[1]) && IsMessageBox(answered[3]));
        Assert.Equal(DialogResult.Yes, result);

        Answering(() => result = new FrmRJFWMM().ShowDialog(), Exit("jm_btn_Exit"));
        // Exit makes ShowDialog return Cancel.
        Assert.Equal(DialogResult.Cancel, result);
    }

    [Fact]
    public void The_password_boxes_drop_all_but_ASCII_letters_digits_and_backspace()
    {
        foreach (Control box in new Control[] { Get<JMTextBox>(new FrmFWSZ(), "jm_txt_XinMiMa"), Get<JMTextBox>(new FrmRJFWMM(), "jm_txt_FWMM") })
        {
            // é and 中 are letters outside ASCII, and space and hyphen are neither letters nor
            // digits.
            foreach (char c in "é中 -")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                Assert.True(e.Handled, "dropped: " + c);
            }
            // \b is backspace, which stays allowed so typed characters can be erased.
            foreach (char c in "7aZ\b")
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Raise(box, "OnKeyPress", e);
                Assert.False(e.Handled, "kept: " + c);
            }
        }
    }
}
