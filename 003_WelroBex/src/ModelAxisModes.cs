using ModBusGARDENIA;

namespace WelroBex
{
    /// <summary>
    /// Classe contenente la definizione delle modalità di funzionamento degli assi
    /// </summary>
    public class AxisModes
    {

        /// <summary>
        /// Metodo statico il quale restituisce la modalità di configurazione per la modalità di funzionamento e la modalità di controllo inserita come parametri
        /// </summary>
        /// <param name="functionMode">Modalità di funzionamento</param>
        /// <param name="controlMode">Modalità di controllo</param>
        /// <see cref="EnumRegistri.ENUM_RCONFIG"/>
        public static EnumRegistri.ENUM_RCONFIG ToRCONFIG(EnumFunctionMode functionMode, EnumControlMode controlMode)
        {
            // Any pair not matched below falls through to NOT_CONFIGURED. That covers either mode
            // set to NONE and the DualSpeed, FreeRun and Advanced function modes. Alias names such
            // as EasySmart, Positioning or ClosedLoop carry the same numeric values as SMART_MODE,
            // POSITION and CLOSED_LOOP, so they match the same cases and cannot be told apart
            // here.
            switch (functionMode)
            {
                case EnumFunctionMode.POSITION:
                    // Se la modalità è POSIZIONE
                    // in base alla modalità di controllo
                    switch (controlMode)
                    {
                        // Caso smart loop
                        case EnumControlMode.SMART_MODE:
                            return EnumRegistri.ENUM_RCONFIG.SMART_LOOP_POSITION;
                        // Caso anello chiuso
                        case EnumControlMode.CLOSED_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION;
                        // Caso anello aperto
                        case EnumControlMode.OPEN_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION;
                    }
                    break;
                case EnumFunctionMode.SPEED:
                    // Se la modalità è VELOCITA'
                    // in base alla modalità di controllo
                    switch (controlMode)
                    {
                        // Caso smart loop
                        case EnumControlMode.SMART_MODE:
                            return EnumRegistri.ENUM_RCONFIG.SMART_LOOP_SPEED;
                        // Caso anello chiuso
                        case EnumControlMode.CLOSED_LOOP:
                            // Closed loop speed always yields the encoder variant and never
                            // CLOSED_LOOP_SPEED_WITH_TACHIMETRIC. So reading that value with
                            // FromRCONFIG and converting it back here gives
                            // CLOSED_LOOP_SPEED_WITH_ENCODER instead.
                            return EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_ENCODER;
                        // Caso anello aperto
                        case EnumControlMode.OPEN_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_SPEED;
                    }
                    break;
                // Torque exists only in closed loop. SMART_MODE or OPEN_LOOP with TORQUE reach the
                // break and return NOT_CONFIGURED.
                case EnumFunctionMode.TORQUE:
                    // Se la modalità è COPPIA
                    // in base alla modalità di controllo
                    switch (controlMode)
                    {
                        // Caso anello chiuso
                        case EnumControlMode.CLOSED_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_TORQUE;
                    }
                    break;
                case EnumFunctionMode.STEP_DIR:
                    // Se la modalità è STEP E DIREZIONE
                    // in base alla modalità di controllo
                    switch (controlMode)
                    {
                        // Caso smart loop
                        case EnumControlMode.SMART_MODE:
                            return EnumRegistri.ENUM_RCONFIG.SMART_LOOP_STEP_DIR;
                        // Caso anello chiuso
                        case EnumControlMode.CLOSED_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_STEP_DIR;
                        // Caso anello aperto
                        case EnumControlMode.OPEN_LOOP:
                            return EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_STEP_DIR;
                    }
                    break;
            }
            return EnumRegistri.ENUM_RCONFIG.NOT_CONFIGURED;
        }

