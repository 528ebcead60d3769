using EvlaRo.Comunicazione.Registri;
using EvlaRo.Programmazione;
using EvlaRo.Traduction;

namespace EvlaRo
{
    public class CustomToolStripProfessionaRender : System.Windows.Forms.ToolStripProfessionalRenderer
    {
        protected override void OnRenderButtonBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
        {
            if(e.Item is System.Windows.Forms.ToolStripButton && ((System.Windows.Forms.ToolStripButton)e.Item).CheckOnClick && ((System.Windows.Forms.ToolStripButton)e.Item).Checked)
            {
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(System.Drawing.Point.Empty, e.Item.Size);
                using(System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.Item.BackColor)) e.Graphics.FillRectangle(brush, rectangle);
            } else
            {
                base.OnRenderButtonBackground(e);
            }
        }
    }
}
