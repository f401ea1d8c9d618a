// Stand-ins for the controls of SysFramework, the maker's control library: each is the Windows Forms control it is named after,
// with the properties that the project's designers set.
using System.Windows.Forms;

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum { None }

        public bool DoubleBuffer { get { return DoubleBuffered; } set { DoubleBuffered = value; } }
        public bool IsCurledEdge { get; set; }
        public bool Movable { get; set; }
        public MyEnum PanelBorderColor { get; set; }
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel { }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button { }
}

namespace SysFramework.Tools.SysLabel
{
    public class SysLabel : Label
    {
        public bool Movable { get; set; }
    }
}

namespace SysFramework.Tools.SysProgressBar
{
    public class SysProgressBar : ProgressBar { }
}

namespace SysFramework.Tools.SysDataGridView
{
    public class SysDataGridView : DataGridView
    {
        public bool AllowSort { get; set; }
        public bool AllowToolTipText { get; set; }
        public int PagingSize { get; set; }
    }
}

namespace SysFramework.Tools.SysMenuStrip
{
    public class SysMenuStrip : MenuStrip { }
}
