namespace EvlaRo
{
    /// <summary>
    /// Nomi dei registri dell'asse del ponte di potenza controllati dalla finestra principale durante la connessione
    /// </summary>
    public static class DrivePowerBridgeAxis
    {
        /// <summary>
        /// nameof makes each value equal its constant's name, so renaming a constant also changes
        /// the register name it matches.
        /// </summary>
        public const string Rswrev = nameof(Rswrev);
        public const string Rtestintmot = nameof(Rtestintmot);
        public const string Rstsflg = nameof(Rstsflg);
        public const string Rconfig = nameof(Rconfig);
        public const string Rstsprg = nameof(Rstsprg);
        public const string Ralarm = nameof(Ralarm);
        public const string Ralarm32 = nameof(Ralarm32);
    }
}
