// Stand-in for the maker's SysFramework.Tools controls (not served): each one is the Windows Forms
// control it extends, with the properties that the program's designers set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    /// <summary>
    /// Lets a control drag the form it stands on
    /// </summary>
    internal class FormMover
    {
        private Point m_ptStart;

        public FormMover(Control p_objControl, Func<bool> p_fnMovable)
        {
            p_objControl.MouseDown += (sender, e) => m_ptStart = e.Location;
            p_objControl.MouseMove += (sender, e) =>
            {
                Form objForm = p_objControl.FindForm();
                if (e.Button == MouseButtons.Left && objForm != null && p_fnMovable())
                    objForm.Location = new Point(objForm.Left + e.X - m_ptStart.X, objForm.Top + e.Y - m_ptStart.Y);
            };
        }
    }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button
    {
    }
}

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum
        {
            None,
            Blue
        }

        public SysPanel()
        {
            new FormMover(this, () => Movable);
        }

        public bool DoubleBuffer
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        public bool IsCurledEdge { get; set; }

        public bool Movable { get; set; }

        private MyEnum m_enmBorderColor = MyEnum.None;
        public MyEnum PanelBorderColor
        {
            get { return m_enmBorderColor; }
            set { m_enmBorderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_enmBorderColor == MyEnum.Blue)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.SteelBlue, ButtonBorderStyle.Solid);
        }
    }
}

namespace SysFramework.Tools.SysLabel
{
    public class SysLabel : Label
    {
        public SysLabel()
        {
            new FormMover(this, () => Movable);
        }

        public bool Movable { get; set; }
    }
}

namespace SysFramework.Tools.SysTextBox
{
    public class SysTextBox : TextBox
    {
        public string CueText { get; set; }
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel
    {
    }
}

namespace SysFramework.Tools.SysMenuStrip
{
    public class SysMenuStrip : MenuStrip
    {
    }
}

namespace SysFramework.Tools.SysDataGridView
{
    public class SysDataGridView : DataGridView
    {
        public bool AllowSort { get; set; }

        public bool AllowToolTipText
        {
            get { return ShowCellToolTips; }
            set { ShowCellToolTips = value; }
        }

        public int PagingSize { get; set; }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (!AllowSort)
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}

namespace SysFramework.Tools.SysProgressBar
{
    public class SysProgressBar : ProgressBar
    {
    }
}

namespace SysFramework.Tools.SysPictureBox
{
    public class SysPictureBox : PictureBox
    {
    }
}
