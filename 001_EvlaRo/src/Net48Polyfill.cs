// Membri di .NET 8 usati dal programma che .NET Framework 4.8 non ha
namespace EvlaRo
{
    /// <summary>
    /// Stands in for the .NET 8 bit helpers on .NET Framework 4.8, using plain loops instead of
    /// hardware instructions.
    /// </summary>
    internal static class BitOperations
    {
        public static int PopCount(uint value)
        {
            int count = 0;
            // Each step clears the lowest set bit, so the loop runs once per set bit; for example,
            // 0b1011 takes 3 steps.
            for (; value != 0; value &= value - 1) count++;
            return count;
        }

        public static int TrailingZeroCount(uint value)
        {
            // Zero has no set bit, so the shift loop below would never end.
            if (value == 0) return 32;
            int count = 0;
            // Shifts right until the lowest bit is 1; for example, 8 (0b1000) gives 3.
            for (; (value & 1) == 0; value >>= 1) count++;
            return count;
        }
    }

    internal static class TimeSpanPolyfill
    {
        extension(TimeSpan timeSpan)
        {
            // A tick is 100 ns, so ten ticks make one microsecond.
            public double TotalMicroseconds => timeSpan.Ticks / 10.0;
        }

        extension(TimeSpan)
        {
            // Math.Round rounds half to even, so 3 ticks × 0.5 = 1.5 gives 2 ticks.
            public static TimeSpan operator *(TimeSpan timeSpan, double factor) => TimeSpan.FromTicks((long)Math.Round(timeSpan.Ticks * factor));

            public static TimeSpan operator *(double factor, TimeSpan timeSpan) => timeSpan * factor;
        }
    }

    internal static class EnumPolyfill
    {
        extension(Enum)
        {
            public static string? GetName<T>(T value) where T : struct, Enum => Enum.GetName(typeof(T), value);
        }
    }

    internal static class CultureInfoPolyfill
    {
        extension(System.Globalization.CultureInfo)
        {
            /// <summary>
            /// Con predefinedOnly false un nome non predefinito (es. "en-EN") dà la cultura della sua lingua
            /// </summary>
            public static System.Globalization.CultureInfo GetCultureInfo(string name, bool predefinedOnly)
            {
                try
                {
                    return System.Globalization.CultureInfo.GetCultureInfo(name);
                }
                catch (System.Globalization.CultureNotFoundException) when (!predefinedOnly)
                {
                    // Falls back to the part before the first hyphen, so "en-EN" gives "en". When
                    // predefinedOnly is true, the filter does not match and the exception
                    // propagates.
                    return System.Globalization.CultureInfo.GetCultureInfo(name.Split('-')[0]);
                }
            }
        }
    }
}
