using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;

namespace ToolsGARDENIA
{
    /// <summary>
    /// Funzioni di utilità comuni alle librerie GARDENIA
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Converte una stringa in decimale: accetta "0x" esadecimale, il punto o la virgola come separatore decimale;
        /// un testo che non è (ancora) un numero, come "" o "-" mentre lo si scrive, vale 0
        /// </summary>
        public static decimal ParseDecimal(this string value)
        {
            string s = (value ?? "").Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                // A value above ulong.MaxValue, a sign or a non-hex character gives 0; "0xFF" is
                // 255.
                return ulong.TryParse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out ulong hex) ? hex : 0;
            }
            // Commas become dots, so "1,5" is 1.5 but "1.234,5" gives 0.
            return decimal.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal valore) ? valore : 0;
        }

        /// <summary>
        /// Copia profonda di un oggetto: ogni oggetto raggiungibile viene duplicato, gli eventi non vengono copiati
        /// </summary>
        public static T CloneBinaron<T>(this T source)
        {
            // Objects are matched by identity, not Equals, so a shared or cyclic reference is
            // copied once.
            return (T)DeepCopy(source, new Dictionary<object, object>(ReferenceEqualityComparer.Instance))!;
        }

        private static object? DeepCopy(object? source, Dictionary<object, object> copied)
        {
            if (source == null) return null;
            Type type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || source is string || source is decimal || source is DateTime || source is Type) return source;
            // Delegate fields become null in the copy.
            if (source is Delegate) return null;
            if (copied.TryGetValue(source, out object? done)) return done;

            if (source is Array array)
            {
                Array arrayCopy = (Array)array.Clone();
                // Registered before the elements, so a cycle back to this array ends at the copy.
                copied[source] = arrayCopy;
                if (!type.GetElementType()!.IsPrimitive)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        int[] idx = IndicesOf(array, i);
                        arrayCopy.SetValue(DeepCopy(array.GetValue(idx), copied), idx);
                    }
                }
                return arrayCopy;
            }

            // MemberwiseClone is protected, so it is called by reflection. The loop below then
            // replaces the shallow reference fields.
            object copy = MemberwiseCloneMethod.Invoke(source, null)!;
            copied[source] = copy;
            // Each base type is walked, because its private fields only show on that type.
            for (Type? t = type; t != null; t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.FieldType.IsPrimitive || field.FieldType.IsEnum) continue;
                    field.SetValue(copy, DeepCopy(field.GetValue(source), copied));
                }
            }
            return copy;
        }

        private static int[] IndicesOf(Array array, int flat)
        {
            int[] idx = new int[array.Rank];
            for (int d = array.Rank - 1; d >= 0; d--)
            {
                int len = array.GetLength(d);
                // Row-major order: in a 2×3 array, flat index 4 gives [1,1], plus each lower
                // bound.
                idx[d] = array.GetLowerBound(d) + flat % len;
                flat /= len;
            }
            return idx;
        }

        private static readonly MethodInfo MemberwiseCloneMethod = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic)!;

        private sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new();
            public new bool Equals(object? x, object? y) => ReferenceEquals(x, y);
            /// <summary>
            /// Ignores any GetHashCode override, to agree with ReferenceEquals.
            /// </summary>
            public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }

        /// <summary>
        /// Serializza l'oggetto in JSON
        /// </summary>
        public static string AsJson<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// Deserializza l'oggetto da JSON (null se il testo è vuoto)
        /// </summary>
        public static T? FromJson<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return default;
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Ritorna lo stato del bit indicato del valore
        /// </summary>
        public static bool GetBit(this decimal value, int bitIndex)
        {
            // The fraction is dropped, and the shift is masked to 0–63, so bit 64 reads bit 0.
            return (((long)value >> bitIndex) & 1) != 0;
        }

        /// <summary>
        /// Ritorna il valore con il bit indicato impostato o azzerato
        /// </summary>
        public static decimal SetBit(this decimal value, int bitIndex, bool bitValue)
        {
            long v = (long)value;
            return bitValue ? v | (1L << bitIndex) : v & ~(1L << bitIndex);
        }

        public static bool GetBit(this int value, int bitIndex) => GetBit((decimal)value, bitIndex);

        public static bool GetBit(this ushort value, int bitIndex) => GetBit((decimal)value, bitIndex);

        public static T SetBit<T>(this T value, int bitIndex, bool bitValue) where T : struct, IConvertible
        {
            // Throws OverflowException when the result does not fit T: setting bit 15 of a short 0
            // gives 32768.
            return (T)Convert.ChangeType(SetBit(value.ToDecimal(null), bitIndex, bitValue), typeof(T));
        }

        /// <summary>
        /// Compone un valore binario dai bit passati: il primo è il bit 0
        /// </summary>
        public static int BoolsToBinary(params bool[] bits)
        {
            int value = 0;
            for (int i = 0; i < bits.Length; i++)
            {
                // Shifts wrap at 32, so a 33rd flag lands on bit 0; (true, false, true) gives 5.
                if (bits[i]) value |= 1 << i;
            }
            return value;
        }

        /// <summary>
        /// Quattro caratteri ASCII in un valore a 32 bit: il primo carattere nel byte più alto
        /// </summary>
        public static uint ConvertCharsToUInt32(string text4chars)
        {
            uint value = 0;
            foreach (char c in text4chars)
            {
                // Only the low byte of each char is kept, and only the last four chars survive;
                // "AB" gives 0x4142.
                value = (value << 8) | (byte)c;
            }
            return value;
        }

        /// <summary>
        /// Valore a 32 bit in quattro caratteri ASCII: il byte più alto è il primo carattere
        /// </summary>
        public static string ConvertUInt32ToChars(uint value)
        {
            // Zero bytes become '\0', so 0x4142 gives "\0\0AB".
            return new string(new[] { (char)(value >> 24), (char)((value >> 16) & 0xFF), (char)((value >> 8) & 0xFF), (char)(value & 0xFF) });
        }

        /// <summary>
        /// Valori dell'enumerativo in ordine di valore
        /// </summary>
        public static IEnumerable<T> SortEnum<T>() where T : struct, Enum
        {
            // Distinct drops names that alias one value. Int64 order puts negatives first, and
            // ulong values above long.MaxValue throw.
            return Enum.GetValues(typeof(T)).Cast<T>().Distinct().OrderBy(v => Convert.ToInt64(v));
        }
    }
}
