// Membri di .NET 8 usati dal programma che .NET Framework 4.8 non ha
namespace EvlaRo
{
    internal static class BitOperations
    {
        public static int PopCount(uint value)
        {
            int count = 0;
            for (; value != 0; value &= value - 1) count++;
            return count;
        }

        public static int TrailingZeroCount(uint value)
        {
            if (value == 0) return 32;
            int count = 0;
            for (; (value & 1) == 0; value >>= 1) count++;
            return count;
        }
    }

    internal static class TimeSpanPolyfill
    {
        extension(TimeSpan timeSpan)
        {
            public double TotalMicroseconds => timeSpan.Ticks / 10.0;
        }
    }
}
