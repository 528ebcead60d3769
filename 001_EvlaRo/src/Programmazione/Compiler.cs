/*
 * Compiles a sectioned source text into listing lines of hex code, and turns such listings back
 * into word arrays. Compila runs three passes over one uppercased line array. Compiler_INDEXER
 * finds the device line and sets the static Serie/Tipo/Prot fields. Compiler_VAR writes preset
 * lines for V and W variables. Compiler_Prog assembles the program in two passes, using the VROW
 * map from BuildVRowMap for error rows. BuildFromBin reads the emitted I, V, W and P lines, or a
 * colon-prefixed hex dump, back into a model id, two variable areas and instruction words, and
 * CalculateProgramCheckSum sums those words.
 */
using System.Linq;
using System.Text.RegularExpressions;
using RJCodeUI_M1;
using WelroBex;

namespace EvlaRo.Programmazione;

public class Compiler
{
    /// <summary>
    /// One entry of the map built by BuildVRowMap: PrgRow is the 0-based source line index of a
    /// VROW marker line, and VisRow is the number formed by the digits on that line.
    /// </summary>
    public struct VRow
    {
        public int VisRow { get; set; }
        public int PrgRow { get; set; }

        public override string ToString()
        {
            return $"Vis:{VisRow} Prg:{PrgRow}";
        }
    }

    /// <summary>
    /// Parsed pieces of one source line as filled by Split_Riga: an optional label, the opcode (in
    /// the VAR section, the variable name) and up to three arguments. VRow holds the marker text,
    /// and is set only for VROW comment lines.
    /// </summary>
    public struct Def_Riga
    {
        public string Label;
        public string Opcode;
        public string Arg1;
        public string Arg2;
        public string Arg3;
        public string VRow;

        /// <summary>
        /// Sets all six fields to the same string. Callers pass "" and then rely on Split_Riga,
        /// which clears every field again before each parse.
        /// </summary>
        public Def_Riga(string stringa)
        {
            VRow = stringa;
            Label = stringa;
            Opcode = stringa;
            Arg1 = stringa;
            Arg2 = stringa;
            Arg3 = stringa;
        }
    }

    /// <summary>
    /// Compila casts this to int and Find_Source_Row_Index compares it with 0, so Visuale must stay
    /// the first member for errors to be mapped to visual rows.
    /// </summary>
    public enum TipoSorgente
    {
        Visuale,
        Testo
    }

    /// <summary>
    /// Error budget. Compila skips the VAR and PROG passes once ErrorCount reaches it.
    /// Compiler_Prog returns early, with a final "maximum reached" error, once ErrorCount goes
    /// above it.
    /// </summary>
    private const int MAX_ERR = 30;
    /// <summary>
    /// Set by Compiler_INDEXER from the ninth character of the matched indexer name (I=0, S=1,
    /// U=2). Compiler_Prog reads it to pick the first letter of the device code. The field is
    /// static, so its value lasts between calls until Compiler_INDEXER resets it, and Compiler_Prog
    /// depends on that pass having run first.
    /// </summary>
    private static int Tipo_Indexer;
    /// <summary>
    /// Protocol index, set from the tenth indexer character (M=0, C=1, P=2, E/T/N=3). Compiler_Prog
    /// turns it back into the second letter of the device code.
    /// </summary>
    private static int Prot_Indexer;
    /// <summary>
    /// Series number taken from the two digits after the three-letter prefix. Compiler_Prog uses it
    /// as the index into each instruction's Serie entry.
    /// </summary>
    private static int Serie_Indexer = 1;

    /// <summary>
    /// Runs the passes in a fixed order. INDEXER always runs. VAR and PROG run only if the merged
    /// result is still correct, and each only while the error count is under MAX_ERR. Every pass
    /// gets the same line array, and Combine folds its CompilerResult into the one returned.
    /// </summary>
    public static CompilerResult Compila(string srcText, TipoSorgente TipoPrg)
    {
        var stopWatch = new System.Diagnostics.Stopwatch();
        stopWatch.Start();

        var OperationResult = new CompilerResult();

        OperationResult.AddText(ResourceTranslation.AvvioCompilazione + " " + DateTime.Now.ToString());

        OperationResult.AddText("");

        // Uppercasing with a fixed culture lets every later comparison use uppercase literals
        // only. Splitting on '\n' alone leaves a '\r' at the end of CRLF lines. Get_Word stops at
        // characters of code 32 or below and Check_Sect trims, so that '\r' never reaches a parsed
        // word.
        string[] srcLines = srcText.ToUpper(new System.Globalization.CultureInfo("en-US")).Split('\n');

        //Compilazione Indexer
        var IndexerResult = Compiler_INDEXER(srcLines);
        // INDEXER errors are merged like any others; the Correct test below then decides whether
        // the remaining passes run at all.
        OperationResult.Combine(IndexerResult);

        //Compilazione Var
        if (OperationResult.Correct)
        {
            if (OperationResult.ErrorCount < MAX_ERR)
            {
                // The VAR section is optional: when it is absent, Compiler_VAR adds only an OK
                // text and no error.
                var VarResult = Compiler_VAR(srcLines);
                OperationResult.Combine(VarResult);
            }

            if (OperationResult.ErrorCount < MAX_ERR)
            {
                // Build visual row map for error handling
                var VMap = BuildVRowMap(srcLines);
                // The source kind is passed as an int. 0 (Visuale) makes every error name a visual
                // row; any other value makes it name a 1-based text line.
                var ProgResult = Compiler_Prog(srcLines, (int)TipoPrg, VMap);
                OperationResult.Combine(ProgResult);
            }
        }

        if (OperationResult.Correct)
        {
            OperationResult.AddText("");
            // Elapsed time is shown only on success. The stopwatch is read while it is still
            // running.
            OperationResult.AddText(ResourceTranslation.CompilazioneCompletataIn + stopWatch.ElapsedMilliseconds.ToString() + " ms", Color.FromArgb(55, 159, 113));
        }
        else
        {
            OperationResult.AddText("");
            OperationResult.AddError(ResourceTranslation.CompilazioneInterrotta);
        }
        return OperationResult;
    }

