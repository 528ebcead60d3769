using System.Reflection;

namespace ToolsGARDENIA
{
    /// <summary>
    /// Funzioni di utilità sui controlli Windows Forms
    /// </summary>
    public static class ToolsControls
    {
        /// <summary>
        /// Tutti i controlli del tipo indicato contenuti nel controllo, a ogni livello
        /// </summary>
        public static IEnumerable<T> GetAllControlsOfType<T>(this Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T t) yield return t;
                foreach (T inner in GetAllControlsOfType<T>(child)) yield return inner;
            }
        }

        /// <summary>
        /// Controlli della collezione, anche annidati se recursive
        /// </summary>
        public static List<Control> ToList(this Control.ControlCollection controls, bool recursive)
        {
            List<Control> list = new();
            foreach (Control c in controls)
            {
                list.Add(c);
                if (recursive) list.AddRange(ToList(c.Controls, true));
            }
            return list;
        }

        public static IEnumerable<Control> Where(this Control.ControlCollection controls, Func<Control, bool> predicate, bool recursive)
        {
            return ToList(controls, recursive).Where(predicate);
        }

        /// <summary>
        /// Sospende il ridisegno e il layout del controllo durante gli aggiornamenti
        /// </summary>
        public static void SuspendDrawing(this Control control)
        {
            control.SuspendLayout();
        }

        public static void ResumeDrawing(this Control control)
        {
            control.ResumeLayout(true);
            control.Invalidate(true);
        }

        public static void EnableDoubleBuffering(this Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(control, true, null);
        }

        /// <summary>
        /// Aggancia il gestore al click del controllo e di tutti i controlli contenuti
        /// </summary>
        public static void AttachClickEventRecursive(Control control, EventHandler handler)
        {
            control.Click += handler;
            foreach (Control child in control.Controls) AttachClickEventRecursive(child, handler);
        }
    }
}
