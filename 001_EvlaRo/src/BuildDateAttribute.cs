/*
 * Assembly-level attribute that parses a UTC build timestamp in yyyyMMddHHmmss form into a
 * DateTime, throwing on malformed text.
 */
using System;
using System.Globalization;

[AttributeUsage(AttributeTargets.Assembly)]
internal class BuildDateAttribute : Attribute
{
    public BuildDateAttribute(string value)
    {
        DateTime = DateTime.ParseExact(value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
    }

    public DateTime DateTime { get; }
}
