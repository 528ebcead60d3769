// Stand-in for FileCompressionLibrary: frmMainStart imports the namespace but calls none of its members, so it only has to exist.
namespace FileCompressionLibrary
{
    internal static class NamespaceOnly { }
}
