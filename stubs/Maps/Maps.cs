// Stand-in for Maps: chfrmJalrevioProg imports the namespace but calls none of its members, so it only has to exist.
namespace Maps
{
    internal static class NamespaceOnly { }
}
