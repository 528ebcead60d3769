namespace ModBusGARDENIA.RegistersSetGet.Common
{
    /// <summary>
    /// Codici funzione ModBus usati per leggere e scrivere i registri
    /// </summary>
    public enum FunctionCode : byte
    {
        /// <summary>
        /// Values are the Modbus function code bytes; an exception reply sets bit 0x80 on them.
        /// </summary>
        ReadHoldingRegisters = 3,
        WriteSingleRegister = 6,
        WriteMultipleRegisters = 16
    }
}
