/*
 * Builds one entry of a command history: a source, a command type and an integer parameter. Each
 * enum value is paired with a localized description, which the constructors look up once through
 * the two static switch methods. The texts come from ResourceTranslationModel, with fixed strings
 * for the unused command bits and the Sconosciuto text for any value that no case names. The
 * four-argument constructor also turns an elapsed time into a text stamp, so every value the entry
 * exposes is a plain property ready for display.
 */
using System;
using ModBusGARDENIA;
using ToolsGARDENIA;

namespace WelroBex
{
    public class ComandoStorico
    {
        /// <summary>
        /// Leaves every property at its default: both enums at 0 (INTERNAL_PROGRAM and NONE), the
        /// parameter at 0 and the three strings null, so no description is filled in unless a
        /// caller sets it.
        /// </summary>
        public ComandoStorico()
        {

        }

        /// <summary>
        /// Fills both descriptions from the enum values; TimeSpan stays null because no time is
        /// given.
        /// </summary>
        public ComandoStorico(EnumSorgenteComandoStorico Sorgente, EnumTipoComando Tipo, int ParametroComando)
        {
            this.Sorgente = Sorgente;
            SorgenteDescription = GetDescriptionSorgente(Sorgente);
            this.Tipo = Tipo;
            TipoDescription = GetDescriptionTipoComando(Tipo);
            this.ParametroComando = ParametroComando;
        }

        public ComandoStorico(TimeSpan TimeSpan, EnumSorgenteComandoStorico Sorgente, EnumTipoComando Tipo, int ParametroComando)
        {
            this.Sorgente = Sorgente;
            SorgenteDescription = GetDescriptionSorgente(Sorgente);
            this.Tipo = Tipo;
            TipoDescription = GetDescriptionTipoComando(Tipo);
            this.ParametroComando = ParametroComando;
            // Formats the time as hh:mm:ss,fff with zero padding, with a comma before the
            // milliseconds: 1 h 2 min 3 s 45 ms gives "01:02:03,045". Only the Hours component is
            // read, so whole days do not appear; 1 day 2 h gives "02:00:00,000".
            string s = TimeSpan.Hours.ToString().PadLeft(2, '0') + ":" + TimeSpan.Minutes.ToString().PadLeft(2, '0') + ":" + TimeSpan.Seconds.ToString().PadLeft(2, '0') + "," + TimeSpan.Milliseconds.ToString().PadLeft(3, '0');
            this.TimeSpan = s;
        }

        /// <summary>
        /// Both descriptions are computed only in the constructors, so assigning Sorgente or Tipo
        /// later through their setters does not refresh SorgenteDescription or TipoDescription.
        /// </summary>
        public string SorgenteDescription { get; set; }

        public string TipoDescription { get; set; }

        public EnumSorgenteComandoStorico Sorgente { get; set; }

        public EnumTipoComando Tipo { get; set; }

        public int ParametroComando { get; set; }

        /// <summary>
        /// Holds the already formatted text stamp, not a System.TimeSpan. In the four-argument
        /// constructor the parameter of the same name hides it, which is why the property is
        /// reached there as this.TimeSpan.
        /// </summary>
        public string TimeSpan { get; set; }

        /// <summary>
        /// Maps each named source to its localized text. Undefined shares the value -1 with
        /// INVALID, so it takes the INVALID case. UNKNOWN_6 to UNKNOWN_32, or any other number cast
        /// to the enum, reach the default and get the Sconosciuto text.
        /// </summary>
        public static string GetDescriptionSorgente(EnumSorgenteComandoStorico enumSorgente)
        {
            switch (enumSorgente)
            {
                case EnumSorgenteComandoStorico.INVALID:
                    return ResourceTranslationModel.Invalido;
                case EnumSorgenteComandoStorico.INTERNAL_PROGRAM:
                    return ResourceTranslationModel.ProgrammaInterno;
                case EnumSorgenteComandoStorico.FIELDBUS:
                    return ResourceTranslationModel.Fieldbus;
                case EnumSorgenteComandoStorico.MODBUS:
                    return ResourceTranslationModel.ModBus;
                case EnumSorgenteComandoStorico.DIGITAL_INPUTS:
                    return ResourceTranslationModel.IngressiDigitali;
                case EnumSorgenteComandoStorico.CMD_REFRESH:
                    return ResourceTranslationModel.AggiornamentoComandi;
                case EnumSorgenteComandoStorico.MASTER_AXIS:
                    return ResourceTranslationModel.AsseMaster;
                default:
                    return ResourceTranslationModel.Sconosciuto;
            }
        }

