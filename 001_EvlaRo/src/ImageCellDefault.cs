/*
 * Makes new rows start this image cell as null instead of the base class's default value.
 */
using System.Windows.Forms;

namespace EvlaRo {
    internal class ImageCellDefault : DataGridViewImageCell {
        public override object DefaultNewRowValue {
            get {
                return null;
            }
        }
    }
}
