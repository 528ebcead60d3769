/*
 * Keeps an IP address as raw bytes and formats the first four as dotted decimal.
 */
namespace ModBusGARDENIA;

#pragma warning disable 1591 // disabilita il "missing XML comment for publicly visible type or member"
public class IPAddressGARDENIA
{
    private readonly byte[] _ipBytes = new byte[4];

    public IPAddressGARDENIA()
    {
    }

    public IPAddressGARDENIA(byte[] bytes)
    {
        // Keeps the caller's array, and ToBytes returns the same array, so changes on either side
        // show here.
        _ipBytes = bytes;
    }

    public override string ToString()
    {
        return $"{_ipBytes[0]}.{_ipBytes[1]}.{_ipBytes[2]}.{_ipBytes[3]}";
    }

    public byte[] ToBytes()
    {
        return _ipBytes;
    }

    public static bool TryParse(string s, out IPAddressGARDENIA ipParsed)
    {
        ipParsed = new IPAddressGARDENIA(new byte[] { 192, 168, 1, 1 });
        if (System.Net.IPAddress.TryParse(s, out var ip))
        {
            var bytes = ip.GetAddressBytes();
            ipParsed = new IPAddressGARDENIA(bytes);
            return true;
        }

        return false;
    }
}
