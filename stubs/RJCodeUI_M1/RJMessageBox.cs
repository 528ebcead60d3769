// Stand-in for the RJCodeUI_M1 library (message boxes over the Windows Forms MessageBox)
namespace RJCodeUI_M1
{
    public static class RJMessageBox
    {
        public enum EnumTypeOptions { None, OptionOne, OptionTwo, OptionThree, Option_3 }

        public static DialogResult Show(string text) => MessageBox.Show(text, Application.ProductName);

        public static DialogResult Show(string text, bool cancelButton) =>
            MessageBox.Show(text, Application.ProductName, cancelButton ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);

        public static DialogResult ShowError(string text) => Show(text, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

        public static DialogResult ShowWarning(string text) => Show(text, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static DialogResult ShowInformation(string text) => Show(text, "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static DialogResult ShowYesNo(string text) => Show(text, "Conferma", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        public static DialogResult ShowWarningYesNo(string text) => Show(text, "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

        /// <summary>Asks to choose one of three (Option_3) or two options; None when closed.</summary>
        public static EnumTypeOptions ShowMultipleOptions(string text, EnumTypeOptions options)
        {
            using var f = new Form { Text = Application.ProductName, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10) };
            var flow = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
            flow.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(0, 0, 0, 10) });
            var buttons = new FlowLayoutPanel { AutoSize = true };
            var result = EnumTypeOptions.None;
            int count = options == EnumTypeOptions.Option_3 ? 3 : 2;
            for (int i = 1; i <= count; i++)
            {
                var option = (EnumTypeOptions)i;
                var b = new Button { Text = "Opzione " + i, AutoSize = true };
                b.Click += (s, e) => { result = option; f.Close(); };
                buttons.Controls.Add(b);
            }
            flow.Controls.Add(buttons);
            f.Controls.Add(flow);
            f.ShowDialog();
            return result;
        }
    }
}
