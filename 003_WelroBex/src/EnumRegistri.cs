using ModBusGARDENIA;
using System.ComponentModel;

namespace WelroBex
{
    public static class EnumRegistri
    {
        /// <summary>
        /// Members without an explicit value count up from 0, so NOT_CONFIGURED is 0 and
        /// CLOSED_LOOP_ARMATURE is 16. Inserting or reordering a member shifts every value after
        /// it.
        /// </summary>
        public enum ENUM_RCONFIG : int
        {
            /// <summary>
            /// The Description text is only a label; the register value is the member's position in
            /// this list.
            /// </summary>
            [Description("Non Configurato")]
            NOT_CONFIGURED,
            [Description("Reserved_1")]
            RESERVED_1,
            [Description("Open Loop Speed")]
            OPEN_LOOP_SPEED,
            [Description("Open Loop Position")]
            OPEN_LOOP_POSITION,
            [Description("Open Loop Step_Dir")]
            OPEN_LOOP_STEP_DIR,
            [Description("Closed Loop Torque")]
            CLOSED_LOOP_TORQUE,
            [Description("Closed Loop Speed With Encoder")]
            CLOSED_LOOP_SPEED_WITH_ENCODER,
            [Description("Closed Loop Position")]
            CLOSED_LOOP_POSITION,
            [Description("Closed Loop Step_Dir")]
            CLOSED_LOOP_STEP_DIR,
            [Description("Closed Loop Speed With Tachimetric")]
            CLOSED_LOOP_SPEED_WITH_TACHIMETRIC,
            [Description("Reserved_10")]
            RESERVED_10,
            [Description("SMART_LOOP_SPEED")]
            SMART_LOOP_SPEED,
            [Description("SMART_LOOP_POSITION")]
            SMART_LOOP_POSITION,
            [Description("SMART_LOOP_STEP_DIR")]
            SMART_LOOP_STEP_DIR,
            [Description("SMIT_DEVICE")]
            SMIT_DEVICE,
            [Description("OPEN_LOOP_PWM")]
            OPEN_LOOP_PWM,
            [Description("CLOSED_LOOP_ARMATURE")]
            CLOSED_LOOP_ARMATURE,

            // Modi con nomi propri dei chiamanti, senza corrispondente sopra: valori liberi oltre i modi del registro
            ENTRYD = 17, ENTRYQ, POSITION_TABLE, POSITION_PVT, RS232, RS485, CANOPEN, FIELDBUS, ETHERCAT,
            /// <summary>
            /// These continue counting from ENTRYD = 17, so INCREMENTAL_START is 26 and POSITION is
            /// 31. OFF and TORQUE share 0 and 5 with other members, so turning those numbers back
            /// into a name can give either name.
            /// </summary>
            INCREMENTAL_START, POSITION_VELOCITY, POSITION_VELOCITY_ANGULAR, INCREMENTAL_START_VELOCITY, SPEED, POSITION,

            // Stessi valori con i nomi usati dai chiamanti
            OFF = NOT_CONFIGURED, TORQUE = CLOSED_LOOP_TORQUE
        }

        /// <summary>
        /// Modo di avvio (registro Rstrtmode, valori di AxisStartModeDefinition.EnumStartModes)
        /// </summary>
        public enum EnumMR_RESTART
        {
            /// <summary>
            /// These values follow AxisStartModeDefinition.EnumStartModes, so renumbering that enum
            /// changes what gets written here.
            /// </summary>
            FREE_RUNNING = (int)AxisStartModeDefinition.EnumStartModes.ENABLE_DRIVE,
            POSITIONING = (int)AxisStartModeDefinition.EnumStartModes.RUN_PROGRAM
        }

        /// <summary>
        /// Funzione di movimento di un ingresso digitale (registri Rfuni, 0 = nessuna funzione)
        /// </summary>
        public enum EnumMR_MOTION { INDEXER = 1 }

        /// <summary>
        /// Funzione di segnalazione di un ingresso digitale (registri Rfuni, 0 = nessuna funzione)
        /// </summary>
        public enum EnumMR_SIGNALS_ST { MOVING = 1 }

        /// <summary>
        /// Funzione dell'uscita digitale 0 (registro Rfuno0, 0 = nessuna funzione)
        /// </summary>
        public enum EnumMR_ASK_OUT0 { END_OF_MOTION = 1 }

        /// <summary>
        /// Funzione dell'uscita digitale 6 (registro Rfuno6, 0 = nessuna funzione)
        /// </summary>
        public enum EnumMR_ASK_OUT6 { END_OF_MOTION = 1 }

        /// <summary>
        /// Modo di funzionamento dell'encoder esterno (registri Rextencmode / Renc2mode, 0 = conteggio normale)
        /// </summary>
        public enum EnumEA_OPERATING_MODE { NO_CONTROL = 0 }
    }
}
