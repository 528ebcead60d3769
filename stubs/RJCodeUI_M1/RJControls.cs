// Stand-in for the RJCodeUI_M1 library (buttons, labels, panels, side menu and drop-down menus)
using FontAwesome.Sharp;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using RJCodeUI_M1.Utils;

namespace RJCodeUI_M1.RJControls
{
    public enum ControlStyle { Default, Normal, Solid, Glass, Bold, Fancy, Dark, Custom, Modern, Material, Materialized, Vuesion, Standard, Icon, Bordered, Minimized }

    public enum ButtonDesign { Normal, NORMAL, Custom, Custom1, Custom6, Confirm, Cancel, Delete, IconButton, Icon, Flat, Classic, Text, Left, Fill, Double, Design1, Design2, IMPLICIT_YELLOW }

    public enum LabelStyle { Normal, None, Standard, Title, Subtitle, SubTitle, Body, BodyBold, BodyLarge, Bold, Header1, Heading, Heading1, H6, BarText, Dark, Linked, Custom2, Custom3 }

    public class RJButton : Button
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public ButtonDesign Design { get; set; }
        public ControlStyle Style { get; set; }
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }

    public class RJLabel : Label
    {
        public LabelStyle Style { get; set; }
        public bool LinkLabel { get; set; }
    }

    public class RJPanel : Panel
    {
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public bool Customizable { get; set; }
    }

    /// <summary>Panel of the side menu.</summary>
    public class RJMenuPanel : RJPanel
    {
        public int StyleColorPercentage { get; set; }
    }

    public class RJPictureBox : PictureBox
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public bool Customizable { get; set; }
    }

    /// <summary>Picture of the icon of the open child form (blank: no icon font).</summary>
    public class RJMenuIcon : PictureBox
    {
        public IconChar IconChar { get; set; }
        public int IconSize { get; set; }
    }

    /// <summary>Lets the user move the form by dragging the given control.</summary>
    public class RJDragControl : System.ComponentModel.Component
    {
        Point start;

        public RJDragControl(Control dragControl, Form form, System.ComponentModel.IContainer container)
        {
            container?.Add(this);
            dragControl.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) start = e.Location; };
            dragControl.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && form.WindowState == FormWindowState.Normal)
                    form.Location = new Point(form.Left + e.X - start.X, form.Top + e.Y - start.Y);
            };
        }
    }

    public class RJDropdownMenu : ContextMenuStrip
    {
        public RJDropdownMenu(System.ComponentModel.IContainer container) : base(container) { }

        public bool ActiveMenuItem { get; set; }
        public bool OwnerIsMenuButton { get; set; }
    }

    /// <summary>Side menu button: opens its drop-down menu (left click, or right click only) and marks the child form it opened.</summary>
    public class RJMenuButton : Button
    {
        public bool Customizable { get; set; }
        public RJDropdownMenu DropdownMenu { get; set; }
        public bool DropdownMenuOnlyWithRightClick { get; set; }
        public int StyleColorPercentage { get; set; }
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
        public FlipOrientation Flip { get; set; }
        public double Rotation { get; set; }

        /// <summary>Colour of the button when not marked: the style colour moved by StyleColorPercentage.</summary>
        public Color GetDefaultBackColor() => StyleColorPercentage < 0
            ? UIAppearance.StyleColor.Darken(-StyleColorPercentage)
            : UIAppearance.StyleColor.Lighten(StyleColorPercentage);

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (DropdownMenu != null && (mevent.Button == MouseButtons.Right || (mevent.Button == MouseButtons.Left && !DropdownMenuOnlyWithRightClick)))
                DropdownMenu.Show(this, new Point(Width, 0));
        }

        /// <summary>Marks this button (and the menu item, if any) as the one of the open child form until that form closes.</summary>
        public void Activate(RJChildForm childForm, ToolStripMenuItem menuItem = null)
        {
            Color back = BackColor, fore = ForeColor;
            BackColor = UIAppearance.ActiveBackgroundColor;
            ForeColor = UIAppearance.TextColor;
            if (menuItem != null) menuItem.Checked = true;
            childForm.FormClosed += (s, e) =>
            {
                BackColor = back;
                ForeColor = fore;
                if (menuItem != null) menuItem.Checked = false;
            };
        }
    }
}
