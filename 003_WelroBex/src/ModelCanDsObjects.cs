/*
 * Builds an array of CAN registers from the sections of an EDS text file and then looks registers
 * up by ObjectId. LoadCANRegistersFromFileEDS makes two passes over the bracketed section headers:
 * the first counts them and the second fills the array. For each header it hands the lines that
 * follow to AssignInnerField, which passes them one at a time to AssignField to set properties by
 * key, and it then fills in SubNumber. OttieniCANobj searches the static CanSrcObj array, which
 * must hold registers before any lookup, for example the loader's result.
 */
using ModBusGARDENIA;
using System.Globalization;

namespace WelroBex
{
    /// <summary>
    /// Classe contenente i registri del motorino CAN 
    /// </summary>
    public class CanOpenObjects
    {
        /// <summary>
        /// Array contenente i registri del motorino CAN
        /// </summary>
        public static RegisterCAN[] CanSrcObj;

        /// <summary>
        /// Il metodo restituisce il registro CAN al giusto indice
        /// </summary>
        /// <param name="stCANobj">Stringa contenente l'ObjectId in esadecimale del registro da ottenere</param>
        /// <returns>Registro CAN</returns>
        /// <see cref="RegisterCAN"/>
        public RegisterCAN OttieniCANobj(string stCANobj)
        {
            // Returned when no ObjectId matches, so a miss gives an empty register rather than
            // null.
            RegisterCAN csoR = new RegisterCAN();

            // CanSrcObj is static and shared, and must be assigned before this runs. The search is
            // linear and the first match wins.
            foreach (RegisterCAN cso in CanSrcObj)
            {
                // The comparison ignores case, so "1018sub1" matches "1018SUB1". The fixed en-US
                // culture keeps the upper-casing the same whatever the machine's locale is.
                if (cso.ObjectId.ToUpper(new CultureInfo("en-US", false)) == stCANobj.ToUpper(new CultureInfo("en-US", false)))
                {
                    csoR = cso;
                    break;
                }
            }

            return csoR;
        }

        /// <summary>
        /// Il metodo carica i registri CAN dal file EDS
        /// </summary>
        /// <param name="path">Path del file EDS</param>
        /// <returns>Array contenente tutti registri CAN</returns>
        public static RegisterCAN[] LoadCANRegistersFromFileEDS(string path)
        {
            string openingBracket = "[";
            string closingBracket = "]";
            string stRecord;
            int nRecord = 0;
            int DicItem = 0;
            // The whole file is read once into memory. Both passes and AssignInnerField index into
            // this same array.
            string[] lines = System.IO.File.ReadAllLines(path);

            // This first pass only counts entries so the array can be sized exactly. Its test must
            // stay identical to the second pass, or the fill will overrun or leave null slots.
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith(openingBracket))
                {
                    // Drops the first and the last character of the header line, so "[1018sub2]"
                    // becomes "1018sub2". This assumes the line ends directly with ']'.
                    stRecord = lines[i].Substring(openingBracket.Length, lines[i].Length - closingBracket.Length - openingBracket.Length).Trim();
                    // Only the first character is parsed. "[1000]" gives 1 and is counted, while
                    // "[FileInfo]" fails to parse and gives 0. Sections whose name starts with the
                    // digit 0 are also skipped. TryParse resets nRecord to 0 on failure, so no
                    // value carries over from the previous header.
                    int.TryParse(stRecord.Substring(0, 1), out nRecord);

                    if (nRecord != 0)
                    {
                        DicItem++;
                    }
                }
            }


            RegisterCAN[] csos = new RegisterCAN[DicItem];
            int j = 0;

            for (int n = 0; n < lines.Length; n++)
            {
                if (lines[n].StartsWith(openingBracket))
                {
                    stRecord = lines[n].Substring(openingBracket.Length, lines[n].Length - closingBracket.Length - openingBracket.Length).Trim();
                    int.TryParse(stRecord.Substring(0, 1), out nRecord);

                    if (nRecord != 0)
                    {
                        csos[j] = new RegisterCAN();
                        csos[j].ObjectId = stRecord;
                        // The header's line index is passed so that fields are read from the lines
                        // right after it.
                        AssignInnerField(csos[j], lines, n);
                        j++;
                    }
                }
            }

