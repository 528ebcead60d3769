using ModBusGARDENIA;

namespace WelroBex
{
    /// <summary>
    /// Definizioni delle modalità di avvio dell'asse
    /// </summary>
    public class AxisStartModeDefinition
    {

        /// <summary>
        /// Metodo statico che restituisce la descrizione sulla base della modalità di avvio inserita come parametro
        /// </summary>
        /// <param name="mode">Modalità di avvio dalla quale ottenere la descrizione</param>
        public static string GetStartModeDescription(EnumStartModes mode)
        {
            // EnumStartModes has no member with value 0, so default(EnumStartModes) or any value
            // other than 1, 2 or 3 takes the default branch and returns Sconosciuto.
            switch (mode)
            {
                // A member added to the enum without its own case is also reported as Sconosciuto.
                case EnumStartModes.LOAD_DRIVE_MODE:
                    return ResourceTranslationModel.CaricaRegistriEModoControllo;
                case EnumStartModes.ENABLE_DRIVE:
                    return ResourceTranslationModel.AbilitaIlDrive;
                case EnumStartModes.RUN_PROGRAM:
                    return ResourceTranslationModel.EseguiIlProgramma;
                default:
                    return ResourceTranslationModel.Sconosciuto;
            }
        }

        /// <summary>
        /// Enumerativo di tutte le modalità di avvio dell'asse
        /// </summary>
        public enum EnumStartModes
        {
            /// <summary>
            /// Si esegue il caricamento dei registri e la modalità di controllo del drive
            /// </summary>
            LOAD_DRIVE_MODE = 1,
            /// <summary>
            /// Si esegue il caricamento dei registri e l'abilitazione del drive
            /// </summary>
            ENABLE_DRIVE = 2,
            /// <summary>
            /// Si esegue il caricamento dei registri
            /// </summary>
            RUN_PROGRAM = 3
        }
    }
}
