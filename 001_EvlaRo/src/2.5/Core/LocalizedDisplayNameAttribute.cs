using System.ComponentModel;

namespace EvlaRo._2._5.Core
{
    /// <summary>
    /// Nome mostrato di una proprietà letto da ResourceTranslation con la chiave indicata (es. "#i_Register" -> chiave "i_Register");
    /// se la chiave non c'è resta il nome dopo il prefisso (es. "Register")
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Event)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string resourceKey) : base(resourceKey)
        {
        }

        public override string DisplayName
        {
            get
            {
                string key = DisplayNameValue.TrimStart('#');
                // The fallback keeps the text after the first underscore. A key with no underscore
                // gives IndexOf -1, so the whole key is kept ("Speed" -> "Speed").
                return ResourceTranslation.ResourceManager.GetString(key) ?? key.Substring(key.IndexOf('_') + 1);
            }
        }
    }
}
