/*
 * Holds one motor's identity text, drive type, steps per revolution and its register settings. The
 * constructor fills every property, so no string or the list starts null.
 */
using System.Collections.Generic;

namespace WelroBex
{
    public class Motore: ToolsGARDENIA.IName
    {
        public Motore()
        {
            this.Manufacturer                   = "";
            this.Name                           = "";
            this.Description                    = "";
            this.DriveMotorType                 = DriveDefinition.EnumDriveMotorType.SMD;
            this.StepsPerRevolution             = 200;

            // Starts empty because LeggiFileMotore appends to it without creating it.
            this.Registers = new List<Register>() ;
        }

        public string Manufacturer              { get; set; }
        public string Name                      { get; set; }
        public string Description               { get; set; }
        public DriveDefinition.EnumDriveMotorType DriveMotorType { get; set; }
        public decimal StepsPerRevolution       { get; set; }
        public List<Register> Registers         { get; set; }

        /// <summary>
        /// Yields the name alone, which is empty for a freshly constructed motor.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
