using EvlaRo._2._2.FormsPages;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// Lavoro 17 dalla finestra principale: la pagina Ingressi / uscite del progetto di esempio e gli editor dei suoi pin
    /// </summary>
    public class IOTests : IClassFixture<FinestraPrincipale>
    {
        private readonly FinestraPrincipale w;

        public IOTests(FinestraPrincipale finestra) => w = finestra;

        [Fact]
        public void IPulsantiDegliIngressiEUsciteAnalogicheApronoIlLoroEditor()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'))!;
            w.Ui(() => w.Form.LoadProjectFromDisk(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5")));
            var progetto = (chfrmProject)w.Form.GetChildForm();
            w.Ui(() =>
            {
                ProgramData.Progetto.ShowingDriveFunctionality = false;
                progetto.CaricaProgetto(false, false, progetto.rjMenuButtonIO);
            });

            // la tabella dei pin si costruisce dalla famiglia del drive quando la pagina è in vista
            Control Trova(string nome) => Application.OpenForms.OfType<frmIO>().Single().Controls.Find(nome, true)[0];
            Button[] Pulsanti(IOCapability.EnumIOCapability c) => Trova("tableIO").Controls.OfType<Button>().Where(b => (b.Tag as IOCapability)?.Capability == c).ToArray();
            Assert.True(FinestraPrincipale.Attendi(() => w.Ui(() => Pulsanti(IOCapability.EnumIOCapability.Analog_Output).Length > 0)));

            foreach (var (capacita, editor) in new[] { (IOCapability.EnumIOCapability.Analog_Input, typeof(ucAnalogInputConfig)), (IOCapability.EnumIOCapability.Analog_Output, typeof(ucAnalogOutputConfig)) })
                w.Ui(() =>
                {
                    Pulsanti(capacita)[0].PerformClick();
                    Assert.IsType(editor, Trova("panelEditor").Controls.Cast<Control>().Single());
                });
        }
    }
}