    //Sezione Indexer
    private static CompilerResult Compiler_INDEXER(string[] sourceLines)
    {
        var localResult = new CompilerResult();
        int srcRow = 0;
        int flag = 0;
        int idxRow = 0;

        // Reset on every compile, so a name with no database entry leaves series 1, type 0 and
        // protocol 0 instead of a previous compile's values.
        Serie_Indexer = 1;
        Tipo_Indexer = 0;
        Prot_Indexer = 0;

        // After the break, srcRow equals the 0-based index of the line just after the header,
        // which is where the scan below starts. If no header exists, flag holds the status of the
        // last line.
        foreach (string riga in sourceLines)
        {
            srcRow++;
            flag = Check_Sect(riga.ToString(), "<INDEXER>");
            if (flag >= 2)
                break;
        }

        // A header followed by non-comment text gives status 3. That also fails the next test, so
        // two errors are added, and the scan below still runs.
        if (flag == 3)
            localResult.AddError(ResourceTranslation.LaDefinizioneINDEXERPuoEssereSeguitaSoloDaUnCommento, srcRow);

        if (flag != 2)
            localResult.AddError(ResourceTranslation.LaSezioneObbligatoriaINDEXERNonEsiste, srcRow);

        // Ten characters: one of three prefixes, four digits, one of L/H/X, one of I/U/S, and one
        // of M/C/P/E/T/N. For a line such as "BMD.5012.HUP", removing the dots gives "BMD5012HUP",
        // which matches.
        var IndexerRowPattern = new Regex("^(SMD|BMD|DMD)\\d\\d\\d\\d(L|H|X)(I|U|S)(M|C|P|E|T|N)");
        for (int i = srcRow; i < sourceLines.Length; i++)
        {
            var LocRiga = sourceLines[i];

            // Any line starting with '<' after leading blanks, meaning another section, ends the
            // pass with an error if it comes before a matching device line.
            flag = Check_Sect(LocRiga, "<INDEXER>");
            if (flag != 0)
            {
                localResult.AddError(ResourceTranslation.LaDefinizioneINDEXERPuoEssereSeguitaSoloDaUnCommento, i);
                return localResult;
            }

            // Dots are removed before trimming and measuring. The database names have their dots
            // removed the same way, so dotted and undotted spellings compare equal.
            LocRiga = LocRiga.Replace(".", "");

            LocRiga = LocRiga.Trim();

            // Blank lines and short comments fail here and end the pass. Lines of ten or more
            // characters that don't match the pattern are skipped.
            if (LocRiga.Length < 10)
            {
                localResult.AddError(ResourceTranslation.LaDescrizioneDelTipoIndexerNonÈCorretta, i);
                return localResult;
            }

            // Only the first ten characters count; anything after them, such as a comment, is
            // ignored.
            LocRiga = LocRiga.Substring(0, 10);

            if (IndexerRowPattern.Match(LocRiga).Success)
            {
                // Linear search for an exact name, and the first equal entry wins. If none is
                // equal, idxRow stays 0, the static fields keep their reset values, and the line
                // is still written with id 0000.
                for (int j = 0; j < WelroBex.AppDatabase.DataBaseIndexer.Count; j++)
                {
                    var DBName = WelroBex.AppDatabase.DataBaseIndexer[j].Name.Replace(".", "");
                    if (LocRiga.CompareTo(DBName) == 0)
                    {
                        idxRow = WelroBex.AppDatabase.DataBaseIndexer[j].Type;

                        // Characters 3 and 4 are the first two digits. For "BMD5012HUP" this reads
                        // "50", so the series is 5. Pairs not listed fall back to 1.
                        switch (DBName.Substring(3, 2))
                        {
                            case "10":
                                Serie_Indexer = 1;
                                break;
                            case "11":
                                Serie_Indexer = 1;
                                break;
                            case "12":
                                Serie_Indexer = 1;
                                break;
                            case "20":
                                Serie_Indexer = 2;
                                break;
                            case "22":
                                Serie_Indexer = 2;
                                break;
                            case "30":
                                Serie_Indexer = 3;
                                break;
                            case "31":
                                Serie_Indexer = 3;
                                break;
                            case "40":
                                Serie_Indexer = 4;
                                break;
                            case "50":
                                Serie_Indexer = 5;
                                break;
                            case "51":
                                Serie_Indexer = 5;
                                break;
                            case "52":
                                Serie_Indexer = 5;
                                break;
                            case "60":
                                Serie_Indexer = 6;
                                break;
                            case "70":
                                Serie_Indexer = 7;
                                break;
                            case "80":
                                Serie_Indexer = 8;
                                break;
                            case "90":
                                Serie_Indexer = 9;
                                break;
                            default:
                                Serie_Indexer = 1;
                                break;
                        }

                        // Character 8 is the I/U/S letter. For "BMD5012HUP" it is "U", so
                        // Tipo_Indexer becomes 2.
                        switch (DBName.Substring(8, 1))
                        {
                            case "I":
                                Tipo_Indexer = 0;
                                break;
                            case "S":
                                Tipo_Indexer = 1;
                                break;
                            case "U":
                                Tipo_Indexer = 2;
                                break;
                            default:
                                break;
                        }

                        // Character 9 is the last letter; "P" gives 2. E, T and N all give 3,
                        // which Compiler_Prog turns into the letter E.
                        switch (DBName.Substring(9, 1))
                        {
                            case "M":
                                Prot_Indexer = 0;
                                break;
                            case "C":
                                Prot_Indexer = 1;
                                break;
                            case "P":
                                Prot_Indexer = 2;
                                break;
                            case "E":
                                Prot_Indexer = 3;
                                break;
                            case "T":
                                Prot_Indexer = 3;
                                break;
                            case "N":
                                Prot_Indexer = 3;
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                }

                // The method returns right after the first matching line, so later lines of the
                // section are never read.
                localResult.DriverModelId = idxRow;
                // The format puts "0000" and two spaces before the 4-digit hex id. BuildFromBin
                // drops the leading I, then reads eight characters from offset 6 and trims them to
                // get this id back.
                localResult.AddCompiledLine(String.Format("I0000  {0:X4}                                                    :   {1}", idxRow, LocRiga), LocRiga.ToString(), i, 0);
                localResult.AddText(ResourceTranslation.SezioneINDEXOK);
                return localResult;
            }

        }
        // Reached when the source ends before any line matches the pattern.
        localResult.AddError(ResourceTranslation.LaDefinizioneINDEXERPuoEssereSeguitaSoloDaUnCommento, srcRow);
        return localResult;
    }

    /// <summary>
    /// Assembles the &lt;PROG&gt; section in two passes. The first pass records each label with its
    /// word address and source line, adding to the address the size each instruction type will
    /// take. The second pass checks operands and writes one listing line per instruction, looking
    /// up label operands in that table. The address steps in both passes must agree, or label
    /// addresses would not match the words actually written.
    /// </summary>
    private static CompilerResult Compiler_Prog(string[] sourceLines, int tipoPrg, List<VRow> MappaVRow)
    {
        var localResult = new CompilerResult();

        Def_Riga Riga = new Def_Riga("");

        Istruzione? local_Istr = null;

        // Label table with room for 401 entries, three arrays kept in step by index: the name, the
        // word address where the label stands, and its 0-based source line.
        var localString = new String[401];
        var localLA = new Int32[401];
        var localLW = new Int32[401];

        var indexerTipo = "";

        int localInt = 0;
        int localRegAddr = 0;
        int localLabelCount = 0;
        int localCond = 0;
        int localLabelAddr = 0;

        var localEType = Register.EnumDataType.e_short;

        int localNumber = 0;

        localInt = 0;
        for (; localInt < localString.Length; localInt++)
        {
            localString[localInt] = "";
            localLA[localInt] = 0;
            localLW[localInt] = 0;
        }

        //Generazione stringa "Protocollo" sulla base di quanto specificato nell'Indexer
        switch (Tipo_Indexer)
        {
            case 0:
                indexerTipo = "I";
                break;
            case 1:
                indexerTipo = "S";
                break;
            case 2:
                indexerTipo = "U";
                break;
            default:
                indexerTipo = "X";
                break;
        }

        switch (Prot_Indexer)
        {
            case 0:
                indexerTipo += "M";
                break;
            case 1:
                indexerTipo += "C";
                break;
            case 2:
                indexerTipo += "P";
                break;
            case 3:
                indexerTipo += "E";
                break;
            case 4:
                indexerTipo += "T";
                break;
            case 5:
                indexerTipo += "N";
                break;
            default:
                indexerTipo += "X";
                break;
        }



        int srcRow = 0;
        int flag = 0;

        int prgRow = 0;

        foreach (string riga in sourceLines)
        {
            srcRow++;
            flag = Check_Sect(riga.ToString(), "<PROG>");
            if (flag >= 2)
                break;
        }

        // Unlike the INDEXER pass, a bad or missing PROG header ends this pass at once.
        if (flag == 3)
        {
            localResult.AddError(ResourceTranslation.LaDefinizionePROGPuoEssereSeguitaSoloDaUnCommento, srcRow);
            return localResult;
        }

        if (flag != 2)
        {
            localResult.AddError(ResourceTranslation.LaSezioneObbligatoriaPROGNonEsiste, srcRow);
            return localResult;
        }

        //Prima lettura per generare l'area delle label
        for (int i = srcRow; i < sourceLines.Length; i++)
        {
            var LocRiga = sourceLines[i];

            flag = Check_Sect(LocRiga, "<PROG>");
            if (flag != 0)
                break;

            Split_Riga(LocRiga, ref Riga);

            // NULL is not recorded as a label. The same word serves as the "no label" placeholder
            // in type 5's Arg3.
            if (Riga.Label != "" && Riga.Label != "NULL")
            {
                localString[localLabelCount] = Riga.Label;
                // The address is the word count of all instructions before this line, so a label
                // refers to the first word of the instruction on its own line, or of the next one.
                localLA[localLabelCount] = prgRow;
                localLW[localLabelCount] = i;
                localLabelCount++;
            }

            // Lines with only a label add no words. So do blank lines and comments: Get_Word stops
            // at '*' or ';' and leaves Opcode empty.
            if (Riga.Opcode != "" && Riga.Opcode != "*")   // Check if the row contain at least one instruction
            {
                local_Istr = new Istruzione();
                foreach (Istruzione Ist in WelroBex.ElencoIstruzioni.ListaIstruzioni)  // Check a valid instruction
                {
                    if (Ist.Comando == Riga.Opcode)
                    {
                        local_Istr = Ist;
                        break;
                    }
                }
                if (local_Istr == null) prgRow = prgRow + 9;
                else
                {
                    // Word counts per instruction type; each word is four hex digits in the second
                    // pass. Where an 8-digit immediate widens the code, the size grows. For
                    // example, type 1 with a number takes 3 words instead of 2, and type 4 with a
                    // numeric Arg2 takes 4 instead of 3.
                    switch (local_Istr.Tipo)
                    {
                        case 1:
                            if (IsNum(Riga.Arg1, ref localNumber) != 0)
                                prgRow = prgRow + 3;
                            else
                                prgRow = prgRow + 2;
                            break;

                        case 2:
                            prgRow = prgRow + 2;
                            break;

                        case 3:
                            if (IsNum(Riga.Arg1, ref localNumber) != 0)
                                prgRow = prgRow + 3;
                            else
                                prgRow = prgRow + 1;
                            break;

                        case 4:
                            if (IsNum(Riga.Arg2, ref localNumber) != 0)
                                prgRow = prgRow + 4;
                            else
                                prgRow = prgRow + 3;
                            break;

                        case 5:
                            prgRow = prgRow + 3;
                            break;

                        case 6:
                            prgRow = prgRow + 2;
                            break;

                        case 7:
                            prgRow = prgRow + 1;
                            break;

                        case 8:
                            prgRow = prgRow + 1;
                            break;

                        case 9:
                            prgRow = prgRow + 1;
                            break;

                        case 10:
                            if (IsNum(Riga.Arg1, ref localNumber) != 0)
                                prgRow = prgRow + 4;
                            else
                                prgRow = prgRow + 3;
                            break;
                        case 11:
                            prgRow = prgRow + 2;
                            break;

                        default:
                            prgRow = prgRow + 9;
                            break;
                    }

                }
            }
        }

        // Compares every pair of labels. The error is reported at the earlier occurrence's line,
        // and the inner break reports each earlier occurrence once, so a label written three times
        // gives two errors.
        if (localLabelCount > 1)
        {
            for (int i = 0; i < localLabelCount; i++)
            {
                for (int j = i + 1; j < localLabelCount; j++)
                {
                    if (localString[i] == localString[j])
                    {
                        // localLW holds a 0-based source index; this turns it into the row number
                        // shown to the user.
                        var utrow = Find_Source_Row_Index(MappaVRow, localLW[i], tipoPrg);
                        localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LabelDuplicata + " " + localString[i], utrow);
                        if (localResult.ErrorCount > MAX_ERR)
                        {
                            localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                            return localResult;
                        }
                        break;
                    }
                }
            }
        }

        //Generazione del programma
        prgRow = 0;
        for (int i = srcRow; i < sourceLines.Length; i++)
        {

            // Computed first, so every error on this line names the visual row or the 1-based text
            // line.
            var utrow = Find_Source_Row_Index(MappaVRow, i, tipoPrg);

            var LocRiga = sourceLines[i];

            flag = Check_Sect(LocRiga, "<PROG>");
            if (flag != 0)
                break;

            Split_Riga(LocRiga, ref Riga);

            // VROW marker lines go into the listing as comment-only entries with no address or
            // code. BuildFromBin reads only lines that start with I, V, W or P, so it skips them.
            if (Riga.VRow != "")
            {
                localResult.AddCompiledLine(String.Format("                                                               :   {0}", Riga.VRow), LocRiga.ToString(), i, utrow);
            }
            else if (Riga.Opcode != "" && Riga.Opcode != "*")   // Check if the row contain at least one instruction
            {
                local_Istr = null;
                foreach (Istruzione Ist in WelroBex.ElencoIstruzioni.ListaIstruzioni)  // Check a valid instruction
                {
                    if (Ist.Comando == Riga.Opcode)
                    {
                        local_Istr = Ist;
                        break;
                    }
                }

                // An unknown opcode is reported and the line skipped. It gets no listing entry and
                // prgRow does not advance.
                if (local_Istr == null)
                {
                    localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ErroreDiSintassi, utrow);
                    if (localResult.ErrorCount > MAX_ERR)
                    {
                        localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                        return localResult;
                    }
                    continue;
                }

                // Rejects an instruction whose entry for the current series does not contain the
                // device code built above, e.g. "UP".
                if (!local_Istr.Serie[Serie_Indexer].Contains(indexerTipo))
                {
                    localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.IstruzioneNonSupportataDalDispositivoIndicato, utrow);
                    if (localResult.ErrorCount > MAX_ERR)
                    {
                        localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                        return localResult;
                    }
                    continue;
                }

                // Each case checks operand count and kinds, then writes "P", the 4-digit word
                // address, two spaces, the code in hex, padding, and the source text after a
                // colon. The code field has exactly four hex digits for each word the case adds to
                // prgRow. BuildFromBin relies on this when it slices the field into shorts.
                switch (local_Istr.Tipo)
                {
                    case 1:
                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (IsVar(Riga.Arg1) != 0)
                        {
                            // The opcode byte comes from Codice with its first two characters
                            // dropped, parsed as hex. Mode byte 00 marks a variable, followed by
                            // IsVar's value in four digits: V3 gives 0003 and W1 gives 0100.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}00{2:X4}                                                :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), IsVar(Riga.Arg1), Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 2;
                            break;
                        }

                        if (IsNum(Riga.Arg1, ref localNumber) != 0)
                        {
                            // Mode 08 marks an 8-digit immediate. A negative number prints as its
                            // 32-bit two's complement, e.g. -1 as FFFFFFFF.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}08{2:X8}                                            :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localNumber, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 3;
                            break;
                        }

                        if (IsReg(Riga.Arg1, ref localRegAddr, ref localEType) != 0)
                        {
                            // Mode 04 marks a register, followed by the Modbus address returned by
                            // IsReg.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}04{2:X4}                                                :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localRegAddr, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 2;
                            break;
                        }

                        localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ArgomentoFunzioneNonValido, utrow);
                        if (localResult.ErrorCount > MAX_ERR)
                        {
                            localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                            return localResult;
                        }
                        break;





                    case 2:
                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (IsVar(Riga.Arg1) != 0)
                        {
                            // Same layout as type 1 but with no immediate form. The variable value
                            // is masked to its low byte, so W variables lose their 256 offset: W2
                            // (257) is written as 0001.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}00{2:X4}                                                :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), IsVar(Riga.Arg1) & 0xFF, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 2;
                            break;
                        }

                        if (IsReg(Riga.Arg1, ref localRegAddr, ref localEType) != 0)
                        {
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}04{2:X4}                                                :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localRegAddr, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 2;
                            break;
                        }

                        localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ArgomentoFunzioneNonValido, utrow);
                        if (localResult.ErrorCount > MAX_ERR)
                        {
                            localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                            return localResult;
                        }
                        break;






