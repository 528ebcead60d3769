// Stand-in for NetSparkleUpdater (AppCastHandlers): reads the items of a Sparkle appcast (RSS) document.
using System.Xml.Linq;

namespace NetSparkleUpdater.AppCastHandlers
{
    public static class XMLAppCast
    {
        /// <summary>Each rss/channel/item: title, version (sparkle:version on the enclosure or in the item) and the enclosure url.</summary>
        public static List<AppCastItem> Parse(string xml)
        {
            string Local(IEnumerable<XAttribute> attributes, string name) => attributes.FirstOrDefault(a => a.Name.LocalName == name)?.Value;
            return XDocument.Parse(xml).Descendants().Where(e => e.Name.LocalName == "item").Select(item =>
            {
                var enclosure = item.Elements().FirstOrDefault(e => e.Name.LocalName == "enclosure");
                return new AppCastItem
                {
                    Title = item.Elements().FirstOrDefault(e => e.Name.LocalName == "title")?.Value,
                    Version = (enclosure == null ? null : Local(enclosure.Attributes(), "version")) ?? item.Elements().FirstOrDefault(e => e.Name.LocalName == "version")?.Value,
                    DownloadLink = enclosure == null ? null : Local(enclosure.Attributes(), "url"),
                };
            }).ToList();
        }
    }
}