        /// <summary>
        /// Matches exact values only, so a combination of bits such as ENABLE_DRIVE | GO
        /// (0x00000082) matches no case and returns the Sconosciuto text, while a single named bit
        /// returns its own text. The unused bits return fixed, untranslated strings instead of
        /// resource text.
        /// </summary>
        public static string GetDescriptionTipoComando(EnumTipoComando enumTipo)
        {
            switch (enumTipo)
            {
                case EnumTipoComando.NONE:
                    return ResourceTranslationModel.Nessuno;
                case EnumTipoComando.DISABLE_DRIVE:
                    return ResourceTranslationModel.DisabilitazioneDrive;
                case EnumTipoComando.ENABLE_DRIVE:
                    return ResourceTranslationModel.AbilitaDrive;
                case EnumTipoComando.ABORT:
                    return ResourceTranslationModel.Abort;
                case EnumTipoComando.STOP:
                    return ResourceTranslationModel.Stop;
                case EnumTipoComando.EVENT_STOP:
                    return ResourceTranslationModel.EventStop;
                case EnumTipoComando.JOG_POS:
                    return ResourceTranslationModel.JOGPositivo;
                case EnumTipoComando.JOG_NEG:
                    return ResourceTranslationModel.JOGNegativo;
                case EnumTipoComando.GO:
                    return ResourceTranslationModel.MovimentoAsssoluto;
                case EnumTipoComando.GOR:
                    return ResourceTranslationModel.MovimentoRelativo;
                case EnumTipoComando.HOMING:
                    return ResourceTranslationModel.Azzeramento;
                case EnumTipoComando.GEAR_ENABLE:
                    return ResourceTranslationModel.AbilitazioneGear;
                case EnumTipoComando.CAM_START_STOP:
                    return ResourceTranslationModel.CAMStartStop;
                case EnumTipoComando.CAM:
                    return ResourceTranslationModel.CAM;
                case EnumTipoComando.TASK:
                    return ResourceTranslationModel.Task;
                case EnumTipoComando.BIT_EVENT_STOP:
                    return ResourceTranslationModel.BitEventStop;
                case EnumTipoComando.SHIFT_STOP:
                    return ResourceTranslationModel.StopRitardato;
                case EnumTipoComando.STEP_PHASE_CURRENT:
                    return ResourceTranslationModel.StepDiCorrente;
                case EnumTipoComando.TEST_PHASE_CURRENT:
                    return ResourceTranslationModel.TestCorrenteFasi;
                case EnumTipoComando.WINDING_MODE:
                    return ResourceTranslationModel.WindigMode;
                case EnumTipoComando.SMIT_MODE:
                    return ResourceTranslationModel.SmitMode;
                case EnumTipoComando.SMART_MODE_ALIGN_QUOTE:
                    return ResourceTranslationModel.RiallineamentoQuoteSmartMode;
                case EnumTipoComando.NOT_USED_B5:
                    return "NOT_USED_B6";
                case EnumTipoComando.CAM_STEP_DIR_MODE:
                    return ResourceTranslationModel.ModalitàCammaStepDir;
                case EnumTipoComando.SMART_MODE_MOTOR_QUOTE_RECOVER:
                    return ResourceTranslationModel.RecuperoQuotaMotoreSmartMode;
                case EnumTipoComando.NOT_USED_B8:
                    return "NOT_USED_B8";
                case EnumTipoComando.GANTRY_ACTIVE:
                    return ResourceTranslationModel.GantryMode;
                case EnumTipoComando.NOT_USED_B11:
                    return "NOT_USED_B11";
                case EnumTipoComando.NOT_USED_B12:
                    return "NOT_USED_B12";
                case EnumTipoComando.NOT_USED_B13:
                    return "NOT_USED_B13";
                case EnumTipoComando.NOT_USED_B14:
                    return "NOT_USED_B14";
                case EnumTipoComando.NOT_USED_B15:
                    return "NOT_USED_B15";
                case EnumTipoComando.NOT_USED_B16:
                    return "NOT_USED_B16";
                default:
                    return ResourceTranslationModel.Sconosciuto;
            }
        }

