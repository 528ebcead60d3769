// Stand-in for MultiInterface: frmMainStart imports the namespace but calls none of its members, so it only has to exist.
namespace MultiInterface
{
    internal static class NamespaceOnly { }
}