        /// <summary>
        /// Metodo il quale restituisce le modalità di funzionamento e controllo a partire dalla modalità di configurazione definita come parametro
        /// </summary>
        /// <param name="rconfig">Modalità di configurazione ottenuta tramite EnumRegistri.ENUM_RCONFIG</param>
        public static (EnumFunctionMode functionMode, EnumControlMode controlMode) FromRCONFIG(EnumRegistri.ENUM_RCONFIG rconfig)
        {
            // This is not a strict inverse of ToRCONFIG, because several register values collapse
            // to the same pair. For example, CLOSED_LOOP_SPEED_WITH_TACHIMETRIC gives (SPEED,
            // CLOSED_LOOP), and ToRCONFIG turns that pair into CLOSED_LOOP_SPEED_WITH_ENCODER.
            switch (rconfig)
            {
                // NOT_CONFIGURED, both reserved codes and SMIT_DEVICE all return (NONE, NONE). A
                // caller cannot distinguish them from this result alone.
                case EnumRegistri.ENUM_RCONFIG.NOT_CONFIGURED:
                    return (EnumFunctionMode.NONE, EnumControlMode.NONE);
                case EnumRegistri.ENUM_RCONFIG.RESERVED_1:
                    return (EnumFunctionMode.NONE, EnumControlMode.NONE);
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_SPEED:
                    return (EnumFunctionMode.SPEED, EnumControlMode.OPEN_LOOP);
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION:
                    return (EnumFunctionMode.POSITION, EnumControlMode.OPEN_LOOP);
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_STEP_DIR:
                    return (EnumFunctionMode.STEP_DIR, EnumControlMode.OPEN_LOOP);
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_TORQUE:
                    return (EnumFunctionMode.TORQUE, EnumControlMode.CLOSED_LOOP);
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_ENCODER:
                    return (EnumFunctionMode.SPEED, EnumControlMode.CLOSED_LOOP);
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION:
                    return (EnumFunctionMode.POSITION, EnumControlMode.CLOSED_LOOP);
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_STEP_DIR:
                    return (EnumFunctionMode.STEP_DIR, EnumControlMode.CLOSED_LOOP);
                // This shares its pair with CLOSED_LOOP_SPEED_WITH_ENCODER, so the kind of speed
                // feedback is not carried in the result.
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_TACHIMETRIC:
                    return (EnumFunctionMode.SPEED, EnumControlMode.CLOSED_LOOP);
                case EnumRegistri.ENUM_RCONFIG.RESERVED_10:
                    return (EnumFunctionMode.NONE, EnumControlMode.NONE);
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_SPEED:
                    return (EnumFunctionMode.SPEED, EnumControlMode.SMART_MODE);
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_POSITION:
                    return (EnumFunctionMode.POSITION, EnumControlMode.SMART_MODE);
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_STEP_DIR:
                    return (EnumFunctionMode.STEP_DIR, EnumControlMode.SMART_MODE);
                case EnumRegistri.ENUM_RCONFIG.SMIT_DEVICE:
                    return (EnumFunctionMode.NONE, EnumControlMode.NONE);
                // This is the only case that returns a control mode without a function mode.
                // ToRCONFIG maps (NONE, OPEN_LOOP) to NOT_CONFIGURED, so OPEN_LOOP_PWM does not
                // survive a round trip.
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_PWM:
                    return (EnumFunctionMode.NONE, EnumControlMode.OPEN_LOOP);
                // CLOSED_LOOP_ARMATURE has no case here and lands in default. So does any integer
                // cast to ENUM_RCONFIG that matches no member.
                default:
                    return (EnumFunctionMode.NONE, EnumControlMode.NONE);
            }
        }


