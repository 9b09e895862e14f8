/*
 * Drives FrmLBXQTQ through its own toolbar buttons, grid and text boxes, then checks both the grid
 * and the DiaryType, Diary and RiZhi tables. The constructor adds user type 04 before showing the
 * form, so every test starts from the four listed rows 01 to 04. Column, Click, Type and Log read
 * or act on private fields reached by name through UiTest.Get.
 */
using System.Linq;
using System.Windows.Forms;
using JMControls;
using rj;
using Xunit;

/// <summary>Jobs 1-6: FrmLBXQTQ lists, adds, renames, deletes and searches diary types, and closes.</summary>
public class DiaryTypeTests : UiTest
{
    private readonly FrmLBXQTQ form;
    private readonly JMDataGridView grid;

    public DiaryTypeTests()
    {
        // 04 is a type of the user's own (moren '0'); the seed's 01-03 and 99 are defaults.
        dal.DbHelper.Execute("insert into DiaryType(DiaryID,Diaryname,moren,FWSZ) values('04','旅行日记','0','1')");
        form = new FrmLBXQTQ();
        form.Show();
        grid = Get<JMDataGridView>(form, "jm_dgv_xianshi");
    }

    private string[] Column(int index)
    {
        // Reads displayed values, so the check box column comes back as "True" or "False". Every
        // cell read must hold a value, since ToString is called on it.
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[index].Value.ToString()).ToArray();
    }

    private void Click(string button)
    {
        Get<ToolStripButton>(form, button).PerformClick();
    }

    private void Type(string name)
    {
        Get<JMTextBox>(form, "jm_txt_Name").Text = name;
    }

    private string Log()
    {
        // Joins log texts in insertion order with |, so an empty log gives "".
        return string.Join("|", dal.DbHelper.Table("select NeiRong from RiZhi order by ID").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
    }

    [Fact]
    public void Start_lists_all_types_but_99_with_their_encryption_and_the_next_free_ID()
    {
        // 99 is left out of the list, and the next-ID box shows 05, one past the highest ID below
        // 99.
        Assert.Equal(new[] { "01", "02", "03", "04" }, Column(0));
        Assert.Equal(new[] { "工作日记", "生活日记", "学习日记", "旅行日记" }, Column(1));
        // Column 2 mirrors FWSZ; only the inserted 04 has '1'.
        Assert.Equal(new[] { "False", "False", "False", "True" }, Column(2));
        Assert.Equal("05", Get<JMTextBox>(form, "jm_txt_ID").Text);
        Assert.Empty(grid.SelectedRows);
    }

    [Fact]
    public void Add_saves_a_new_type_under_the_next_ID_and_logs_it()
    {
        Click("jm_tsbtn_ADD");
        Type("读书笔记");
        Click("jm_tsbtn_Save");

        // A new type is stored with moren and FWSZ both '0', and the next ID moves on to 06.
        Assert.Equal("读书笔记|0|0", Db("select Diaryname||'|'||moren||'|'||FWSZ from DiaryType where DiaryID='05'"));
        Assert.Equal("读书笔记", Column(1).Last());
        Assert.Equal("06", Get<JMTextBox>(form, "jm_txt_ID").Text);
        Assert.Equal("增加日记类型", Log());
    }

    [Fact]
    public void Add_refuses_an_empty_or_a_taken_name()
    {
        Click("jm_tsbtn_ADD");
        // Each refusal is a single message box answered OK: first for an empty name, then for the
        // name already used by 02.
        Assert.True(IsMessageBox(Answering(() => Click("jm_tsbtn_Save"), Reply(DialogResult.OK)).Single()));
        Type("生活日记");
        Assert.True(IsMessageBox(Answering(() => Click("jm_tsbtn_Save"), Reply(DialogResult.OK)).Single()));

        // The table still holds five rows (01 to 04 and 99), while the grid shows four.
        Assert.Equal("5", Db("select count(*) from DiaryType"));
        Assert.Equal(4, grid.Rows.Count);
        Assert.Equal("", Log());
    }

    [Fact]
    public void Rename_changes_the_picked_type_and_logs_it()
    {
        // Column 1 of row 3 is the name cell of type 04; clicking it fills the name box.
        ClickCell(grid, 1, 3);
        Assert.Equal("旅行日记", Get<JMTextBox>(form, "jm_txt_Name").Text);
        Click("jm_tsbtn_Update");
        Type("游记");
        Click("jm_tsbtn_Save");

        Assert.Equal("游记", Db("select Diaryname from DiaryType where DiaryID='04'"));
        Assert.Equal("游记", Column(1)[3]);
        Assert.Equal("修改日记类型", Log());
    }

    [Fact]
    public void Rename_refuses_a_default_type_and_a_taken_name()
    {
        // Row 0 is default type 01, so its rename is refused; the later rename of 04 to 工作日记 is
        // refused because that name is taken.
        ClickCell(grid, 1, 0);
        Click("jm_tsbtn_Update");
        Type("随笔");
        Answering(() => Click("jm_tsbtn_Save"), Reply(DialogResult.OK));
        ClickCell(grid, 1, 3);
        Click("jm_tsbtn_Update");
        Type("工作日记");
        Answering(() => Click("jm_tsbtn_Save"), Reply(DialogResult.OK));

        Assert.Equal(new[] { "工作日记", "生活日记", "学习日记", "旅行日记" }, Column(1));
        Assert.Equal("旅行日记", Db("select Diaryname from DiaryType where DiaryID='04'"));
        Assert.Equal("", Log());
    }

    [Fact]
    public void Delete_removes_the_picked_types_after_confirmation()
    {
        dal.DbHelper.Execute("insert into DiaryType(DiaryID,Diaryname,moren) values('05','随笔','0')");
        // The search reloads the grid, so the inserted 05 appears as row 4.
        Click("jm_tsbtn_Select");
        ClickCell(grid, 1, 3);
        // Row 4 joins the clicked row 3, so one delete covers two selected rows.
        grid.Rows[4].Selected = true;
        Answering(() => Click("jm_tsbtn_Delete"), Reply(DialogResult.Yes));

        Assert.Equal("0", Db("select count(*) from DiaryType where DiaryID in ('04','05')"));
        Assert.Equal(new[] { "01", "02", "03" }, Column(0));
        Assert.Equal("删除日记类型|删除日记类型", Log());
    }

    [Fact]
    public void Delete_refuses_a_default_type_and_a_type_in_use()
    {
        dal.DbHelper.Execute("insert into Diary(DiaryType) values('04')");
        ClickCell(grid, 1, 0);
        // Each delete is confirmed with Yes and then refused with a message answered OK.
        Answering(() => Click("jm_tsbtn_Delete"), Reply(DialogResult.Yes), Reply(DialogResult.OK));
        ClickCell(grid, 1, 3);
        Answering(() => Click("jm_tsbtn_Delete"), Reply(DialogResult.Yes), Reply(DialogResult.OK));

        Assert.Equal("5", Db("select count(*) from DiaryType"));
        Assert.Equal(4, grid.Rows.Count);
        Assert.Equal("", Log());
    }

    [Fact]
    public void Search_filters_by_part_of_the_name_and_an_empty_box_lists_all()
    {
        ToolStripTextBox box = Get<ToolStripTextBox>(form, "jm_tstxt_Name");
        Assert.True(box.TextBox.Width > 50);
        box.Text = "活";
        Click("jm_tsbtn_Select");
        Assert.Equal(new[] { "02" }, Column(0));

        box.Text = "";
        Click("jm_tsbtn_Select");
        Assert.Equal(4, grid.Rows.Count);
        // Both searches ran, yet only one entry is logged, so the empty-box search adds none.
        Assert.Equal("查找日记类型", Log());
    }

    [Fact]
    public void Exit_and_the_top_right_corner_close_the_window()
    {
        Click("jm_tsbtn_Exit");
        Assert.True(form.IsDisposed);

        FrmLBXQTQ other = new FrmLBXQTQ();
        other.Show();
        // panel2 has no button to click, so its OnClick is raised directly.
        Raise(Get<Panel>(other, "panel2"), "OnClick", System.EventArgs.Empty);
        Assert.True(other.IsDisposed);
    }
}
