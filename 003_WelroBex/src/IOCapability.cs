/*
 * Describes one I/O point of a drive as a capability flag plus a position and an axis number, and
 * turns a capability into a short display label. The constructor sets the stored Index from the
 * capability. Some kinds keep the caller's index, the limit-switch and encoder kinds get a fixed
 * slot, and every other kind stays at -1. GetDescription is static and needs no instance. For the
 * three channels of the first encoder, its label also depends on the drive family and on whether
 * an SSI encoder is set.
 */
using System;
using ModBusGARDENIA.RegistersSetGet.Common;
using ToolsGARDENIA.EnumGARDENIAHelper;
using NLog;

namespace WelroBex
{
    public class IOCapability
    {
        /// <summary>
        /// Each named member is one bit, so values can be OR-ed together. Both the constructor and
        /// GetDescription compare with ==, so a combined value matches none of their single-member
        /// cases.
        /// </summary>
        [Flags]
        public enum EnumIOCapability
        {
            None = 0,

            InputDigital = 1,
            OutputDigital = 2,
            InputAnalog = 4,
            OutputAnalog = 8,

            FLS = 16,
            BLS = 32,

            ENC1_Z_TOP = 64,
            ENC1_A = 128,
            ENC1_B = 256,

            ENC2_Z_TOP = 512,
            ENC2_A = 1024,
            ENC2_B = 2048,

            STO_A = 4096,
            STO_B = 8192,
            STO_OUT = 16384,

            STEP = 32768,
            DIR = 65536,

            // Ingressi con funzione dedicata (Start ... BRK: bit 2-7 di Rlsi), finecorsa da ingresso, hard start
            Digital_In_Start = 1 << 17,
            /// <summary>
            /// The shifts continue right after DIR (1 &lt;&lt; 16 = 65536), so 1 &lt;&lt; 18 here
            /// is 262144 and no member overlaps an earlier one.
            /// </summary>
            Digital_In_Stop = 1 << 18,
            Digital_In_Fault_Reset = 1 << 19,
            Digital_In_Modbus_Start = 1 << 20,
            Digital_In_Mem_Reset = 1 << 21,
            Digital_In_BRK_Relay_Monitor = 1 << 22,
            Digital_In_LS_Input = 1 << 23,
            Digital_In_LS_Input_BLS = 1 << 24,
            Digital_In_LS_Input_FLS = 1 << 25,
            Digital_In_HardStart_Enable = 1 << 26,
            Digital_In_HardStart_High_Low = 1 << 27,

            // Stessi valori con i nomi usati dai chiamanti
            Digital_Input = InputDigital, Digital_Output = OutputDigital, Analog_Input = InputAnalog, Analog_Output = OutputAnalog,
            /// <summary>
            /// Aliases share the value of the member they name, so GetDescription returns the same
            /// label for Digital_In_Fixed_FLS as for FLS, and Index is set the same way.
            /// </summary>
            Digital_In_Fixed_FLS = FLS, Digital_In_Fixed_BLS = BLS
        }

        /// <summary>
        /// index is used only for the kinds listed below and is ignored for any other kind.
        /// Example: (FLS, 5) gives Index 0, (InputDigital, 5) gives 5, and both (InputDigital,
        /// null) and (STEP, 5) give -1.
        /// </summary>
        public IOCapability(EnumIOCapability capability, int? index = null, int axisIndex = 0)
        {
            Capability = capability;
            // -1 marks no position and stays unless a branch below overwrites it.
            Index = -1;

            if (index != null)
            {
                if ((capability == EnumIOCapability.InputDigital)
                    || (capability == EnumIOCapability.OutputDigital)
                    || (capability == EnumIOCapability.InputAnalog)
                    || (capability == EnumIOCapability.OutputAnalog)
                    || (capability == EnumIOCapability.STO_A)
                    || (capability == EnumIOCapability.STO_B)
                    || (capability == EnumIOCapability.STO_OUT)
                   )
                {
                    Index = index.Value;
                }
                else
                {
                    Index = -1;
                }
            }

            // Limit switches and encoder channels get fixed positions 0 to 7: FLS, BLS, then Z, A,
            // B of encoder 1 and then of encoder 2. These are set even when index is null and
            // replace any value passed in.
            if (capability == EnumIOCapability.FLS)
            {
                Index = 0;
            }

            if (capability == EnumIOCapability.BLS)
            {
                Index = 1;
            }

            if (capability == EnumIOCapability.ENC1_Z_TOP)
            {
                Index = 2;
            }

            if (capability == EnumIOCapability.ENC1_A)
            {
                Index = 3;
            }

            if (capability == EnumIOCapability.ENC1_B)
            {
                Index = 4;
            }

            if (capability == EnumIOCapability.ENC2_Z_TOP)
            {
                Index = 5;
            }

            if (capability == EnumIOCapability.ENC2_A)
            {
                Index = 6;
            }

            if (capability == EnumIOCapability.ENC2_B)
            {
                Index = 7;
            }

            // AxisIndex is stored as given, with no range check.
            AxisIndex = axisIndex;
        }

