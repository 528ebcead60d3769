// Spazio dei nomi importato dai file delle librerie: i suoi tipi sono ora in ToolsGARDENIA.
// Un tipo interno basta perché lo spazio dei nomi esista nell'assembly.
namespace ToolsGARDENIA.EnumGARDENIAHelper
{
    /// <summary>
    /// Removing this type breaks every using directive for this namespace.
    /// </summary>
    internal static class SpazioDeiNomi { }
}
