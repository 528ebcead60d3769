/*
 * Turns alarm bit indices and disable-reason numbers into display text. Alarm names and
 * descriptions come from ResourceTranslationModel and depend on the drive motor type. Disable
 * reasons are fixed English strings shared by all drives. An unknown index gives an empty string,
 * except for disable reasons, which name the number in the text.
 */
namespace WelroBex
{
    using static WelroBex.DriveDefinition;

    public static class AllarmiMessaggi
    {
        /// <summary>
        /// SMD, DMD and BMD all use the same bit table, so a given bit gives the same text for all
        /// three. Any other motor type gives an empty string, whatever the bit.
        /// </summary>
        public static string GetMessaggioAllarme(int numeroBit, EnumDriveMotorType driveMotorType)
        {
            switch (driveMotorType)
            {
                case EnumDriveMotorType.SMD: return GetMessaggioSMD(numeroBit);
                case EnumDriveMotorType.DMD: return GetMessaggioSMD(numeroBit);
                case EnumDriveMotorType.BMD: return GetMessaggioSMD(numeroBit);
                default: return "";
            }
        }

        /// <summary>
        /// Maps bits 0 to 26 to their translated short alarm names. Bits 16 and 17 both return the
        /// Riservato text. A negative bit or one above 26 returns an empty string, so a caller
        /// looping over all 32 bits of a status word gets blanks for the unused high bits.
        /// </summary>
        private static string GetMessaggioSMD(int numeroBit)
        {
            switch (numeroBit)
            {
                case 0: return ResourceTranslationModel.OvercurrentHW;
                case 1: return ResourceTranslationModel.OvercurrentSW;
                case 2: return ResourceTranslationModel.I2T;
                case 3: return ResourceTranslationModel.ErroreDiPosizione;
                case 4: return ResourceTranslationModel.ErroreDiInseguimento;
                case 5: return ResourceTranslationModel.OverloadDigitalOutput;
                case 6: return ResourceTranslationModel.Sovratemperatura;
                case 7: return ResourceTranslationModel.Sovratensione;
                case 8: return ResourceTranslationModel.Sottotensione;
                case 9: return ResourceTranslationModel.ErroreFasaturaEncoderMotore;
                case 10: return ResourceTranslationModel.FaseADisconnessa;
                case 11: return ResourceTranslationModel.FaseBDisconnessa;
                case 12: return ResourceTranslationModel.TimeoutPosizionamento;
                case 13: return ResourceTranslationModel.ErroreHoming;
                case 14: return ResourceTranslationModel.EncoderInvertitoInSmartModeOClosedLoop;
                case 15: return ResourceTranslationModel.AnomaliaEncoder;
                case 16: return ResourceTranslationModel.Riservato;
                case 17: return ResourceTranslationModel.Riservato;
                case 18: return ResourceTranslationModel.MancanzaSyncCANopenOEtherCAT;
                case 19: return ResourceTranslationModel.AnomaliaSTOIngressiIncongruenti;
                case 20: return ResourceTranslationModel.AllarmeSottotensioneVLogic;
                case 21: return ResourceTranslationModel.AnomaliaSTOTestSuSSPAFallito;
                case 22: return ResourceTranslationModel.AnomaliaSTOTestSuSSPBFallito;
                case 23: return ResourceTranslationModel.AnomaliaOuputAzionamenoInSicurezza;
                case 24: return ResourceTranslationModel.AllarmeSuAsseCollegato;
                case 25: return ResourceTranslationModel.AllarmeInseguimentoSlave1;
                case 26: return ResourceTranslationModel.AllarmeInseguimentoSlave2;
                default: return "";
            }
        }

