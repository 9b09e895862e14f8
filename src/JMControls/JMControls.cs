using System.Drawing;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// 文本框：MaxLen 限制录入长度
    /// </summary>
    public class JMTextBox : TextBox
    {
        public ushort MaxLen
        {
            get { return (ushort)MaxLength; }
            set { MaxLength = value; }
        }

        /// <summary>文本为空时的提示文字</summary>
        public string ZEmptyTextTip { get; set; }

        /// <summary>日期格式</summary>
        public string ZFormat { get; set; }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class JMButton : Button
    {
    }

    /// <summary>
    /// 表格：颜色与筛选列的设置
    /// </summary>
    public class JMDataGridView : DataGridView
    {
        public Color ColumnHeaderColorBegin { get; set; }
        public Color ColumnHeaderColorEnd { get; set; }
        public Color PrimaryRowcolorBegin { get; set; }
        public Color PrimaryRowcolorEnd { get; set; }
        public Color SecondaryRowColorBegin { get; set; }
        public Color SecondaryRowColorEnd { get; set; }
        public Color SelectedRowColor1 { get; set; }
        public Color SelectedRowColor2 { get; set; }
        public int SecondaryLength { get; set; }
        public string SxColumnsIndex { get; set; }
        public string SxColumnsIndexLen { get; set; }
        public string Zxmlname { get; set; }

        // Mono raises CellClick during mouse down, before the clicked row is selected; the forms
        // read SelectedRows there, so the event is held until the selection is made.
        private bool inMouseDown;
        private DataGridViewCellEventArgs heldCellClick;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            inMouseDown = true;
            base.OnMouseDown(e);
            inMouseDown = false;
            if (heldCellClick != null)
            {
                DataGridViewCellEventArgs args = heldCellClick;
                heldCellClick = null;
                base.OnCellClick(args);
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (inMouseDown)
                heldCellClick = e;
            else
                base.OnCellClick(e);
        }

        // Windows toggles a check box cell on mouse up, before CellMouseUp, where the forms read
        // its EditedFormattedValue; Mono toggles it on the click that follows. So the toggle is
        // made on mouse up here, and the click's own toggle is dropped.
        private bool toggledOnMouseUp;

        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            toggledOnMouseUp = e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0
                && this[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell
                && this[e.ColumnIndex, e.RowIndex].ContentBounds.Contains(e.Location);
            if (toggledOnMouseUp)
                base.OnCellContentClick(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            base.OnCellMouseUp(e);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (!toggledOnMouseUp)
                base.OnCellContentClick(e);
            toggledOnMouseUp = false;
        }

        // Mono's check box cell reads only a bool or CheckState value; the forms store "True" or
        // "False" as text, which Windows converts. So the text is turned into a bool here.
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? this[e.ColumnIndex, e.RowIndex] : null;
            bool check;
            if (cell is DataGridViewCheckBoxCell && cell.Value is string && bool.TryParse((string)cell.Value, out check))
                cell.Value = check;
            else
                base.OnCellValueChanged(e);
        }

        // Mono's RefreshEdit fails on a check box cell, which has no editing control; this puts
        // the cell's edit back to its stored value, as RefreshEdit does on Windows.
        public new bool RefreshEdit()
        {
            IDataGridViewEditingCell cell = CurrentCell as IDataGridViewEditingCell;
            if (cell == null || EditingControl != null)
                return base.RefreshEdit();
            cell.EditingCellFormattedValue = CurrentCell.FormattedValue;
            cell.EditingCellValueChanged = false;
            InvalidateCell(CurrentCell);
            return true;
        }
    }
}