        /// <summary>
        /// Metodo statico il quale restituisce la descrizione in base alla modalità di configurazione
        /// </summary>
        /// <param name="rconfig">Modalità di configurazione della quale ottenere la descrizione</param>
        public static string GetDescription(EnumRegistri.ENUM_RCONFIG rconfig)
        {
            string app = "";
            // This covers every member handled by FromRCONFIG plus CLOSED_LOOP_ARMATURE. Every
            // branch assigns app, so the returned text always comes from ResourceTranslationModel.
            switch (rconfig)
            {
                case EnumRegistri.ENUM_RCONFIG.NOT_CONFIGURED:
                    app = ResourceTranslationModel.NonConfigurato;
                    break;
                case EnumRegistri.ENUM_RCONFIG.RESERVED_1:
                    app = ResourceTranslationModel.Riservato;
                    break;
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_SPEED:
                    app = ResourceTranslationModel.AnelloApertoVelocità;
                    break;
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION:
                    app = ResourceTranslationModel.AnelloApertoPosizione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_STEP_DIR:
                    app = ResourceTranslationModel.AnelloApertoStepEDirezione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_TORQUE:
                    app = ResourceTranslationModel.AnelloChiusoControlloDiCoppia;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_ENCODER:
                    app = ResourceTranslationModel.AnelloChiusoVelocità;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION:
                    app = ResourceTranslationModel.AnelloChiusoPosizione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_STEP_DIR:
                    app = ResourceTranslationModel.AnelloStepEDirezione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_TACHIMETRIC:
                    app = ResourceTranslationModel.AnelloChiusoConTachimetrica;
                    break;
                // RESERVED_1 and RESERVED_10 share one text, so the description alone does not
                // identify which reserved code was read.
                case EnumRegistri.ENUM_RCONFIG.RESERVED_10:
                    app = ResourceTranslationModel.Riservato;
                    break;
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_SPEED:
                    app = ResourceTranslationModel.ModoSmartVelocità;
                    break;
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_POSITION:
                    app = ResourceTranslationModel.ModoSmartPosizione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_STEP_DIR:
                    app = ResourceTranslationModel.ModoSmartStepEDirezione;
                    break;
                case EnumRegistri.ENUM_RCONFIG.SMIT_DEVICE:
                    app = ResourceTranslationModel.SmitDevice;
                    break;
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_PWM:
                    app = ResourceTranslationModel.AnelloApertoPWM;
                    break;
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_ARMATURE:
                    app = ResourceTranslationModel.AnelloChiusoInArmatura;
                    break;
                // Values outside the enum get NonDefinito, which is a different text from
                // NonConfigurato for NOT_CONFIGURED.
                default:
                    app = ResourceTranslationModel.NonDefinito;
                    break;
            }

            return app;
        }

        /// <summary>
        /// Enumerativo rappresentante le modalità di controllo
        /// </summary>
        public enum EnumControlMode
        {
            /// <summary>
            /// Nessuna modalità
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Modalità di controllo Smart
            /// </summary>
            SMART_MODE = 1,
            /// <summary>
            /// Modalità di controllo anello chiuso
            /// </summary>
            CLOSED_LOOP = 2,
            /// <summary>
            /// Modalità di controllo anello aperto
            /// </summary>
            OPEN_LOOP = 3,

            // Stessi valori con i nomi usati dai chiamanti
            None = NONE, Unknown = NONE, Smart = SMART_MODE, EasySmart = SMART_MODE, ClosedLoop = CLOSED_LOOP, OpenLoop = OPEN_LOOP
        }

        /// <summary>
        /// Enumerativo rappresentante le modalità di funzionamento
        /// </summary>
        public enum EnumFunctionMode
        {
            /// <summary>
            /// Nessuna modalità
            /// </summary>
            NONE = 0,
            /// <summary>
            /// Modalità di funzionamento POSIZIONE
            /// </summary>
            POSITION = 1,
            /// <summary>
            /// Modalità di funzionamento VELOCITA'
            /// </summary>
            SPEED = 2,
            /// <summary>
            /// Modalità di funzionamento COPPIA
            /// </summary>
            TORQUE = 3,
            /// <summary>
            /// Modalità di funzionamento STEP e DIREZIONE
            /// </summary>
            STEP_DIR = 4,
            /// <summary>
            /// Modalità di funzionamento a doppia velocità
            /// </summary>
            DualSpeed = 5,
            /// <summary>
            /// Modalità di funzionamento in rotazione libera
            /// </summary>
            FreeRun = 6,
            /// <summary>
            /// Modalità di funzionamento avanzata (drive speciali)
            /// </summary>
            Advanced = 7,

            // Stessi valori con i nomi usati dai chiamanti
            None = NONE, Unknown = NONE, Position = POSITION, Positioning = POSITION, Speed = SPEED, Torque = TORQUE, StepDir = STEP_DIR
        }
    }
}
