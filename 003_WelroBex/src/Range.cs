namespace WelroBex
{
    public class Range<T> where T : IComparable<T>
    {
        // Properties to hold the minimum and maximum values of the range
        public T MinValue { get; private set; }
        public T MaxValue { get; private set; }

        /// <summary>
        /// Leaves both bounds at default(T); outside this class they cannot be set afterwards.
        /// </summary>
        public Range()
        {
        }

        public Range(T minValue, T maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        /// <summary>
        /// Method to check if a specific value is within this range
        /// </summary>
        /// <param name="value">The value to check</param>
        public bool isInRange(T value)
        {
            // Minimum is inclusive and maximum exclusive: a range 256..512 holds 256 but not 512.
            return value.CompareTo(MinValue) >= 0 && value.CompareTo(MaxValue) < 0;
        }

        /// <summary>
        /// Need to convert the two Version values into string 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Both bounds must print as integers, or int.Parse throws FormatException.
            int valInt=  int.Parse(this.MinValue.ToString()??"0" );
            // High byte goes before the dot, low byte after: 258 (0x0102) gives "01.02".
            int valHigh = valInt >> 8;
            int valLow = valInt & 0xFF;
            string fwVerMin = valHigh.ToString("00") +"." + valLow.ToString("00");

            int valInt2 = int.Parse(this.MaxValue.ToString() ?? "0");
            int valHigh2 = valInt2 >> 8;
            int valLow2 = valInt2 & 0xFF;
            string fwVerMax = valHigh2.ToString("00") + "." + valLow2.ToString("00");

            return $"[{fwVerMin}|{fwVerMax}]";
        }
    }

    public class RangeList<T> : List<Range<T>> where T : IComparable<T>
    {
        public RangeList()
        {
        }

        /// <summary>
        /// Method to add a range to the list
        /// </summary>
        /// <param name="range"></param>
        public void AddRange(Range<T> range)
        {
            Add(range);
        }

        /// <summary>
        /// Method to add a range to the list
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        public void AddRange(T minValue, T maxValue)
        {
            Add(new Range<T>(minValue, maxValue));
        }

        /// <summary>
        /// Method to check if a specific value is within any of the ranges in the list
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <returns>True if the value is within any of the ranges, false otherwise</returns>
        public bool Include(T value)
        {
            // Returns on the first match, so overlaps are harmless; an empty list includes
            // nothing.
            foreach (var range in this)
            {
                if (range.isInRange(value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Concatenates the string form of every range in the list
        /// </summary>
        /// <returns>All the ranges as text</returns>
        public override string ToString()
        {
            // No separator is added because each range brings its own brackets; an empty list
            // gives an empty string.
            string rangeToReturn = "";

            foreach (var range in this)
            {
                rangeToReturn += range.ToString();
            }
            return rangeToReturn;
        }
    }

}