        public EnumIOCapability Capability { get; set; }
        public int Index { get; set; }
        public int AxisIndex { get; set; }

        /// <summary>
        /// Maps one capability to a fixed label. Any value without its own case, including every
        /// Digital_In_* member and any OR of flags, gives "?".
        /// </summary>
        public static string GetDescription(EnumIOCapability cap, AxisModes.EnumFunctionMode functionMode, DriveDefinition.EnumDriveFamily? family, bool? encoderSSI)
        {
            switch (cap)
            {
                case EnumIOCapability.None:
                    return "NONE";
                case EnumIOCapability.InputDigital:
                    return "IN";
                case EnumIOCapability.OutputDigital:
                    return "OUT";
                case EnumIOCapability.InputAnalog:
                    return "ANAL. IN";
                case EnumIOCapability.OutputAnalog:
                    return "ANAL. OUT";
                case EnumIOCapability.FLS:
                    return "FLS";
                case EnumIOCapability.BLS:
                    return "BLS";
                case EnumIOCapability.ENC1_Z_TOP:
                    // A null family compares as the enum's default value. For the _1204 family the
                    // label depends on encoderSSI: null gives "ENC ?", true gives "ENC1 ABS" on
                    // all three channels, and false gives the channel's own label. Every other
                    // family also gets the channel's own label.
                    if (family.GetValueOrDefault() == DriveDefinition.EnumDriveFamily._1204)
                    {
                        if (encoderSSI == null)
                        {
                            return "ENC ?";
                        }
                        if (encoderSSI != false)
                        {
                            return ("ENC1 ABS");
                        }
                        else
                        {
                            return ("ENC1 Z");
                        }

                    }
                    else
                    {
                        return ("ENC1 Z");
                    }

                case EnumIOCapability.ENC1_A:
                    // Same family and encoderSSI rule as the Z channel above, with "ENC1 A" as
                    // this channel's own label.
                    if (family.GetValueOrDefault() == DriveDefinition.EnumDriveFamily._1204)
                    {
                        if (encoderSSI == null)
                        {
                            return "ENC ?";
                        }
                        if (encoderSSI != false)
                        {
                            return ("ENC1 ABS");
                        }
                        else
                        {
                            return ("ENC1 A");
                        }
                    }
                    else
                    {
                        return ("ENC1 A");
                    }
                case EnumIOCapability.ENC1_B:
                    // Same rule again, with "ENC1 B" as this channel's own label.
                    if (family.GetValueOrDefault() == DriveDefinition.EnumDriveFamily._1204)
                    {
                        if (encoderSSI == null)
                        {
                            return "ENC ?";
                        }
                        if (encoderSSI != false)
                        {
                            return ("ENC1 ABS");
                        }
                        else
                        {
                            return ("ENC1 B");
                        }
                    }
                    else
                    {
                        return ("ENC1 B");
                    }
                // Encoder 2 and all the remaining kinds have labels that ignore family and
                // encoderSSI.
                case EnumIOCapability.ENC2_Z_TOP:
                    return "ENC2 Z";
                case EnumIOCapability.ENC2_A:
                    return "ENC2 A";
                case EnumIOCapability.ENC2_B:
                    return "ENC2 B";
                case EnumIOCapability.STO_A:
                    return "STO A";
                case EnumIOCapability.STO_B:
                    return "STO B";
                case EnumIOCapability.STO_OUT:
                    return "STO OUT";
                case EnumIOCapability.STEP:
                    return "STEP";
                case EnumIOCapability.DIR:
                    return "DIR";
                default:
                    {
                        return "?";
                    }
            }
        }

    }
}
