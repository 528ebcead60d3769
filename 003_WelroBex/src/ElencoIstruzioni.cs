using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WelroBex
{
    /// <summary>
    /// Istruzione del linguaggio MIL come la legge il compilatore
    /// </summary>
    public class Istruzione
    {
        public string Comando = "";             // nome dell'istruzione nel sorgente (maiuscolo)
        public string Codice = "0x00";          // codice operativo "0xNN"
        public int Tipo;                        // 1-11: numero e genere degli argomenti
        public string Parametro_1 = "";         // condizioni ammesse (tipi 4 e 6), separate da virgola
        public string[] Serie = new string[10]; // [1..9] per serie indexer: coppie tipo/protocollo ammesse (es. "IM,IC")
    }

    /// <summary>
    /// Elenco delle istruzioni MIL, caricato all'avvio dal database
    /// </summary>
    public static class ElencoIstruzioni
    {
        public static List<Istruzione> ListaIstruzioni { get; private set; } = new List<Istruzione>();

        public static void LoadInstructionList()
        {
            var xdoc = new XmlDocument();
            // The path is relative to the executable's folder. XmlDocument.Load throws if the file
            // is missing or malformed.
            xdoc.Load(Path.Combine(Application.StartupPath, "XMLFiles/DATABASE/INSTRUCTIONS_Database.xml"));

            var lista = new List<Istruzione>();
            foreach (XmlNode record in xdoc.GetElementsByTagName("RECORD"))
            {
                var elements = record.ChildNodes;
                var istruzione = new Istruzione();
                GetXmlField.Assign(elements, "Comando", out istruzione.Comando);
                GetXmlField.Assign(elements, "Codice", out istruzione.Codice);
                GetXmlField.Assign(elements, "Tipo", out istruzione.Tipo);
                // A null result becomes an empty string.
                istruzione.Parametro_1 = GetXmlField.GetNodeValue<string>(elements, "Parametro_1") ?? "";
                // Serie_1 to Serie_9 fill indexes 1 to 9. This loader never sets index 0, so it
                // stays null.
                for (int serie = 1; serie < istruzione.Serie.Length; serie++)
                    istruzione.Serie[serie] = GetXmlField.GetNodeValue<string>(elements, "Serie_" + serie) ?? "";
                lista.Add(istruzione);
            }
            // The list is built separately and swapped in with one assignment. If loading or a
            // field read throws, ListaIstruzioni keeps its previous contents.
            ListaIstruzioni = lista;
        }
    }
}
