namespace EvlaRo
{
    public class FileExtensions
    {
        /// <summary>
        /// Each value includes the leading dot, matching the form Path.GetExtension returns.
        /// </summary>
        public const string ProgPrj  = ".scprj5";
        public const string ProgPrj4 = ".scprj";
        public const string ProgVis  = ".scpvx";            //add programm Visual code debug version
        public const string ProgTxt  = ".scsrc";            //add programm textual code debug version
        public const string ProgBin  = ".scbin";            //compile programm
        public const string FirmwareUpdate = ".scfwup";     //istruzion to update firmware
        public const string JalrevioUpdate = ".scantup";
    }
}
