/*
 * Holds one alarm preset: the motor type, the drive voltage and a list of named register values.
 * AllarmiParser builds these from XML, and AppDatabase keeps the full list.
 */
using System.Collections.Generic;
using static WelroBex.DriveDefinition;

namespace WelroBex
{
    public class AllarmiImpostazioni
    {
        public EnumDriveMotorType MotorType { get; private set; }
        public EnumDriveVoltage DriveVoltage { get; private set; }
        public List<RegisterValuesOnly> RegisterValues { get; private set; }

        public AllarmiImpostazioni(EnumDriveMotorType motorType, EnumDriveVoltage driveVoltage, List<RegisterValuesOnly> registerValues)
        {
            MotorType = motorType;
            DriveVoltage = driveVoltage;
            RegisterValues = registerValues;
        }
    }
}
