namespace WelroBex
{
    /// <summary>
    /// Classe che definisce le modalità di homing supportate
    /// </summary>
    public class AxisHomeDefinition
    {
        /// <summary>
        /// Metodo statico il quale restituisce la descrizione in base alla modalità di homing inserita come parametro
        /// </summary>
        /// <param name="mode">Modalità di homing dalla quale ottenere la descrizione</param>
        /// <see cref="AxisHomeDefinition.EnumHomeModes"/>
        public static string GetHomingDescription(EnumHomeModes mode)
        {
            // Numeric values are explicit and not contiguous (-16 to 0, then 35 and 37), so
            // renumbering changes what a stored value means. Any other value cast to
            // EnumHomeModes, e.g. 1 or 36, reaches the default branch instead of throwing.
            switch (mode)
            {
                // Each member needs its own case. A member added to EnumHomeModes without one
                // still compiles and is reported as Sconosciuto.
                case EnumHomeModes.FLS_e_TOP_Ecoder_Motore_Direzione_Positiva:
                    return ResourceTranslationModel.AvantiSuFLSETOP;
                case EnumHomeModes.FLS_e_TOP_Ecoder_Motore_Direzione_Negativa:
                    return ResourceTranslationModel.IndietroSuFLSETOP;
                case EnumHomeModes.FLS_Direzione_positiva:
                    return ResourceTranslationModel.AvantiSuFLS;
                case EnumHomeModes.FLS_Direzione_Engativa:
                    return ResourceTranslationModel.IndietroSuFLS;
                case EnumHomeModes.Battuta_Avanti_e_TOP_Ecoder:
                    return ResourceTranslationModel.InBattutaAvantiTOP;
                case EnumHomeModes.Battuta_Indietro_e_TOP_Ecoder:
                    return ResourceTranslationModel.InBattutaIndietroTOP;
                case EnumHomeModes.Battuta_Avanti:
                    return ResourceTranslationModel.InBattutaAvanti;
                case EnumHomeModes.Battuta_Indietro:
                    return ResourceTranslationModel.InBattutaIndietro;
                case EnumHomeModes.Battuta_Avanti_e_Misura_Asse:
                    return ResourceTranslationModel.InBattutaAvantiMisuraAsse;
                case EnumHomeModes.Battuta_Indietro_e_Misura_Asse:
                    return ResourceTranslationModel.InBattutaIndietroMisuraAsse;
                case EnumHomeModes.TOP_Encoder_Direzione_Positiva:
                    return ResourceTranslationModel.AvantiSuTOP;
                case EnumHomeModes.TOP_Encoder_Direzione_Negativa:
                    return ResourceTranslationModel.IndietroSuTOP;
                case EnumHomeModes.BLS_e_TOP_Encoder_Motore_Direzione_Positiva:
                    return ResourceTranslationModel.AvantiSuBLSETOP;
                case EnumHomeModes.BLS_e_TOP_Encoder_Motore_Direzione_Negativa:
                    return ResourceTranslationModel.IndietroSuBLSETOP;
                case EnumHomeModes.BLS_Direzione_Positiva:
                    return ResourceTranslationModel.AvantiSuBLS;
                case EnumHomeModes.BLS_Direzione_Negativa:
                    return ResourceTranslationModel.IndietroSuBLS;
                // An uninitialised EnumHomeModes is 0, which is Sul_Posto, so it gets
                // SulPostoSenzaMovimenti rather than Sconosciuto.
                case EnumHomeModes.Sul_Posto:
                    return ResourceTranslationModel.SulPostoSenzaMovimenti;
                // 35 and 37 share the same summary in the enum but map to separate resource
                // strings, so their texts can differ.
                case EnumHomeModes.Sul_Posto_CAN_DS402_per_Compatibilita_1:
                    return ResourceTranslationModel.SulPostoXCAN1;
                case EnumHomeModes.Sul_Posto_CAN_DS402_per_Compatibilita_2:
                    return ResourceTranslationModel.SulPostoXCAN2;
                // Sconosciuto is the only answer for unmapped values; no exception is raised.
                default:
                    return ResourceTranslationModel.Sconosciuto;
            }
        }

        /// <summary>
        /// Enumerativo di tutte le modalità di homing supportate
        /// </summary>
        public enum EnumHomeModes
        {
            /// <summary>
            /// Modalità di homing in avanti su interruttore FLS e Top Encoder Motore
            /// </summary>
            FLS_e_TOP_Ecoder_Motore_Direzione_Positiva = -16,
            /// <summary>
            /// Modalità di homing in indietro su interruttore FLS e Top Encoder Motore
            /// </summary>
            FLS_e_TOP_Ecoder_Motore_Direzione_Negativa = -15,
            /// <summary>
            /// Modalità di homing in avanti su interruttore FLS
            /// </summary>
            FLS_Direzione_positiva = -14,
            /// <summary>
            /// Modalità di homing in indietro su interruttore FLS
            /// </summary>
            FLS_Direzione_Engativa = -13,
            /// <summary>
            /// Modalità di homing in avanti in battuta su TOP Encoder
            /// </summary>
            Battuta_Avanti_e_TOP_Ecoder = -12,
            /// <summary>
            /// Modalità di homing in indietro in battuta su TOP Encoder
            /// </summary>
            Battuta_Indietro_e_TOP_Ecoder = -11,
            /// <summary>
            /// Modalità di homing in avanti in battuta
            /// </summary>
            Battuta_Avanti = -10,
            /// <summary>
            /// Modalità di homing in indietro in battuta
            /// </summary>
            Battuta_Indietro = -9,
            /// <summary>
            /// Modalità di homing in avanti in battura e misura l'asse
            /// </summary>
            Battuta_Avanti_e_Misura_Asse = -8,
            /// <summary>
            /// Modalità di homing in indietro in battuta e misura l'asse
            /// </summary>
            Battuta_Indietro_e_Misura_Asse = -7,
            /// <summary>
            /// Modalità di homing in avanti per raggiungere il TOP Encoder
            /// </summary>
            TOP_Encoder_Direzione_Positiva = -6,
            /// <summary>
            /// Modalità di homing in indietro per raggiungere il TOP Encoder
            /// </summary>
            TOP_Encoder_Direzione_Negativa = -5,
            /// <summary>
            /// Modalità di homing in avanti su BLS e TOP Encoder Motore
            /// </summary>
            BLS_e_TOP_Encoder_Motore_Direzione_Positiva = -4,
            /// <summary>
            /// Modalità di homing in indietro su BLS e TOP Encoder Motore
            /// </summary>
            BLS_e_TOP_Encoder_Motore_Direzione_Negativa = -3,
            /// <summary>
            /// Modalità di homing in avanti in BLS
            /// </summary>
            BLS_Direzione_Positiva = -2,
            /// <summary>
            /// Modalità di homing in indietro in BLS
            /// </summary>
            BLS_Direzione_Negativa = -1,
            /// <summary>
            /// Modalità di homing sul posto
            /// </summary>
            Sul_Posto = 0,
            /// <summary>
            /// Modalità di homing "Sul posto" per la compatibilità con CAN DS 402
            /// </summary>
            Sul_Posto_CAN_DS402_per_Compatibilita_1 = 35,
            /// <summary>
            /// Modalità di homing "Sul posto" per la compatibilità con CAN DS 402
            /// </summary>
            Sul_Posto_CAN_DS402_per_Compatibilita_2 = 37,
        }

    }
}
