/*
 * Checks the instruction list, the MIL compiler and the translation of visual programs into MIL.
 * The constructor loads the resources, the instruction list and the icon list. It then sets
 * ProgramData.Progetto to a project with one SMD1004LIM drive on firmware 06.xx, which the
 * compiler uses. Text tests compile sources that start with the Indexer header. The visual test
 * builds XML records with Riga and Comando and turns each one into code through EditIcon. It then
 * compiles the result as a visual source. Parole reduces compiled lines to their address and word
 * columns.
 */
using System.Text;
using System.Xml;
using EvlaRo.Programmazione;
using WelroBex;
using Xunit;
using static WelroBex.DriveDefinition;

namespace EvlaRo.Tests
{
    public class ProgrammingTests
    {
        /// <summary>
        /// These are the first three source rows, so program text begins on row 4.
        /// </summary>
        private const string Indexer = "<INDEXER>\r\n        SMD1004LIM\r\n<PROG>\r\n";

        public ProgrammingTests()
        {
            AppDatabase.LoadResources();
            ElencoIstruzioni.LoadInstructionList();
            VisualProgClasses.LoadIconList();
            ProgramData.Progetto = new Project();
            ProgramData.Progetto.AddDrive(new Drive(EnumDriveFirmwareMajor.FW_06_XX) { ModelString = "SMD1004LIM" });
        }

        /// <summary>
        /// Skips compiled lines that start with a space and keeps the text before the first ':' of
        /// each remaining line.
        /// </summary>
        private static string[] Parole(CompilerResult cr) => cr.Result.Where(l => !l.Compiled.StartsWith(" ")).Select(l => l.Compiled.Split(':')[0].Trim()).ToArray();

        [Fact]
        public void LElencoIstruzioniSiCaricaDalFileDistribuito()
        {
            List<Istruzione> lista = ElencoIstruzioni.ListaIstruzioni;

            // MOV has code 0x34, which is the first byte of its compiled words in the MIL
            // compilation test.
            Assert.Contains(lista, i => i.Comando == "MOV" && i.Tipo == 10 && i.Codice == "0x34");
            Assert.All(lista, i =>
            {
                Assert.InRange(i.Tipo, 1, 11);
                Assert.Matches("^0x[0-9A-F]{2}$", i.Codice);
                Assert.Contains("IM", i.Serie[1]);
            });
            // No two instructions may share a code.
            Assert.Equal(lista.Count, lista.Select(i => i.Codice).Distinct().Count());
            // ogni comando del programma visuale usa istruzioni dell'elenco e registri del database
            foreach (FormCmd cmd in VisualProgClasses.PrgIconList.Where(ic => ic.FormList != null).SelectMany(ic => ic.FormList).SelectMany(f => f.CmdList))
            {
                // A command is split on spaces and commas. The first part must be "%2" or a listed
                // command, and each later part that starts with R must name a register (case
                // ignored).
                string[] parti = cmd.Code.Split(' ', ',');
                Assert.True(parti[0] == "%2" || lista.Any(i => i.Comando == parti[0]), cmd.Code);
                Assert.All(parti.Skip(1).Where(p => p.StartsWith("R")), r => Assert.Contains(AppDatabase.DatabaseRegistri, d => d.Name.Equals(r, StringComparison.OrdinalIgnoreCase)));
            }
        }

        [Fact]
        public void UnProgrammaMILSiCompilaNelleParoleAttese()
        {
            string sorgente = Indexer + "INIZIO  MOV     1000,RPOSTARG   ; quota\r\n        POSA    V1\r\n        JMP     A,INIZIO\r\n<VAR>\r\n        V1      500\r\n";

            CompilerResult cr = Compiler.Compila(sorgente, Compiler.TipoSorgente.Testo);

            Assert.True(cr.Correct);
            Assert.Equal(3, cr.DriverModelId);
            // V0000 000001F4 is V1's 500. MOV starts with 0x34 and carries 3E8 (1000). It takes
            // four words, so POSA starts at P0004 and JMP at P0006.
            Assert.Equal(new[] { "I0000  0003", "V0000  000001F4", "P0000  3409000003E80008", "P0004  10000001", "P0006  28100000" }, Parole(cr));
            // POSA V1 is the fifth source row, so SourceTextRowIndex counts from 0.
            Assert.Equal(4, cr.Result.Single(l => l.ProgramAddress == 4).SourceTextRowIndex);
        }

