/*
 * Base form whose constructor places panel1 at (2, 58) and adds it to Controls. Derived forms fill
 * and size the panel themselves, as Frm_viptishi does.
 */
using System.Drawing;
using System.Windows.Forms;

namespace gy
{
    /// <summary>
    /// 所有界面的基窗体：panel1 在顶部标题条（58 像素）之下，放各界面的控件
    /// </summary>
    public class FormFather : Form
    {
        protected Panel panel1;

        /// <summary>为加入数据切换提示</summary>
        protected bool _isSaveData;

        public bool ZIsdrawIcon { get; set; }
        public bool ZIsdrawText { get; set; }

        /// <summary>帮助文件里本界面的位置</summary>
        public string ZHelpPaht { get; set; }

        public FormFather()
        {
            panel1 = new Panel();
            panel1.Location = new Point(2, 58);
            panel1.Name = "panel1";
            Controls.Add(panel1);
        }
    }
}
