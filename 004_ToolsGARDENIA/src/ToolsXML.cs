/*
 * Parses two XML texts and walks both element trees in step. It collects the pairs whose name,
 * attributes, leaf text or child-name sequence differ. FindChanges creates the list that Compare
 * fills as it recurses.
 */
using System.Xml.Linq;

namespace ToolsGARDENIA
{
    /// <summary>
    /// Funzioni di utilità sui documenti XML
    /// </summary>
    public static class ToolsXML
    {
        /// <summary>
        /// Confronta due testi XML: ritorna le coppie (originale, corrente) degli elementi con attributi, testo o figli diversi
        /// </summary>
        public static List<(XElement, XElement)> FindChanges(string xmlOriginale, string xmlCorrente)
        {
            List<(XElement, XElement)> changes = new();
            Compare(XElement.Parse(xmlOriginale), XElement.Parse(xmlCorrente), changes);
            return changes;
        }

        private static void Compare(XElement originale, XElement corrente, List<(XElement, XElement)> changes)
        {
            List<XElement> figliOriginale = originale.Elements().ToList();
            List<XElement> figliCorrente = corrente.Elements().ToList();
            // Attribute order is ignored. A missing attribute casts to null, so it counts as a
            // difference.
            bool attributiDiversi = originale.Attributes().Count() != corrente.Attributes().Count()
                || originale.Attributes().Any(a => (string?)corrente.Attribute(a.Name) != a.Value);
            // Text is compared only when both elements are leaves, because a parent's Value joins
            // all descendant text.
            bool testoDiverso = figliOriginale.Count == 0 && figliCorrente.Count == 0 && originale.Value != corrente.Value;
            // Children are compared by name in order, so reordered children also count as
            // different.
            bool figliDiversi = !figliOriginale.Select(x => x.Name).SequenceEqual(figliCorrente.Select(x => x.Name));

            if (originale.Name != corrente.Name || attributiDiversi || testoDiverso || figliDiversi)
            {
                changes.Add((originale, corrente));
            }
            // Recursion happens only when the child names match one to one, which keeps
            // figliCorrente[i] in range; a mismatched subtree is reported once at this level.
            if (!figliDiversi)
            {
                for (int i = 0; i < figliOriginale.Count; i++)
                {
                    Compare(figliOriginale[i], figliCorrente[i], changes);
                }
            }
        }
    }
}
