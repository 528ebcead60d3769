// Stand-in for FontAwesome.Sharp (icon menu items and buttons; no icon font is drawn, an icon is a blank picture)
namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None, AlignJustify, ArrowDown, ArrowUp, ArrowsRotate, Ban, Bars, Book, BookOpen, Broom, Bug, Bus, Cat, ChartLine,
        Check, Circle, CircleArrowLeft, CircleArrowRight, CircleDot, CircleNotch, CircleQuestion, CircleXmark, ClipboardList,
        ClipboardQuestion, Copy, Crosshairs, Database, DeleteLeft, DiagramProject, Dog, Download, Eraser, Ethernet, Eye, File,
        FileArrowDown, FileExport, FileInvoice, FloppyDisk, FolderOpen, ForwardStep, Gear, Gears, Hand, HeartPulse, Home, Info,
        Key, Lightbulb, List, Lock, LockOpen, Magento, MagnifyingGlass, MessageDots, MessageLines, Microchip, Minus,
        NetworkWired, PasswordField, Paste, Pause, Pencil, Play, Plug, PlugCircleXmark, Plus, PowerOff, Save, ScaleBalanced,
        ScrewdriverWrench, Star, StepForward, Stop, Th, TrashAlt, TrashCan, TriangleExclamation, Upload, Usb, WaveSquare,
        Wrench, X, Xmark
    }

    public enum IconFont { Auto, Solid, Regular, Brands }

    public enum FlipOrientation { Normal, Horizontal, Vertical }

    public static class IconHelper
    {
        /// <summary>Blank picture of the given size in place of the icon.</summary>
        public static Bitmap ToBitmap(this IconChar icon, Color color, int size) => new Bitmap(Math.Max(size, 1), Math.Max(size, 1));
    }

    /// <summary>
    /// Setting the icon properties gives this item no Image here, while the library's IconMenuItem
    /// draws the chosen icon into it.
    /// </summary>
    public class IconMenuItem : ToolStripMenuItem
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
    }

    public class IconToolStripButton : ToolStripButton
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }
}