                    case 3:
                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        // W variables are refused for this type, so the next branch can pack the
                        // variable number into one byte.
                        if (IsVar(Riga.Arg1) != 0 && Riga.Arg1.StartsWith("W", StringComparison.CurrentCultureIgnoreCase))
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.VaraibiliCondiviseWNonSupportatePerIstruzione + Riga.Opcode, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (IsVar(Riga.Arg1) != 0)
                        {
                            // One-word form: the opcode byte directly followed by the variable
                            // number byte, e.g. V5 gives the byte 05.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X2}                                                    :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), IsVar(Riga.Arg1) & 0xFF, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow++;
                            break;
                        }

                        if (IsNum(Riga.Arg1, ref localNumber) != 0)

                        {
                            // Immediate form: 00 then an 8-digit value, three words in total.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}00{2:X8}                                            :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localNumber, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 3;
                            break;
                        }

                        localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ArgomentoFunzioneNonValido, utrow);
                        if (localResult.ErrorCount > MAX_ERR)
                        {
                            localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                            return localResult;
                        }
                        break;





                    // Takes a condition and two operands. Each error adds to Aborted instead of
                    // leaving, so all three parts are checked and reported before the line is
                    // written or dropped.
                    case 4:

                        int iarg2Type = 0;
                        int iarg3Type = 0;
                        int iarg2 = 0;
                        int iarg3 = 0;
                        int Aborted = 0;

                        // IsCond returns the 1-based position of Arg1 in the instruction's
                        // comma-separated Parametro_1 list, or 0 if it is absent.
                        if ((localCond = IsCond(Riga.Arg1, local_Istr.Parametro_1)) == 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LaCondizioneIndicataNonEValida, utrow);
                            Aborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        // Operand kinds are coded 0 for a variable, 1 for a register and 2 for an
                        // immediate. IsVar is tried first, then the register lookup, then a
                        // number. Only Arg2 may be an immediate.
                        if ((iarg2 = IsVar(Riga.Arg2)) != 0)
                            iarg2Type = 0;
                        else if (IsReg(Riga.Arg2, ref localRegAddr, ref localEType) != 0)
                        {
                            iarg2 = localRegAddr;
                            iarg2Type = 1;
                        }
                        else if (IsNum(Riga.Arg2, ref iarg2) != 0)
                            iarg2Type = 2;
                        else
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento2DellaFunzioneNonECorretto, utrow);
                            Aborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        if ((iarg3 = IsVar(Riga.Arg3)) != 0)
                            iarg3Type = 0;
                        else if (IsReg(Riga.Arg3, ref localRegAddr, ref localEType) != 0)
                        {
                            iarg3 = localRegAddr;
                            iarg3Type = 1;
                        }
                        else
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento3DellaFunzioneNonECorretto, utrow);
                            Aborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        if (Aborted == 0)
                        {
                            if (iarg2Type != 2)
                            {
                                // Writes the condition nibble, then a nibble with Arg2's kind in
                                // bits 2-3 and Arg3's kind in bits 0-1, then both operands as
                                // 16-bit values. For a register Arg2 and a variable Arg3, that
                                // nibble is (1<<2)|0 = 4.
                                localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X1}{3:X1}{4:X4}{5:X4}                                            :   {6,-10}{7,-10}{8},{9},{10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localCond & 0xf, ((iarg2Type & 3) << 2) | (iarg3Type & 3), iarg2 & 0xFFFF, iarg3 & 0xFFFF, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2, Riga.Arg3), LocRiga.ToString(), i, utrow);
                                prgRow = prgRow + 3;
                            }
                            else
                            {
                                // With an immediate Arg2 the kind nibble is (2<<2)|k, and Arg2
                                // takes eight digits, making four words in total.
                                localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X1}{3:X1}{4:X8}{5:X4}                                        :   {6,-10}{7,-10}{8},{9},{10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localCond & 0xf, ((iarg2Type & 3) << 2) | (iarg3Type & 3), iarg2, iarg3 & 0xFFFF, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2, Riga.Arg3), LocRiga.ToString(), i, utrow);
                                prgRow = prgRow + 4;
                            }
                        }
                        break;

                    // Arg1 must be a number from 0 to 31, Arg2 a variable or register, and Arg3 a
                    // label or NULL. Values of Arg1 outside that range are reported as errors.
                    case 5:
                        int rArg1 = 0;
                        int rArg2 = 0;
                        int rArg3 = 0;
                        int rBent = 0;
                        int rAborted = 0;

                        if (IsNum(Riga.Arg1, ref rArg1) == 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento1DeveEssereNumerico, utrow);
                            rAborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }
                        else if (rArg1 > 31)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento1TroppoGrande, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }
                        else if (rArg1 < 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento1TroppoPiccolo, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        // rBent 128 (bit 7) marks a register Arg2; a variable leaves it 0.
                        if ((rArg2 = IsVar(Riga.Arg2)) != 0)
                            rBent = 0;
                        else if (IsReg(Riga.Arg2, ref localRegAddr, ref localEType) != 0)
                        {
                            rArg2 = localRegAddr;
                            rBent = 128;
                        }
                        else
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento2DellaFunzioneNonECorretto, utrow);
                            rAborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        // NULL means no jump target: bit 6 stays clear and the address field is 0.
                        // A label that is found sets bit 6 (0x40) and supplies its word address.
                        if (Riga.Arg3.CompareTo("NULL") != 0)
                        {
                            if (Find_Label(Riga.Arg3, localString, localLA, localLabelCount, ref localLabelAddr) == 0)
                            {
                                localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.Label + " " + Riga.Arg3 + " " + ResourceTranslation.NonTrovata, utrow);
                                if (localResult.ErrorCount > MAX_ERR)
                                {
                                    localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                    return localResult;
                                }
                            }
                            else
                                rArg3 = 0x40;
                        }
                        else
                        {
                            rArg3 = 0;
                            localLabelAddr = 0;
                        }

                        if (rAborted == 0)
                        {
                            // The flags and Arg1 share one byte. For a register Arg2, a found
                            // label and Arg1 = 5: 0x80 | 0x40 | 5 = 0xC5.
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X2}{3:X4}{4:X4}                                            :   {5,-10}{6,-10}{7},{8},{9}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), rBent | rArg3 | rArg1, rArg2 & 0xFFFF, localLabelAddr & 0xFFFF, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2, Riga.Arg3), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 3;
                        }

                        break;





                    // Takes a condition and a target label. It is written as the opcode, the
                    // condition nibble, a 0 nibble, and the label's 4-digit word address.
                    case 6:


                        if (Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if ((localCond = IsCond(Riga.Arg1, local_Istr.Parametro_1)) == 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LaCondizioneIndicataNonEValida, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (Find_Label(Riga.Arg2, localString, localLA, localLabelCount, ref localLabelAddr) == 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.Label + " " + Riga.Arg2 + " " + ResourceTranslation.NonTrovata, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }
                        localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X1}0{3:X4}                                                :   {4,-10}{5,-10}{6},{7}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localCond & 0xf, localLabelAddr, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2), LocRiga.ToString(), i, utrow);
                        prgRow = prgRow + 2;

                        break;

                    // Takes no operands and is one word with 00 as its second byte.
                    case 7:
                        if (Riga.Arg1 != "" || Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LIstruzioneNonRichiedeArgomenti, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }
                        localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}00                                                    :   {2,-10}{3,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), Riga.Label, Riga.Opcode), LocRiga.ToString(), i, utrow);
                        prgRow++;
                        break;

                    // Takes one decimal number from -128 to 127, written as its low byte, so -1
                    // becomes FF.
                    case 8:
                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (IsNum(Riga.Arg1, ref localNumber) == 0)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomentoDeveEssereNumerico, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (localNumber > 127)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ValoreArgomentoTroppoGrande, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (localNumber < -128)
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ValoreArgomentoTroppoPiccolo, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X2}                                                    :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localNumber & 0xFF, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                        prgRow++;
                        break;

                    // Accepts only + or -, encoded as 00 and 01.
                    case 9:

                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }

                        if (Riga.Arg1 != "+" && Riga.Arg1 != "-")
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomentoPuoEssereSoloPiuOMeno, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                            break;
                        }


                        int localIstFirmate = 0;
                        if (Riga.Arg1 == "-")
                            localIstFirmate = 1;
                        localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X2}                                                    :   {3,-10}{4,-10}{5,-10}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), localIstFirmate, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                        prgRow++;
                        break;

                    // Arg1 may be a variable (0), a register (1), an M-prefixed address (3) or a
                    // number (2); Arg2 may be any of these except a number. The kind nibble comes
                    // after a 0 nibble. A numeric Arg1 widens to eight digits and four words.
                    // iarg2 is the variable declared in case 4, since all switch sections share
                    // one scope.
                    case 10:
                        int iArg1Type = 0;
                        int iArg2Type = 0;
                        int iarg1 = 0;
                        iarg2 = 0;
                        int iAborted = 0;

                        if ((iarg1 = IsVar(Riga.Arg1)) != 0)
                            iArg1Type = 0;
                        else if (IsReg(Riga.Arg1, ref localRegAddr, ref localEType) != 0)
                        {
                            iarg1 = localRegAddr;
                            iArg1Type = 1;
                        }
                        else if (IsModReg(Riga.Arg1, ref localRegAddr) != 0)
                        {
                            iarg1 = localRegAddr;
                            iArg1Type = 3;
                        }
                        else if (IsNum(Riga.Arg1, ref iarg1) != 0)
                            iArg1Type = 2;
                        else
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento1DellaFunzioneNonECorretto, utrow);
                            iAborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        if ((iarg2 = IsVar(Riga.Arg2)) != 0)
                            iArg2Type = 0;
                        else if (IsReg(Riga.Arg2, ref localRegAddr, ref localEType) != 0)
                        {
                            iarg2 = localRegAddr;
                            iArg2Type = 1;
                        }
                        else if (IsModReg(Riga.Arg2, ref localRegAddr) != 0)
                        {
                            iarg2 = localRegAddr;
                            iArg2Type = 3;
                        }
                        else
                        {
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.LArgomento2DellaFunzioneNonECorretto, utrow);
                            iAborted++;
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }

                        if (iAborted == 0)
                        {
                            if (iArg1Type != 2)
                            {
                                localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}0{2:X1}{3:X4}{4:X4}                                            :   {5,-10}{6,-10}{7},{8}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), ((iArg1Type & 3) << 2) | (iArg2Type & 3), iarg1 & 0xFFFF, iarg2 & 0xFFFF, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2), LocRiga.ToString(), i, utrow);
                                prgRow = prgRow + 3;
                            }
                            else
                            {
                                localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}0{2:X1}{3:X8}{4:X4}                                        :   {5,-10}{6,-10}{7},{8}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), ((iArg1Type & 3) << 2) | (iArg2Type & 3), iarg1, iarg2 & 0xFFFF, Riga.Label, Riga.Opcode, Riga.Arg1, Riga.Arg2), LocRiga.ToString(), i, utrow);
                                prgRow = prgRow + 4;
                            }
                        }
                        break;

                    // Takes an optional label, and rarg2 acts as the error flag. With no Arg1 the
                    // code is 00 then 0000; with a found label it is 01 then the label's word
                    // address.
                    case 11:
                        int rarg1 = 0;
                        int rarg2 = 0;

                        if (Riga.Arg2 != "" || Riga.Arg3 != "")
                        {
                            rarg2 = 1;
                            localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.TroppiArgomentiPerLIstruzione, utrow);
                            if (localResult.ErrorCount > MAX_ERR)
                            {
                                localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                return localResult;
                            }
                        }
                        else if (Riga.Arg1 == "")
                        {
                            rarg2 = 0;
                            localLabelAddr = 0;
                            rarg1 = 0;
                        }
                        else
                        {
                            if (Find_Label(Riga.Arg1, localString, localLA, localLabelCount, ref localLabelAddr) == 0)
                            {
                                rarg2 = 1;
                                localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.Label + " " + Riga.Arg1 + " " + ResourceTranslation.NonTrovata, utrow);
                                if (localResult.ErrorCount > MAX_ERR)
                                {
                                    localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                                    return localResult;
                                }
                            }
                            else
                                rarg1 = 1;
                        }

                        if (rarg2 == 0)
                        {
                            localResult.AddCompiledLine(String.Format("P{0:X4}  {1:X2}{2:X2}{3:X4}                                                :   {4,-10}{5,-10}{6}", prgRow, int.Parse(local_Istr.Codice.Remove(0, 2), System.Globalization.NumberStyles.HexNumber), rarg1 & 0xff, localLabelAddr, Riga.Label, Riga.Opcode, Riga.Arg1), LocRiga.ToString(), i, utrow);
                            prgRow = prgRow + 2;
                        }
                        break;

                    // Instruction types outside 1 to 11 are reported as syntax errors.
                    default:
                        localResult.AddError(ResourceTranslation.Riga + $"{utrow}" + " " + ResourceTranslation.ErroreDiSintassi, utrow);
                        if (localResult.ErrorCount > MAX_ERR)
                        {
                            localResult.AddError(ResourceTranslation.ErroriMassimiRaggiunti, utrow);
                            return localResult;
                        }
                        break;
                }
            }

        }

        if (localResult.Correct)
            localResult.AddText(ResourceTranslation.SezionePROGOK);
        return localResult;
    }

    /// <summary>
    /// Handles the optional &lt;VAR&gt; section. Each indented line "Vn value" or "Wn value"
    /// becomes a preset line holding a word address and an 8-digit hex value. A line starting with
    /// a letter is read as a label by Split_Riga and rejected, as is any second or third argument.
    /// The first bad line ends the pass.
    /// </summary>
    private static CompilerResult Compiler_VAR(string[] sourceLines)
    {
        var localResult = new CompilerResult();

        Def_Riga Riga = new Def_Riga("");

        int srcRow = 0;
        int flag = 0;
        int localInt = 0;

        foreach (string riga in sourceLines)
        {
            srcRow++;
            flag = Check_Sect(riga.ToString(), "<VAR>");
            if (flag >= 2)
                break;
        }

        if (flag == 3)
        {
            localResult.AddError(ResourceTranslation.LaDefinizioneVARPuoEssereSeguitaSoloDaUnCommento, srcRow);
            return localResult;
        }

        if (flag != 2)
        {
            localResult.AddText(ResourceTranslation.SezioneVARNonPresenteOK);
            return localResult;
        }

        for (int i = srcRow; i < sourceLines.Length; i++)
        {
            var LocRiga = sourceLines[i];

            flag = Check_Sect(LocRiga, "<VAR>");
            if (flag != 0)
                break;

            Split_Riga(LocRiga, ref Riga);

            if (Riga.Label != "" || Riga.Arg2 != "" || Riga.Arg3 != "")
            {
                localResult.AddError(ResourceTranslation.ErroreLaSezioneVARNonEInFormatoCorretto, srcRow);
                return localResult;
            }

            if (Riga.Opcode != "")
            {
                int local_d0 = 0;
                String local_Var = "0000";
                String local_Val = "00000000";
                if ((local_d0 = IsVar(Riga.Opcode)) == 0)
                {
                    localResult.AddError(ResourceTranslation.ErroreLaSezioneVARNonEInFormatoCorretto, i);
                    return localResult;
                }

                // Each variable takes two words: V1 gives 0000 and V128 gives 00FE. W values from
                // IsVar start at 256, so W1 gives 01FE and W128 gives 02FC. BuildFromBin rebases
                // these to 0000..00FE.
                local_Var = String.Format("{0:X4}", (local_d0 - 1) * 2);
                int local_d1 = 0;
                // The value must be decimal. It is written as eight hex digits, with negative
                // numbers in two's complement.
                if (IsNum(Riga.Arg1, ref local_d1) != 0)
                {
                    local_Val = String.Format("{0:X8}", local_d1);
                }
                else
                {
                    localResult.AddError(ResourceTranslation.ErroreLaSezioneVARNonEInFormatoCorretto, i);
                    return localResult;
                }
                string vType = "V";
                // IsVar returns 256 or more only for W names, so this prefix matches the variable
                // kind.
                if (local_d0 > 255)
                    vType = "W";
                localResult.AddCompiledLine(String.Format("{0}{1}  {2}                                                :   " + ResourceTranslation.AreaDiMemoriaPresetVariabili, vType, local_Var, local_Val), LocRiga.ToString(), i);
                localInt++;
            }
        }

        localResult.AddText(ResourceTranslation.SezioneVAROK);
        return localResult;
    }

    /// <summary>
    /// Moves Pos past spaces and tabs. Returns 1 when the end of the string is reached, and 0 when
    /// Pos rests on any other character.
    /// </summary>
    private static int No_Space(ref string stringa, ref int Pos)
    {
        while (true)
        {
            if (Pos >= stringa.Length)
                return 1;
            if (stringa.Substring(Pos, 1) != " " && stringa.Substring(Pos, 1) != "\t")
                break;
            ++Pos;
        }
        return 0;
    }

    /// <summary>
    /// Copies one word from Pos into stringa1. It stops at a character of code 32 or less or at a
    /// comma, and consumes that comma. Double quotes switch quoting on and off, are not copied, and
    /// let blanks, commas, ';' and '*' through. It returns 1 at the end of the string or at an
    /// unquoted ';' or '*', keeping what was read, so "V1;note" still gives "V1".
    /// </summary>
    private static int Get_Word(string stringa, ref string stringa1, ref int Pos)
    {
        int Ind_Quoted = 0;

        stringa1 = "";
        if (Pos >= stringa.Length)
            return 1;
        // By operator precedence this reads as (printable and not a comma) or inside quotes.
        while (System.Convert.ToByte(stringa[Pos]) > 32 && stringa.Substring(Pos, 1) != "," || Ind_Quoted != 0)
        {

            if (stringa.Substring(Pos, 1) == "\"")
            {
                if (Ind_Quoted != 0)
                    Ind_Quoted = 0;
                else
                    Ind_Quoted = 1;
            }
            else
            {
                if (stringa.Substring(Pos, 1) == ";" && Ind_Quoted == 0)
                    return 1;
                if (stringa.Substring(Pos, 1) == "*" && Ind_Quoted == 0)
                    return 1;
                stringa1 = stringa1 + stringa.Substring(Pos, 1);
            }

            ++Pos;
            if (Pos >= stringa.Length)
                return 1;
        }
        if (stringa.Substring(Pos, 1) == ",")
            ++Pos;
        return 0;
    }

    /// <summary>
    /// Sorts a line for the section scans. It returns 2 for the given header alone or followed by a
    /// ';' comment, 3 for the header followed by other text, 1 for any other line starting with
    /// '&lt;', and 0 otherwise. Leading blanks and case are ignored.
    /// </summary>
    private static int Check_Sect(string stringa, string Sect)
    {
        int status = 0;
        stringa = stringa.ToUpper(new System.Globalization.CultureInfo("en-US")).TrimStart();

        if (stringa.StartsWith(Sect))
        {
            // TrimStart with a char array removes any leading run of the header's characters, not
            // just one copy of the header.
            stringa = stringa.TrimStart(Sect.ToCharArray()); // tolgo dal comando di sezione
            stringa = stringa.Trim(); // tolgo gli spazi
            if (stringa != "" && !stringa.StartsWith(";"))
                status = 3; // sono altri dati a parte un commento dopo la sezione: errore
            else
                status = 2; // ho trovato la sezione
        }
        else if (stringa.StartsWith("<"))
            status = 1;
        return status;
    }

    /// <summary>
    /// Fills LocRiga from one line. A label is read only when the line starts with a letter;
    /// otherwise the opcode and up to three arguments, each separated by blanks or a comma, are
    /// read. A VROW marker fills only VRow. Returns 0 when the line or a comment ends, and -1 if a
    /// fifth word follows; callers here ignore the result.
    /// </summary>
    private static int Split_Riga(string stringa, ref Def_Riga LocRiga)
    {
        int Pos = 0;
        string localString = "";

        LocRiga.Label = "";
        LocRiga.Opcode = "";
        LocRiga.Arg1 = "";
        LocRiga.Arg2 = "";
        LocRiga.Arg3 = "";
        LocRiga.VRow = "";

        var LabelPattern = new Regex("^[A-Za-z]");

        // Labels must start in the first column; on an indented line the first word is the opcode.
        // If the line ends inside the label, parsing stops with only Label set.
        if (LabelPattern.IsMatch(stringa) && Get_Word(stringa, ref LocRiga.Label, ref Pos) != 0)
            return 0;


        // Tested after the label check, which a marker never passes because it starts with '*'.
        // For "*-----<VROW 12>-----" the trims leave "VROW 12".
        if (stringa.StartsWith("*-----<VROW"))
        {
            LocRiga.VRow = stringa.TrimStart(['*', '-', '<']);
            // remove trailing spaces first so we can remove the rest
            LocRiga.VRow = LocRiga.VRow.TrimEnd();
            LocRiga.VRow = LocRiga.VRow.TrimEnd(['>', '-']);
            return 0;
        }

        if (No_Space(ref stringa, ref Pos) != 0)
            return 0;
        if (Get_Word(stringa, ref LocRiga.Opcode, ref Pos) != 0)
            return 0;
        if (No_Space(ref stringa, ref Pos) != 0)
            return 0;
        if (Get_Word(stringa, ref LocRiga.Arg1, ref Pos) != 0)
            return 0;
        if (No_Space(ref stringa, ref Pos) != 0)
            return 0;
        if (Get_Word(stringa, ref LocRiga.Arg2, ref Pos) != 0)
            return 0;
        if (No_Space(ref stringa, ref Pos) != 0)
            return 0;
        if (Get_Word(stringa, ref LocRiga.Arg3, ref Pos) != 0)
            return 0;
        if (No_Space(ref stringa, ref Pos) != 0)
            return 0;
        if (Get_Word(stringa, ref localString, ref Pos) != 0)
            return 0;
        if (localString.Length != 0)
            return -1;
        return 0;
    }

    /// <summary>
    /// Accepts V or W followed by a decimal from 1 to 128. Returns the number itself for V (1..128)
    /// and 255 plus the number for W (256..383), so one int gives both the kind and the index. 0
    /// means the text is not a variable.
    /// </summary>
    private static int IsVar(string stringa)
    {
        stringa = stringa.ToUpper(new System.Globalization.CultureInfo("en-US")).Trim();
        if (stringa.Length < 2)
            return 0;

        var isV = stringa.StartsWith("V");
        var isW = stringa.StartsWith("W");
        if (!isV && !isW)
            return 0;

        stringa = stringa.Remove(0, 1);
        if (!int.TryParse(stringa, out var varNumber))
            return 0;

        if (varNumber < 1 || varNumber > 128)
            return 0;

        // if V
        if (isV)
            return varNumber;
        // if W
        if (isW)
            return 255 + varNumber;
        return 0;
    }

    /// <summary>
    /// Parses a decimal integer into Number and returns 1, or returns 0. Values above int.MaxValue
    /// that fit a uint wrap to negative: 3000000000 becomes -1294967296. This accepts the full
    /// unsigned 32-bit range.
    /// </summary>
    private static int IsNum(string stringa, ref int Number)
    {
        stringa = stringa.ToUpper(new System.Globalization.CultureInfo("en-US")).Trim();
        if (stringa.Length == 0)
            return 0;
        if (!int.TryParse(stringa, out Number))
        {
            if (!uint.TryParse(stringa, out uint unNumber))
                return 0;

            var number = System.Convert.ToInt64(stringa);
            Number = (int)number;
        }

        return 1;
    }

    /// <summary>
    /// Looks up a register name on the axis currently selected in the project. On success it
    /// returns 1 with the register's Modbus address and data format. It returns 0 when no axis is
    /// selected or the name is unknown, so the result depends on project state at compile time.
    /// </summary>
    private static int IsReg(string stringa, ref Int32 Addr_mdb, ref Register.EnumDataType Formato)
    {
        stringa = stringa.ToUpper(new System.Globalization.CultureInfo("en-US")).Trim();
        var singleAxis = ProgramData.Progetto.GetAxisSelected();
        var reg = singleAxis?.GetRegister(stringa, false);
        if (singleAxis != null && reg != null)
        {
            Addr_mdb = reg.Online.IdMbAddr;
            Formato = reg.FormatoDato;
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Accepts M followed by a decimal address no greater than 65535, and returns 1 with that
    /// address.
    /// </summary>
    private static int IsModReg(string stringa, ref Int32 Addr_mdb)
    {
        int localNumber = 0;
        stringa = stringa.ToUpper(new System.Globalization.CultureInfo("en-US")).Trim();
        if (!stringa.StartsWith("M")) return 0;
        if (stringa.Length < 2) return 0;
        stringa = stringa.Remove(0, 1);
        if (!int.TryParse(stringa, out localNumber)) return 0;
        if (localNumber > 65535) return 0;
        Addr_mdb = localNumber;
        return 1;
    }

    /// <summary>
    /// Walks Lista_Par one character at a time, building a token until a comma or the end of the
    /// list. Each finished token raises the count, and a token equal to Par stops the loop. For the
    /// list "EQ,NE,GT" and Par "NE", the second token matches and the result is 2.
    /// </summary>
    private static int IsCond(String Par, String Lista_Par)
    {
        String local_Stringa = "";
        int local_count = 0;
        int local_res = 0;

        Par = Par.Trim();
        Lista_Par = Lista_Par.Trim();

        do
        {

            // local_count runs one past the last character. The test fails there, so the final
            // token is compared too.
            if (local_count < Lista_Par.Length && Lista_Par.Substring(local_count, 1) != ",")
                local_Stringa = local_Stringa + Lista_Par.Substring(local_count, 1);
            else
            {
                local_res++;
                if (local_Stringa == Par)
                {
                    break;
                }
                local_Stringa = "";
            }
            ++local_count;
        }
        while (local_count <= Lista_Par.Length);
        // Without a match, the last token stays in local_Stringa; this turns the count back to 0.
        if (local_Stringa != Par)
            local_res = 0;
        return local_res;
    }

    /// <summary>
    /// Linear search of the first Num_label entries. The loop does not stop at a match, so for a
    /// repeated name the last entry wins. Lab_address is left unchanged when nothing matches.
    /// </summary>
    private static int Find_Label(string stringa, string[] Simb_table, int[] Addr_table, int Num_label, ref int Lab_address)
    {
        int local_Find_Label = 0;
        for (int i = 0; i < Num_label; i++)
        {
            if (stringa == Simb_table[i])
            {
                Lab_address = Addr_table[i];
                local_Find_Label = 1;
            }
        }
        return local_Find_Label;
    }

    // Build map: source line index -> visual row number from nearest preceding VROW
    private static List<VRow> BuildVRowMap(string[] sourceLines)
    {
        // For each marker line (the prefix with a trailing space), records its 0-based line index
        // and the decimal number formed by all the digits on that line. "*-----<VROW 12>-----"
        // gives 12; digits anywhere else on the line are joined on too.
        List<VRow> Mappa = new List<VRow>();
        var ProgRow = 0; // Per ogni riga salvo la riga nel programma

        foreach (var LocRiga in sourceLines)
        {
            var line = LocRiga.ToString().ToUpper(new System.Globalization.CultureInfo("en-US")).TrimStart();
            if (line.StartsWith("*-----<VROW "))
            {
                VRow NewRow = new VRow();
                NewRow.PrgRow = ProgRow;
                var utrow = 0;
                char[] local_Stringa = line.ToCharArray();
                for (int j = 0; j < line.Length; j++)
                    if (char.IsDigit(local_Stringa[j]))
                        utrow = (utrow * 10) + (local_Stringa[j] - '0');
                NewRow.VisRow = utrow;
                Mappa.Add(NewRow);
            }

            ProgRow++;
        }
        return Mappa;
    }

    // Find the source row index in the mapped visual editor for a given 0-based source line index.
    // For text programs, simply returns the source index.
    private static int Find_Source_Row_Index(List<VRow> MappaVRow, int Row_src, int TipoPrg)
    {

        // Scans the markers from last to first and returns the VisRow of the nearest marker at or
        // before Row_src. If the line comes before every marker, the loop ends on the first entry
        // and that VisRow is returned. With no markers the result is 0.
        int utrow = 0;

        VRow Riga = new VRow();

        if (TipoPrg == 0) // Programmazione Visuale
        {
            if (MappaVRow.Count < 1)
                utrow = 0;
            else
            {
                var MapCount = MappaVRow.Count - 1;
                for (int j = MapCount; j >= 0; j--)
                {
                    Riga = MappaVRow[j];
                    if (Row_src >= MappaVRow[j].PrgRow)
                    {
                        Riga = MappaVRow[j];
                        break;
                    }
                }

                utrow = Riga.VisRow;
            }
        }
        else //Programmazione Testo
        {
            // Text sources report 1-based line numbers.
            utrow = Row_src + 1;
        }

        return utrow;
    }
    /// <summary>
    /// Compiles and decodes a binary access to the programming area of the EvlaRo.
    /// </summary>
    /// <param name="binLines">An array of binary lines.</param>
    /// <returns>
    /// A tuple containing the decoded replayer data: the ModelId, the list of words integers of instructions,
    /// and two lists of shorts corresponding to user and worker variables for servoflow.
    /// </returns>
    public static (int? ModelId, short[] UserVariables, short[] WorkerVariables, short[] instructionList)
    BuildFromBin(string[] binLines)
    {
        // In the compressed path both variable areas stay null; only the instruction list is
        // filled.
        int? IndexerModel = null;
        short[]? AreaDiMemoriaV = null;
        short[]? AreaDiMemoriaW = null;
        List<short> MemoriaIstruzioni = [];

        // it's an compressed version
        if (binLines.Count() > 0 && binLines.First().StartsWith("::::"))
            MemoriaIstruzioni = BuildFromBinCompressed(binLines);
        else
        {
            List<string> indexerRow = [];
            List<string> VVarRow = [];
            List<string> WVarRow = [];
            List<string> ProgRow = [];

            // plain text version
            foreach (var row in binLines)
            {
                // Lines are sorted by their first letter and the letter is dropped, so the offsets
                // below count from the 4-digit address. Listing lines that start with spaces, such
                // as VROW comments, go into no list.
                if (row.StartsWith("I")) indexerRow.Add(row.Substring(1));
                if (row.StartsWith("V")) VVarRow.Add(row.Substring(1));
                if (row.StartsWith("W")) WVarRow.Add(row.Substring(1));
                if (row.StartsWith("P")) ProgRow.Add(row.Substring(1));
            }

            // try find indexer id
            if (indexerRow.Count > 0)
            {
                try
                {
                    // Eight characters from offset 6 hold the 4-digit id plus padding; trimming
                    // leaves the hex id written by Compiler_INDEXER. A parse failure shows an
                    // error box and leaves the model null.
                    IndexerModel = Convert.ToInt32(indexerRow[0].Substring(6, 8).Trim(), 16);
                }
                catch (Exception)
                {
                    RJMessageBox.ShowError("Error parsing Indexer model in the binary file");
                }
            }

            AreaDiMemoriaV = new short[256];
            foreach (var row in VVarRow)
            {
                // The address is the word offset written by Compiler_VAR, e.g. 0002 for V2. The
                // 8-digit value starts at offset 6.
                var addr_mdb = Convert.ToUInt16(row.Substring(0, 4), 16);

                int read_number = Convert.ToInt32(row.Substring(6, 8), 16);
                short[] locNumber = new short[2];
                // Splits the 32-bit value into two words in the word order of the communication
                // settings: low word first for IntelFormat_LSW, high word first otherwise. For
                // example, 0x00012345 gives {0x2345, 0x0001} in LSW mode.
                if (ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() ==
                      ModBusGARDENIA.Mode32Bit.IntelFormat_LSW)
                {
                    locNumber[0] = (short)((read_number) & 0xFFFF);
                    locNumber[1] = (short)(read_number >> 16);
                }
                else
                {
                    locNumber[1] = (short)((read_number) & 0xFFFF);
                    locNumber[0] = (short)(read_number >> 16);
                }

                AreaDiMemoriaV[(int)addr_mdb] = locNumber[0];
                AreaDiMemoriaV[addr_mdb + 1] = locNumber[1];
            }

            AreaDiMemoriaW = new short[256];
            foreach (var row in WVarRow)
            {
                var addr_mdb = Convert.ToUInt16(row.Substring(0, 4), 16);
                // W addresses start at 0x1FE for W1. Halving, subtracting 255 and doubling maps
                // them onto 0..254: 0x1FE gives 255, then 0, then 0.
                addr_mdb = (ushort)((((addr_mdb / 2) - 255) * 2));

                var read_number = Convert.ToInt32(row.Substring(6, 8), 16);

                short[] locNumber = new short[2];
                if (ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() ==
                    ModBusGARDENIA.Mode32Bit.IntelFormat_LSW)
                {
                    locNumber[0] = (short)((read_number) & 0xFFFF);
                    locNumber[1] = (short)(read_number >> 16);
                }
                else
                {
                    locNumber[1] = (short)((read_number) & 0xFFFF);
                    locNumber[0] = (short)(read_number >> 16);
                }

                AreaDiMemoriaW[(int)addr_mdb] = locNumber[0];
                AreaDiMemoriaW[addr_mdb + 1] = locNumber[1];
            }

            foreach (var row in ProgRow)
            {
                var Row = Convert.ToUInt16(row.Substring(0, 4), 16);

                // Sixteen characters from offset 6 cover the longest code field, and trimming
                // drops the padding. Each 4-digit group becomes one short, and values above 7FFF
                // come out negative, e.g. FFFF as -1.
                var rowTmp = row.Substring(6, 16).Trim();
                while (rowTmp.Length > 0)
                {
                    var code = rowTmp.Substring(0, 4);
                    if (code != "")
                    {
                        var locnumber = Convert.ToInt16(code, 16);
                        MemoriaIstruzioni.Add(locnumber);
                    }
                    rowTmp = rowTmp.Substring(4, rowTmp.Length - 4);
                }
            }
        }

        return
        (
            IndexerModel,
            AreaDiMemoriaV,
            AreaDiMemoriaW,
            MemoriaIstruzioni.ToArray()
        );
    }

    /// <summary>
    /// Extracts the instruction code for a compressed hexdump format.
    /// </summary>
    /// <param name="binLines">Array of lines in the hex dump (when the row starts with ::::).</param>
    /// <returns>A list of short containing the replayer instructions.</returns>
    private static List<short> BuildFromBinCompressed(string[] binLines)
    {
        // Joins all lines, strips colons, CR and LF, and splits on single spaces; each token is
        // parsed as a 16-bit hex word. Lines are joined with no separator, so the last token of
        // one line stays apart from the first of the next only if a space in the text separates
        // them.
        List<short> MemoriaIstruzioni = [];
        // when it's terminated by \n but also by \r, we can get line empty on split that should be avoided on conversion
        var row = 0;
        foreach (var vals in string.Join("", binLines).Replace(":", "").Replace("\r", "").Replace("\n", "").Trim().Split(" "))
        {
            var code = Convert.ToInt16(vals, 16);
            MemoriaIstruzioni.Add(code);
            ++row;
        }

        return MemoriaIstruzioni;
    }

    /// <summary>
    /// Calculates the progamming area checksum.
    /// </summary>
    /// <param name="ProgData">The program array of bytes.</param>
    /// <returns>The program checksum.</returns>
    public static UInt16 CalculateProgramCheckSum(Int16[] ProgData)
    {
        // Adds both bytes of every word into a 16-bit sum that wraps on overflow, counting a zero
        // byte as 1. Byte order follows BitConverter's platform endianness. On a little-endian
        // machine the word 0x0100 adds 1 for its zero low byte and 1 for its high byte, so an
        // array holding only it gives 0x8002.
        var checksum = (UInt16)0x0000;
        foreach (var item in ProgData)
        {
            var byte1 = BitConverter.GetBytes(item)[0];
            if (byte1 == 0) checksum++;
            else checksum += byte1;
            var byte2 = BitConverter.GetBytes(item)[1];
            if (byte2 == 0) checksum++;
            else checksum += byte2;
        }

        // Setting bit 15 means the result is never below 0x8000, even for an empty array.
        checksum |= 0x8000;
        return checksum;
    }
}