            // An ObjectId longer than four characters is read as the "XXXXsubN" form, and the text
            // from position 7 becomes SubNumber. For example, "1018sub2" gives "2" and "1018sub10"
            // gives "10", overriding any SubNumber key. Four-character ids keep the SubNumber from
            // the file, or get "0" when the file gives none.
            foreach (RegisterCAN cso in csos)
            {
                if (cso.ObjectId.Length > 4)
                {
                    cso.SubNumber = cso.ObjectId.Substring(7);
                }
                else
                {
                    if(cso.SubNumber == null)
                    {
                        cso.SubNumber = "0";
                    }
                }
            }

            return csos;
        }

        /// <summary>
        /// Reads the key=value lines after the header at index ii, one per level. Reading stops at
        /// the end of the file, at the next '[' line, or at the first empty line. At most eight
        /// lines are assigned.
        /// </summary>
        private static void AssignInnerField(RegisterCAN cso, string[] lines, int ii)
        {
            int i = 1;
            if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
            {
                if (lines[ii + i].Length != 0)
                {
                    AssignField(cso, lines[ii + i]);
                    i++;

                    if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                    {
                        if (lines[ii + i].Length != 0)
                        {
                            AssignField(cso, lines[ii + i]);
                            i++;
                            // ObjectType is checked as exact text after only two lines have been
                            // read. It takes effect only when that key is among the first two
                            // lines and is written exactly "0x8" or "0x9". In that case one more
                            // line is assigned and reading ends, so such entries get at most three
                            // fields.
                            if (cso.ObjectType == "0x9" || cso.ObjectType == "0x8")
                            {
                                AssignField(cso, lines[ii + i]);
                            }
                            else
                            {
                                if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                {
                                    if (lines[ii + i].Length != 0)
                                    {
                                        AssignField(cso, lines[ii + i]);
                                        i++;

                                        if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                        {
                                            if (lines[ii + i].Length != 0)
                                            {
                                                AssignField(cso, lines[ii + i]);
                                                i++;

                                                if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                                {
                                                    if (lines[ii + i].Length != 0)
                                                    {
                                                        AssignField(cso, lines[ii + i]);
                                                        i++;

                                                        if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                                        {
                                                            if (lines[ii + i].Length != 0)
                                                            {
                                                                AssignField(cso, lines[ii + i]);
                                                                i++;

                                                                if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                                                {
                                                                    if (lines[ii + i].Length != 0)
                                                                    {
                                                                        AssignField(cso, lines[ii + i]);
                                                                        i++;

                                                                        if ((ii + i) < lines.Length && !lines[ii + i].StartsWith("["))
                                                                        {
                                                                            if (lines[ii + i].Length != 0)
                                                                            {
                                                                                // This is the eighth and last field. An exception
                                                                                // from it is swallowed, so the entry keeps the
                                                                                // fields already set, and any further lines in the
                                                                                // section are ignored.
                                                                                try
                                                                                {
                                                                                    AssignField(cso, lines[ii + i]);
                                                                                }
                                                                                catch
                                                                                {

                                                                                }
                                                                                i++;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Il metodo assegna al registro CAN il campo della riga EDS secondo la sua chiave
        /// </summary>
        /// <param name="cso">Registro CAN</param>
        /// <param name="line">Riga chiave=valore del file EDS</param>
        private static void AssignField(RegisterCAN cso, string line)
        {
            // The text after the first '=' becomes the value without trimming, so "DataType=
            // 0x0007" stores " 0x0007". With no '=', IndexOf returns -1, the value is the whole
            // line and the key is empty.
            string value = line.Substring(line.IndexOf('=') + 1);
            // The key is trimmed and upper-cased invariantly, so "ParameterName" and
            // "parametername" match the same case. Empty or unknown keys fall through and leave
            // the register unchanged. A repeated key overwrites the earlier value.
            switch (line.Substring(0, Math.Max(line.IndexOf('='), 0)).Trim().ToUpperInvariant())
            {
                case "PARAMETERNAME": cso.ParameterName = value; break;
                case "OBJECTTYPE": cso.ObjectType = value; break;
                case "SUBNUMBER": cso.SubNumber = value; break;
                case "DATATYPE": cso.DataType = value; break;
                case "ACCESSTYPE": cso.AccessType = value; break;
                case "DEFAULTVALUE": cso.DefaultValue = value; break;
                // Any value other than exactly "0" gives true, for example "1" or " 0".
                case "PDOMAPPING": cso.PDOMapping = value != "0"; break;
                case "LOWLIMIT": cso.LowLimit = value; break;
                case "HIGHLIMIT": cso.HighLimit = value; break;
            }
        }
    }
}