        [Fact]
        public void UnaIstruzioneEUnArgomentoErratiDannoErroreSullaLoroRiga()
        {
            string sorgente = Indexer + "        POSA    1000\r\n        PIPPO   1\r\n        POSA    RNONESISTE\r\n";

            CompilerResult cr = Compiler.Compila(sorgente, Compiler.TipoSorgente.Testo);

            Assert.False(cr.Correct);
            CompilerResult.ColoredMessage[] errori = cr.Messages.Where(m => m.TextRowLine > 0).ToArray();
            // TextRowLine counts from 1. Row 4 (POSA 1000) is accepted, row 5 has the unknown
            // instruction and row 6 the unknown register.
            Assert.Equal(new[] { 5, 6 }, errori.Select(m => m.TextRowLine));
            Assert.Contains("5", errori[0].Text);
            Assert.Contains("6", errori[1].Text);
            // Once the row number is removed the two texts still differ, so each error has its own
            // message.
            Assert.NotEqual(errori[0].Text.Replace("5", ""), errori[1].Text.Replace("6", ""));
        }

        [Fact]
        public void UnProgrammaVisualeDiventaMILCheSiCompila()
        {
            string righe = "<VISUAL_PROGRAM>"
                + Riga("INIZIO", "FORM_POSIZIONAMENTO.xml", 0, Comando("VEL", 1, "V2") + Comando("QUOTA", 0, "1000") + Comando("ATTESA", 0, ""))
                + Riga("", "FORM_MATEMATICA.xml", 0, Comando("OPERAZIONE", 0, "5", "ADD", "V1"))
                + Riga("", "FORM_INGRESSI.xml", 2, Comando("INGRESSO", 0, "2", "FINE"))
                + Riga("", "FORM_SALTO.xml", 0, Comando("DESTINAZIONE", 0, "INIZIO"))
                + Riga("FINE", "FORM_ARRESTO.xml", 2, "")
                + "</VISUAL_PROGRAM>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(righe);
            StringBuilder sb = new StringBuilder(Indexer);
            string commento = "";
            int numero = 0;
            foreach (XmlNode record in doc.GetElementsByTagName("RECORD"))
            {
                EditIcon ei = new EditIcon(VisualProgClasses.GetPrgIcon(record["Form"].InnerText));
                ei.SetXml(++numero, record.ChildNodes);
                // Rows starting with '*' separate the visual rows and are dropped below when the
                // expected code is collected.
                sb.AppendLine("*-----<VROW " + numero + ">-----");
                ei.GetCode(ref sb, record["Label"].InnerText);
                // Only the second row, the math form, has its fixed comment read, which gives "V1
                // = V1 + 5".
                if (numero == 2)
                    ei.GetFixedComment(ref commento);
            }

            string[] codice = sb.ToString().Split('\n').Select(r => r.Trim()).Where(r => r != "" && !r.StartsWith("*")).ToArray();
            CompilerResult cr = Compiler.Compila(sb.ToString(), Compiler.TipoSorgente.Visuale);

            // Each row gives its MIL lines: speed and position become VEL, POSA and WAITPOS, and
            // the input row with FormIndex 2 becomes JBS 2,RINP,FINE. The stop row labelled FINE
            // becomes END.
            Assert.Equal(new[] { "<INDEXER>", "SMD1004LIM", "<PROG>", "INIZIO", "VEL V2", "POSA 1000", "WAITPOS", "ADD 5,V1", "JBS 2,RINP,FINE", "JMP A,INIZIO", "FINE", "END" }, codice);
            Assert.Equal("V1 = V1 + 5", commento);
            Assert.True(cr.Correct);
            // The last compiled line maps back to visual row 5, the stop row.
            Assert.Equal(5, cr.Result.Last().SourceVisualRowIndex);
            Assert.Equal("P000F  0100", Parole(cr).Last());
        }

        private static string Riga(string label, string form, int formIndex, string comandi) =>
            $"<RECORD><Rem>0</Rem><Label>{label}</Label><Color /><Form>{form}</Form><Comment /><FormIndex>{formIndex}</FormIndex>{comandi}</RECORD>";

        /// <summary>
        /// Each value in dati becomes an attribute, Data1 for the first, Data2 for the second and
        /// so on.
        /// </summary>
        private static string Comando(string parametro, int tipo1, params string[] dati) =>
            $"<Command Parameter=\"{parametro}\" Active=\"1\" Type1=\"{tipo1}\" " + string.Join(" ", dati.Select((d, k) => $"Data{k + 1}=\"{d}\"")) + " />";
    }
}
