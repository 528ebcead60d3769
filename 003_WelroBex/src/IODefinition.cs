/*
 * Describes the terminals of several drive families and what each terminal can do. It also turns
 * analog input and output function codes into translated display text. GetDrivePins lists every
 * (terminal block, pin) pair a family exposes, and GetIOCapability takes one such pair and returns
 * what that pin can be used for, so a caller can walk the first list and query the second for each
 * entry. GetIOCapability picks a private per-family table, and some tables change their answer
 * depending on whether the specialization is StepDirection. No state is shared between calls:
 * every method builds and returns a new list or string, so the methods can be called in any order.
 */
using ModBusGARDENIA;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelroBex
{
    /// <summary>
    /// Definitions for usable inputs and outputs of the drives
    /// </summary>
    public class IODefinition
    {

        /// <summary>
        /// Analog Input functions
        /// </summary>
        public enum EnumFunctionAnalogIn
        {
            /// <summary>
            /// The Display Order values set a listing order that differs from the numeric values,
            /// which are not ascending. For example, Default (137) is shown first even though
            /// Ritardo_di_ESTOP (20) is smaller. Code that sorts by Display Order and code that
            /// sorts by value will therefore show different sequences.
            /// </summary>
            [Display(Order = 0)]
            Default = 137,
            [Display(Order = 1)]
            Ritardo_di_ESTOP = 20,
            [Display(Order = 2)]
            Ritardo_di_STOP = 24,
            [Display(Order = 3)]
            Velocita = 63,
            [Display(Order = 4)]
            Accelerazione = 67,
            [Display(Order = 5)]
            Decelerazione = 70,
            /// <summary>
            /// used during homing
            /// </summary>
            [Display(Order = 6)]
            Velocita_Azzeramento = 83,
            /// <summary>
            /// used during homing
            /// </summary>
            [Display(Order = 7)]
            Accelerazione_Azzeramento = 87,
            /// <summary>
            /// Corrente_Richiesta carries Display Order 8, so it is listed just before the user
            /// defined entry, whatever its larger numeric value.
            /// </summary>
            [Display(Order = 8)]
            Corrente_Richiesta = 213,
            //User Defined Inputs

            [Display(Order = 9)]
            Ballerino = 313,

            // Stessi valori con i nomi usati dai chiamanti
            NONE = Default,
        }

        /// <summary>
        /// Analog output Function
        /// </summary>
        public enum EnumFunctionAnalogOut
        {
            /// <summary>
            /// The output functions follow the same pattern as the inputs: Display Order gives the
            /// listing sequence, and the numeric values are set separately and are not ascending.
            /// </summary>
            [Display(Order = 0)]
            Default = 143,
            [Display(Order = 1)]
            Velocita_Attuale = 75,
            [Display(Order = 2)]
            Corrente_Attuale = 379,
            /// <summary>
            /// Posizione_Attuale has the value 0, so default(EnumFunctionAnalogOut) and any field
            /// of this type that was never assigned read as Posizione_Attuale, not as Default.
            /// </summary>
            [Display(Order = 3)]
            Posizione_Attuale = 0,
            [Display(Order = 4)]
            Encoder_Esterno = 153,
            [Display(Order = 5)]
            Encoder_Motore = 151,
        }

        /// <summary>
        /// Maps each named analog input function to its text in ResourceTranslationModel, so the
        /// returned string follows the current culture of that resource class. It performs no
        /// lookup beyond this switch.
        /// </summary>
        public static string GetAnalogInFunctionDescription(EnumFunctionAnalogIn func)
        {
            // NONE has the same value as Default, so passing NONE ends up in the Default case and
            // returns the same text. A separate case NONE next to case Default would not compile,
            // because C# rejects duplicate case labels.
            switch (func)
            {
                case EnumFunctionAnalogIn.Default: return ResourceTranslationModel.Default;
                case EnumFunctionAnalogIn.Ritardo_di_ESTOP: return ResourceTranslationModel.RitardoDiESTOP;
                case EnumFunctionAnalogIn.Ritardo_di_STOP: return ResourceTranslationModel.RitardoDiSTOP;
                case EnumFunctionAnalogIn.Velocita: return ResourceTranslationModel.Velocità;
                case EnumFunctionAnalogIn.Accelerazione: return ResourceTranslationModel.Accelerazione;
                case EnumFunctionAnalogIn.Decelerazione: return ResourceTranslationModel.Decelerazione;
                case EnumFunctionAnalogIn.Velocita_Azzeramento: return ResourceTranslationModel.VelocitàAzzeramento;
                case EnumFunctionAnalogIn.Accelerazione_Azzeramento: return ResourceTranslationModel.AccelAzzeramento;
                case EnumFunctionAnalogIn.Corrente_Richiesta: return ResourceTranslationModel.CorrenteRichiesta;
                // Ballerino is the only user defined input, and it returns the resource text named
                // Ballerino100.
                case EnumFunctionAnalogIn.Ballerino: return ResourceTranslationModel.Ballerino100;
                // This branch is reached only by values that match no member, for example an int
                // cast to the enum. For such values the method returns the "unknown" resource text
                // and never throws.
                default: return ResourceTranslationModel.Sconosciuto;
            }
        }
        /// <summary>
        /// Does for analog output functions what GetAnalogInFunctionDescription does for inputs: a
        /// direct switch to ResourceTranslationModel text, with a fallback for values that match no
        /// member.
        /// </summary>
        public static string GetAnalogOutFunctionDescription(EnumFunctionAnalogOut func)
        {
            switch (func)
            {
                case EnumFunctionAnalogOut.Default: return ResourceTranslationModel.Default;
                case EnumFunctionAnalogOut.Velocita_Attuale: return ResourceTranslationModel.VelocitàAttualeRpsX100;
                case EnumFunctionAnalogOut.Corrente_Attuale: return ResourceTranslationModel.CorrenteAttualeMA;
                // Because Posizione_Attuale is 0, an output function that was never set gets this
                // text instead of the Default text.
                case EnumFunctionAnalogOut.Posizione_Attuale: return ResourceTranslationModel.PosizioneAttualeSteps;
                case EnumFunctionAnalogOut.Encoder_Esterno: return ResourceTranslationModel.EncoderEsternoCount;
                case EnumFunctionAnalogOut.Encoder_Motore: return ResourceTranslationModel.EncoderMotoreCount;
                // Any value outside the six members, such as (EnumFunctionAnalogOut)999, returns
                // the "unknown" text.
                default: return ResourceTranslationModel.Sconosciuto;
            }
        }
        /// <summary>
        /// Returns the (terminal block, pin) pairs of a drive family, with blocks in ascending
        /// order and pins ascending within each block. Pins without any capability are still
        /// included, so callers should expect GetIOCapability to return an empty list for some of
        /// them.
        /// </summary>
        public static List<(int, int)> GetDrivePins(DriveDefinition.EnumDriveFamily family)
        {
            // A new list is built on every call, so a caller can modify the result without
            // affecting later calls.
            List<(int, int)> retval = new List<(int, int)>();
            // Families that share a connector layout share a case. For example, _1004 and _1104
            // both yield the same 20 pairs on block 2.
            switch (family)
            {
                case DriveDefinition.EnumDriveFamily._1004:
                case DriveDefinition.EnumDriveFamily._1104:
                    //blocco 2 pin 1-20
                    for (int i = 1; i <= 20; i++)
                    {
                        retval.Add((2, i));
                    }
                    break;
                // The _1204 layout has a single 30-pin block, numbered 2 just like the _1x04
                // families. It therefore yields pairs (2,1) through (2,30).
                case DriveDefinition.EnumDriveFamily._1204:
                    //blocco 2 pin 1-30
                    for (int i = 1; i <= 30; i++)
                    {
                        retval.Add((2, i));
                    }
                    break;
                // The _2204 layout spans two blocks: block 5 has 20 pins and block 6 has 24,
                // giving 44 pairs in total. None of them is on block 2.
                case DriveDefinition.EnumDriveFamily._2204:
                    //blocco 5 pin 1-20
                    for (int i = 1; i <= 20; i++)
                    {
                        retval.Add((5, i));
                    }
                    //blocco 6 pin 1-24
                    for (int i = 1; i <= 24; i++)
                    {
                        retval.Add((6, i));
                    }
                    break;
                // The three _5x06 families yield 24 pins on block 2 followed by 20 pins on block
                // 3, giving 44 pairs in total.
                case DriveDefinition.EnumDriveFamily._5006:
                case DriveDefinition.EnumDriveFamily._5106:
                case DriveDefinition.EnumDriveFamily._5206:
                    //blocco 2 pin 1-24
                    for (int i = 1; i <= 24; i++)
                    {
                        retval.Add((2, i));
                    }
                    //blocco 3 pin 1-20
                    for (int i = 1; i <= 20; i++)
                    {
                        retval.Add((3, i));
                    }
                    break;
                // The _6001 layout yields 20 pins on block 3, three single pins on block 5, and 10
                // pins on block 8, giving 20 + 3 + 10 = 33 pairs.
                case DriveDefinition.EnumDriveFamily._6001:
                    //blocco 3 pin 1-20
                    for (int i = 1; i <= 20; i++)
                    {
                        retval.Add((3, i));
                    }
                    //blocco 5 pin 3-5-6
                    retval.Add((5, 3));
                    // Only pins 3, 5 and 6 of block 5 are added, and these are exactly the block 5
                    // pins that GetIOCapability6X gives capabilities to.
                    retval.Add((5, 5));
                    retval.Add((5, 6));
                    //blocco 8 pin 1-10
                    for (int i = 1; i <= 10; i++)
                    {
                        retval.Add((8, i));
                    }
                    break;
                // A family not handled here gets an empty list, not null, so iterating the result
                // is always possible.
                default:
                    break;
            }
            return retval;
        }


        /// <summary>
        /// Passes the query to the capability table of the drive family. Each table is a nested
        /// switch on terminal block and then on pin, and it returns every role that pin can take. A
        /// pin can hold several entries at once; for example, a pin that can be either a digital
        /// input or a digital output returns both.
        /// </summary>
        public static List<IOCapability> GetIOCapability(DriveDefinition.EnumDriveFamily family, DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            // caps starts as null and is only replaced when a case matches. An unknown family
            // therefore returns null, while a known family with an unlisted block or pin returns
            // an empty list. Callers must handle both results.
            List<IOCapability> caps = null;
            switch (family)
            {
                case DriveDefinition.EnumDriveFamily._1004:
                case DriveDefinition.EnumDriveFamily._1104:
                    caps = GetIOCapability1X(specialization, terminalBlock, pin);
                    break;
                case DriveDefinition.EnumDriveFamily._1204:
                    caps = GetIOCapability12(specialization, terminalBlock, pin);
                    break;
                case DriveDefinition.EnumDriveFamily._2204:
                    caps = GetIOCapability22(specialization, terminalBlock, pin);
                    break;
                case DriveDefinition.EnumDriveFamily._5006:
                case DriveDefinition.EnumDriveFamily._5106:
                case DriveDefinition.EnumDriveFamily._5206:
                    // The three _5x06 families share one table, just as they share one pin list in
                    // GetDrivePins.
                    caps = GetIOCapability5X(specialization, terminalBlock, pin);
                    break;
                case DriveDefinition.EnumDriveFamily._6001:
                    caps = GetIOCapability6X(specialization, terminalBlock, pin);
                    break;
                default:
                    break;
            }
            return caps;
        }

        /// <summary>
        /// Capability table of the _5x06 families. Block 2 holds the encoder, limit switch and
        /// analog output pins, and block 3 holds the general digital and analog I/O. Any other
        /// block returns an empty list.
        /// </summary>
        private static List<IOCapability> GetIOCapability5X(DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            List<IOCapability> retval = new List<IOCapability>();
            switch (terminalBlock)
            {
                case 2:
                    switch (pin)
                    {
                        // Encoder 1 sits on the odd pins 1, 3 and 5. The even pins between them
                        // have explicit empty cases and return an empty list, as do pins 9 and 10.
                        case 1: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A)); break;
                        case 2: break;
                        case 3: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B)); break;
                        case 4: break;
                        case 5: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP)); break;
                        case 6: break;
                        // Pins 7 and 8 carry the two limit switch roles FLS and BLS, with no
                        // index.
                        case 7: retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS)); break;
                        case 8: retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS)); break;
                        case 9: break;
                        case 10: break;
                        // Pins 11 and 12 change role with the specialization. Under StepDirection
                        // they carry STEP and DIR; under any other specialization they carry
                        // encoder 2 channels A and B.
                        case 11: if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_A));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.STEP)); break;
                        case 12: if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_B));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.DIR)); break;
                        // Pin 19 only has the encoder 2 Z role. Under StepDirection nothing is
                        // added, so the list comes back empty.
                        case 19: if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_Z_TOP));
                            break;
                        // Pin 22 is the only analog output of this family and uses index 0. Block
                        // 2 pins 13 to 18, 20, 21, 23 and 24 match no case and return an empty
                        // list.
                        case 22: retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputAnalog, 0)); break;
                    }
                    break;
                case 3:
                    switch (pin)
                    {
                        // On block 3, pins 1 to 8 can each be a digital input or a digital output,
                        // and both use index pin − 1. For example, pin 5 returns InputDigital 4
                        // and OutputDigital 4.
                        case 1:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 0));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 0));
                            break;
                        case 2:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 1));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 1));
                            break;
                        case 3:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 2));
                            break;
                        case 4:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 3));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 3));
                            break;
                        case 5:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 4));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 4));
                            break;
                        case 6:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 5));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 5));
                            break;
                        case 7:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 6));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 6));
                            break;
                        case 8:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 7));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 7));
                            break;
                        // Pins 11 to 18 are input only, with index pin − 3. For example, pin 11
                        // gives InputDigital 8 and pin 18 gives InputDigital 15. The numbering
                        // continues after the 0 to 7 range of pins 1 to 8.
                        case 11:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 8));
                            break;
                        case 12:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 9));
                            break;
                        case 13:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 10));
                            break;
                        case 14:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 11));
                            break;
                        case 15:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 12));
                            break;
                        case 16:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 13));
                            break;
                        case 17:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 14));
                            break;
                        case 18:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 15));
                            break;
                        // Pin 20 is analog input 0. Pins 9, 10 and 19 of block 3 have no case and
                        // return an empty list.
                        case 20:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 0));
                            break;
                    }
                    break;
            }
            return retval;
        }
        /// <summary>
        /// Capability table of the _2204 family, with I/O on block 5 and encoder inputs on block 6.
        /// Here the limit switch and encoder entries use the three-argument constructor: the second
        /// argument is null and the third is 1, 2 or 3.
        /// </summary>
        private static List<IOCapability> GetIOCapability22(DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            List<IOCapability> retval = new List<IOCapability>();
            switch (terminalBlock)
            {
                case 5:
                    switch (pin)
                    {
                        // Block 5 pins 1 to 6 hold BLS and FLS in pairs. The third constructor
                        // argument is 1 for pins 1 and 2, 2 for pins 3 and 4, and 3 for pins 5 and
                        // 6.
                        case 1: retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS, null, 1)); break;
                        case 2: retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS, null, 1)); break;
                        case 3: retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS, null, 2)); break;
                        case 4: retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS, null, 2)); break;
                        case 5: retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS, null, 3)); break;
                        case 6: retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS, null, 3)); break;
                        // Pins 7 to 9 can be a digital input or output with index pin − 7, so pin
                        // 7 is 0 and pin 9 is 2.
                        case 7:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 0));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 0));
                            break;
                        case 8:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 1));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 1));
                            break;
                        case 9:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 2));
                            break;
                        // Pin 10 has no case, so the numbering resumes at pin 11 with index pin −
                        // 8. Pins 11 to 15 therefore map to digital indices 3 to 7.
                        case 11:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 3));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 3));
                            break;
                        case 12:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 4));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 4));
                            break;
                        case 13:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 5));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 5));
                            break;
                        case 14:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 6));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 6));
                            break;
                        case 15:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 7));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 7));
                            break;
                        // Pins 16 to 18 are analog inputs 0 to 2, which is index pin − 16.
                        case 16:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 0));
                            break;
                        case 17:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 1));
                            break;
                        case 18:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 2));
                            break;
                        // Pin 20 is the single analog output, index 0. Pin 19 has no case and
                        // returns an empty list.
                        case 20:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputAnalog, 0));
                            break;
                    }
                    break;
                case 6:
                    switch (pin)
                    {
                        // Block 6 repeats the ENC1 A/B/Z_TOP triple three times, on pins 1–3, 5–7
                        // and 9–11. The third constructor argument is 1, 2 or 3 to tell the copies
                        // apart. Pins 4 and 8, and pins 12 to 24, return an empty list.
                        case 1: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A, null, 1)); break;
                        case 2: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B, null, 1)); break;
                        case 3: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP, null, 1)); break;
                        case 5: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A, null, 2)); break;
                        case 6: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B, null, 2)); break;
                        case 7: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP, null, 2)); break;
                        case 9: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A, null, 3)); break;
                        case 10: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B, null, 3)); break;
                        case 11: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP, null, 3)); break;
                    }
                    break;
            }
            return retval;
        }


        /// <summary>
        /// Capability table shared by the _1004 and _1104 families, where every capability is on
        /// block 2. Several pins serve both as encoder or limit switch inputs and as general
        /// digital inputs, so these pins return two or three entries.
        /// </summary>
        private static List<IOCapability> GetIOCapability1X(DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            List<IOCapability> retval = new List<IOCapability>();
            switch (terminalBlock)
            {
                case 2:
                    switch (pin)
                    {
                        // Pins 1 to 3 can be encoder 1 A, B or Z, and they can also be digital
                        // inputs 5 to 7 (index pin + 4).
                        case 1:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 5));
                            break;
                        case 2:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 6));
                            break;
                        case 3:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 7));
                            break;
                        // Pin 4 returns three entries: FLS, digital input 8, and either ENC2_A or,
                        // under StepDirection, STEP. Pin 5 does the same with BLS, digital input
                        // 9, and ENC2_B or DIR.
                        case 4:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 8));
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_A));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.STEP));
                            break;
                        case 5:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 9));
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_B));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.DIR));
                            break;
                        // Pin 6 always gives digital input 0. It adds ENC2_Z_TOP only outside
                        // StepDirection, so under StepDirection it returns one entry.
                        case 6:
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_Z_TOP));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 0));
                            break;
                        case 7:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 1));
                            break;
                        // Digital outputs 0 and 1 sit on pins 8 and 11. Pins 9, 10, 12, 16 and 20
                        // have no case and return an empty list.
                        case 8:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 0));
                            break;
                        case 11:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 1));
                            break;
                        case 13:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 0));
                            break;
                        // Pins 14 and 15 can each be an analog input (1 and 2) or a digital output
                        // (2 and 3). Pin 13 is analog input 0 only.
                        case 14:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 1));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 2));
                            break;
                        case 15:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 3));
                            break;
                        // Pins 17 to 19 complete the digital input range with indices 2 to 4 (pin
                        // − 15). Together with pins 1 to 7, this family uses input indices 0 to 9.
                        case 17:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 2));
                            break;
                        case 18:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 3));
                            break;
                        case 19:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 4));
                            break;
                    }
                    break;
            }
            return retval;
        }
        /// <summary>
        /// Capability table of the _1204 family, also on block 2 only. Its pins 6 to 13 repeat pins
        /// 1 to 8 of the _1x04 table shifted by five, including the StepDirection switch on encoder
        /// 2. Its higher pins add safety (STO) roles and more digital I/O.
        /// </summary>
        private static List<IOCapability> GetIOCapability12(DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            List<IOCapability> retval = new List<IOCapability>();
            switch (terminalBlock)
            {
                case 2:
                    switch (pin)
                    {
                        // Pin 6 here matches pin 1 of GetIOCapability1X: encoder 1 A or digital
                        // input 5. Pins 1 to 5 have no case and return an empty list.
                        case 6:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 5));
                            break;
                        case 7:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 6));
                            break;
                        case 8:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_Z_TOP));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 7));
                            break;
                        case 9:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 8));
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_A));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.STEP));
                            break;
                        case 10:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 9));
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_B));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.DIR));
                            break;
                        case 11:
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_Z_TOP));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 0));
                            break;
                        case 12:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 1));
                            break;
                        case 13:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 0));
                            break;
                        // Pin 18 can be digital output 5 or STO_OUT, and both use index 5.
                        case 18:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 5));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_OUT, 5));
                            break;
                        // Pin 19 is the analog output, index 0.
                        case 19:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputAnalog, 0));
                            break;
                        // Pins 21 to 23 are analog inputs 0 to 2, and pins 22 and 23 can also be
                        // digital outputs 2 and 3. This matches pins 13 to 15 of the _1x04 table.
                        case 21:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 0));
                            break;
                        case 22:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 1));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 2));
                            break;
                        case 23:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 3));
                            break;
                        // Pins 27 to 29 each combine a digital input with a digital output. The
                        // indices do not always match: pin 27 is input 2 with output 6, and pin 28
                        // is input 3 with output 7.
                        case 27:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 6));
                            break;
                        case 28:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 3));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 7));
                            // The STO_A index 3 equals the digital input index on this pin. On pin
                            // 29, STO_B likewise takes index 4 from input 4.
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_A, 3));
                            break;
                        case 29:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 4));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 4));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_B, 4));
                            break;
                        // Pin 30 is digital output 1. Pins 14 to 17, 20, 24 to 26 and 1 to 5 have
                        // no case and return an empty list.
                        case 30:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 1));
                            break;
                    }
                    break;
            }
            return retval;
        }
        /// <summary>
        /// Capability table of the _6001 family, spread over blocks 3, 5 and 8. Unlike the other
        /// families, the StepDirection specialization here changes the limit switch pins, not the
        /// encoder pins.
        /// </summary>
        private static List<IOCapability> GetIOCapability6X(DriveDefinition.EnumDriveSpecialization specialization, int terminalBlock, int pin)
        {
            List<IOCapability> retval = new List<IOCapability>();
            switch (terminalBlock)
            {
                // Block 3 has encoder 1 A and B on pins 12 and 13, and a full encoder 2 (A, B and
                // Z_TOP) on pins 18 to 20. Encoder 1 has no Z entry in this family. Pins 1 to 11
                // and 14 to 17 return an empty list.
                case 3:
                    switch (pin)
                    {
                        case 12: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_A)); break;
                        case 13: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC1_B)); break;
                        case 18: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_A)); break;
                        case 19: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_B)); break;
                        case 20: retval.Add(new IOCapability(IOCapability.EnumIOCapability.ENC2_Z_TOP)); break;
                    }
                    break;
                // Each block 5 pin pairs a general role with an STO role that uses the same index:
                // output 5 with STO_OUT, input 5 with STO_A, and input 6 with STO_B.
                case 5:
                    switch (pin)
                    {
                        case 3:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 5));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_OUT, 5));
                            break;
                        case 5:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 5));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_A, 5));
                            break;
                        case 6:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 6));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.STO_B, 6));
                            break;
                    }
                    break;
                case 8:
                    switch (pin)
                    {
                        // Pin 1 of block 8 is BLS, or DIR under StepDirection. Pin 6 is FLS, or
                        // STEP under StepDirection.
                        case 1:
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.BLS));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.DIR));
                            break;
                        case 2: retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputAnalog, 0)); break;
                        // The digital I/O indices are interleaved across block 8: pin 8 is 0, pin
                        // 3 is 1, pin 9 is 2, pin 4 is 3 and pin 10 is 4. Each of these pins can
                        // be either an input or an output with the same index.
                        case 3:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 1));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 1));
                            break;
                        case 4:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 3));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 3));
                            break;
                        case 6:
                            if (specialization != DriveDefinition.EnumDriveSpecialization.StepDirection)
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.FLS));
                            else
                                retval.Add(new IOCapability(IOCapability.EnumIOCapability.STEP));
                            break;
                        // Pin 7 is the analog output and pin 2 the analog input, both with index
                        // 0. Pin 5 has no case and returns an empty list.
                        case 7: retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputAnalog, 0)); break;
                        case 8:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 0));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 0));
                            break;
                        case 9:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 2));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 2));
                            break;
                        case 10:
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.InputDigital, 4));
                            retval.Add(new IOCapability(IOCapability.EnumIOCapability.OutputDigital, 4));
                            break;
                    }
                    break;
            }
            // As in the other tables, a block or pin not listed above returns an empty list, not
            // null.
            return retval;
        }
    }
}