        /// <summary>
        /// Source codes: -1 marks an invalid entry, 0 to 5 are the named sources, and 6 to 32 are
        /// named only by number, so every value from -1 up to 0x20 has a member.
        /// </summary>
        public enum EnumSorgenteComandoStorico : int
        {
            INVALID = -1,
            INTERNAL_PROGRAM = 0x00,
            FIELDBUS = 0x01,
            MODBUS = 0x02,
            DIGITAL_INPUTS = 0x03,
            CMD_REFRESH = 0x04,
            MASTER_AXIS = 0x05,
            UNKNOWN_6  = 0x06,
            UNKNOWN_7  = 0x07,
            UNKNOWN_8  = 0x08,
            UNKNOWN_9  = 0x09,
            UNKNOWN_10 = 0x0a,
            UNKNOWN_11 = 0x0b,
            UNKNOWN_12 = 0x0c,
            UNKNOWN_13 = 0x0d,
            UNKNOWN_14 = 0x0e,
            UNKNOWN_15 = 0x0f,
            UNKNOWN_16 = 0x10,
            UNKNOWN_17 = 0x11,
            UNKNOWN_18 = 0x12,
            UNKNOWN_19 = 0x13,
            UNKNOWN_20 = 0x14,
            UNKNOWN_21 = 0x15,
            UNKNOWN_22 = 0x16,
            UNKNOWN_23 = 0x17,
            UNKNOWN_24 = 0x18,
            UNKNOWN_25 = 0x19,
            UNKNOWN_26 = 0x1a,
            UNKNOWN_27 = 0x1b,
            UNKNOWN_28 = 0x1c,
            UNKNOWN_29 = 0x1d,
            UNKNOWN_30 = 0x1e,
            UNKNOWN_31 = 0x1f,
            UNKNOWN_32 = 0x20,

            // Stessi valori con i nomi usati dai chiamanti
            Undefined = INVALID
        }

        /// <summary>
        /// Each command type occupies one bit of a 32-bit int, from bit 0 (DISABLE_DRIVE) to bit 31
        /// (NOT_USED_B16); NONE is 0, with no bit set.
        /// </summary>
        public enum EnumTipoComando : int
        {
            NONE                        = 0x00000000,
            DISABLE_DRIVE               = 0x00000001,
            ENABLE_DRIVE                = 0x00000002,
            ABORT                       = 0x00000004,
            STOP                        = 0x00000008,
            EVENT_STOP                  = 0x00000010,
            JOG_POS                     = 0x00000020,
            JOG_NEG                     = 0x00000040,
            GO                          = 0x00000080,
            GOR                         = 0x00000100,
            HOMING                      = 0x00000200,
            GEAR_ENABLE                 = 0x00000400,
            CAM_START_STOP              = 0x00000800,
            CAM                         = 0x00001000,
            TASK                        = 0x00002000,
            BIT_EVENT_STOP              = 0x00004000,
            SHIFT_STOP                  = 0x00008000,
            STEP_PHASE_CURRENT          = 0x00010000,
            TEST_PHASE_CURRENT          = 0x00020000,
            WINDING_MODE                = 0x00040000,
            SMIT_MODE                   = 0x00080000,
            SMART_MODE_ALIGN_QUOTE      = 0x00100000,
            NOT_USED_B5                 = 0x00200000,
            CAM_STEP_DIR_MODE           = 0x00400000,
            SMART_MODE_MOTOR_QUOTE_RECOVER = 0x00800000,
            NOT_USED_B8                 = 0x01000000,
            GANTRY_ACTIVE               = 0x02000000,
            NOT_USED_B11                = 0x04000000,
            NOT_USED_B12                = 0x08000000,
            NOT_USED_B13                = 0x10000000,
            NOT_USED_B14                = 0x20000000,
            NOT_USED_B15                = 0x40000000,
            /// <summary>
            /// Equals int.MinValue, the int whose only set bit is bit 31, that is 0x80000000 read
            /// as unsigned.
            /// </summary>
            NOT_USED_B16                = -2147483647 - 1,

        }
    }
}
