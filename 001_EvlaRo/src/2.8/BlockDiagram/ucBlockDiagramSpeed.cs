/*
 * User control that only builds a 13-column, 12-row diagram table of lines, sample points and
 * buttons.
 */
using System.Collections.Immutable;
using System.Windows.Forms;

namespace EvlaRo._2._8.BlockDiagram {
    public partial class ucBlockDiagramSpeed : UserControl {
        public ucBlockDiagramSpeed() {
            // Child control fields stay null until this runs.
            InitializeComponent();
        }
    }
}
