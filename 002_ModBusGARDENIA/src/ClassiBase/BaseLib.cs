namespace ModBusGARDENIA.ClassiBase
{
    /// <summary>
    /// Codici di eccezione ModBus restituiti dallo slave
    /// </summary>
    public static class BaseLib
    {
        /// <summary>
        /// Exception code byte that follows a function code with 0x80 set.
        /// </summary>
        public const byte MBUS_ILLEGAL_FUNCTION = 1;
        public const byte MBUS_ILLEGAL_DATA_ADDRESS = 2;
    }
}