        /// <summary>
        /// Al momento questa lista è standard per tutti i drive.
        /// </summary>
        public static string GetMessaggioDisabilitazione(int numeroMessaggio)
        {
            // The texts are literals, not translation resources, so they show in English whatever
            // the UI language.
            switch (numeroMessaggio)
            {
                case 0: return "NONE";
                case 1: return "STO";
                case 2: return "ALARM ACTIVE";
                case 3: return "ALARM REACT";
                case 4: return "LOW VOLTAGE";
                case 5: return "ALREADY ENABLE";
                case 6: return "ENABLE REQ LOW";
                case 7: return "PHASING ERROR";
                case 8: return "CHECK PHASES OK";
                case 9: return "CHECK PHASES ERROR";
                case 10: return "DS402";
                case 11: return "MODBUS DRIVE";
                case 12: return "AUTOENABLE DISABLED";
                case 13: return "READOFFSET IN PROGRESS";
                case 14: return "NOT CONFIGURED";
                case 15: return "INTERNAL PROGRAM";
                case 16: return "USER PROGRAM";
                case 17: return "PROFIDRIVE";
                case 18: return "MODBUS";
                case 19: return "CHANGE ENCODER FEEDBACK";
                case 20: return "CHANGE MOTOR DIRECTION";
                // Numbers outside 0 to 20 are not empty: for example 25 gives "Undefined disable
                // message for bit 25", so an unmapped reason stays visible to the user.
                default: return "Undefined disable message for bit " + numeroMessaggio;
            }
        }

        /// <summary>
        /// Mirrors GetMessaggioAllarme: SMD, DMD and BMD share one description table, and any other
        /// motor type gives an empty string.
        /// </summary>
        public static string GetDescrizioneAllarme(int numeroBit, EnumDriveMotorType driveMotorType)
        {
            switch (driveMotorType)
            {
                case EnumDriveMotorType.SMD: return GetDescrizioneSMD(numeroBit);
                case EnumDriveMotorType.DMD: return GetDescrizioneSMD(numeroBit);
                case EnumDriveMotorType.BMD: return GetDescrizioneSMD(numeroBit);
                default: return "";
            }
        }

        /// <summary>
        /// Must follow the same bit order as GetMessaggioSMD so that a name and its description
        /// match. Reserved bits 16 and 17 return the same Riservato text used for the name, and
        /// out-of-range bits return an empty string.
        /// </summary>
        private static string GetDescrizioneSMD(int numeroBit)
        {
            switch (numeroBit)
            {
                case 0: return ResourceTranslationModel.OvercurrentHW_Descrizione;
                case 1: return ResourceTranslationModel.OvercurrentSW_Descrizione;
                case 2: return ResourceTranslationModel.I2T_Descrizione;
                case 3: return ResourceTranslationModel.ErroreDiPosizione_Descrizione;
                case 4: return ResourceTranslationModel.ErroreDiInseguimento_Descrizione;
                case 5: return ResourceTranslationModel.OverloadDigitalOutput_Descrizione;
                case 6: return ResourceTranslationModel.Sovratemperatura_Descrizione;
                case 7: return ResourceTranslationModel.Sovratensione_Descrizione;
                case 8: return ResourceTranslationModel.Sottotensione_Descrizione;
                case 9: return ResourceTranslationModel.ErroreFasaturaEncoderMotore_Descrizione;
                case 10: return ResourceTranslationModel.FaseADisconnessa_Descrizione;
                case 11: return ResourceTranslationModel.FaseBDisconnessa_Descrizione;
                case 12: return ResourceTranslationModel.TimeoutPosizionamento_Descrizione;
                // This bit's name comes from ErroreHoming, while its description comes from
                // HomingError_Descrizione.
                case 13: return ResourceTranslationModel.HomingError_Descrizione;
                case 14: return ResourceTranslationModel.EncoderInvertitoInSmartModeOClosedLoop_Descrizione;
                case 15: return ResourceTranslationModel.AnomaliaEncoder_Descrizione;
                case 16: return ResourceTranslationModel.Riservato;
                case 17: return ResourceTranslationModel.Riservato;
                case 18: return ResourceTranslationModel.MancanzaSyncCANopenOEtherCAT_Descrizione;
                case 19: return ResourceTranslationModel.AnomaliaSTOIngressiIncongruenti_Descrizione;
                case 20: return ResourceTranslationModel.AllarmeSottotensioneVLogic_Descrizione;
                case 21: return ResourceTranslationModel.AnomaliaSTOTestSuSSPAFallito_Descrizione;
                case 22: return ResourceTranslationModel.AnomaliaSTOTestSuSSPBFallito_Descrizione;
                case 23: return ResourceTranslationModel.AnomaliaOuputAzionamenoInSicurezza_Descrizione;
                case 24: return ResourceTranslationModel.AllarmeSuAsseCollegato_Descrizione;
                case 25: return ResourceTranslationModel.AllarmeInseguimentoSlave1_Descrizione;
                case 26: return ResourceTranslationModel.AllarmeInseguimentoSlave2_Descrizione;
                default: return "";
            }
        }
    }
}
