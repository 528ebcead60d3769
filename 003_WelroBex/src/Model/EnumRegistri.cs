using ModBusGARDENIA;
using System.ComponentModel;

namespace WelroBex
{
    public static class EnumRegistri
    {
        public enum ENUM_RCONFIG : int
        {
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
        }
    }
}
