namespace EvlaRo.Properties {

    /// <summary>
    ///    Uma classe de recurso fortemente tipada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um membro, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceIconeDrives {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="A propriedade é usada por ferramentas de suporte ao Visual Studio.")]
        internal ResourceIconeDrives() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvlaRo.Properties.ResourceIconeDrives", typeof(ResourceIconeDrives).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIC {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIE {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIM {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIN {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIP {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HIT {
            get {
                object obj = ResourceManager.GetObject("SMD1004HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HS {
            get {
                object obj = ResourceManager.GetObject("SMD1004HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004HUM {
            get {
                object obj = ResourceManager.GetObject("SMD1004HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIC {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIE {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIM {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIN {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIP {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LIT {
            get {
                object obj = ResourceManager.GetObject("SMD1004LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LS {
            get {
                object obj = ResourceManager.GetObject("SMD1004LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1004LUM {
            get {
                object obj = ResourceManager.GetObject("SMD1004LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIC {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIE {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIM {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIN {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIP {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HIT {
            get {
                object obj = ResourceManager.GetObject("SMD1104HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HS {
            get {
                object obj = ResourceManager.GetObject("SMD1104HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104HUM {
            get {
                object obj = ResourceManager.GetObject("SMD1104HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIC {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIE {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIM {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIN {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIP {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LIT {
            get {
                object obj = ResourceManager.GetObject("SMD1104LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LS {
            get {
                object obj = ResourceManager.GetObject("SMD1104LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1104LUM {
            get {
                object obj = ResourceManager.GetObject("SMD1104LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIC {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIE {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIM {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIN {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIP {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HIT {
            get {
                object obj = ResourceManager.GetObject("SMD1204HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HS {
            get {
                object obj = ResourceManager.GetObject("SMD1204HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204HUM {
            get {
                object obj = ResourceManager.GetObject("SMD1204HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIC {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIE {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIM {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIN {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIP {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LIT {
            get {
                object obj = ResourceManager.GetObject("SMD1204LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LS {
            get {
                object obj = ResourceManager.GetObject("SMD1204LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD1204LUM {
            get {
                object obj = ResourceManager.GetObject("SMD1204LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIC {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIE {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIM {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIN {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIP {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HIT {
            get {
                object obj = ResourceManager.GetObject("SMD2204HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HS {
            get {
                object obj = ResourceManager.GetObject("SMD2204HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204HUM {
            get {
                object obj = ResourceManager.GetObject("SMD2204HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIC {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIE {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIM {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIN {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIP {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LIT {
            get {
                object obj = ResourceManager.GetObject("SMD2204LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LS {
            get {
                object obj = ResourceManager.GetObject("SMD2204LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD2204LUM {
            get {
                object obj = ResourceManager.GetObject("SMD2204LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIC {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIE {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIM {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIN {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIP {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HIT {
            get {
                object obj = ResourceManager.GetObject("SMD3006HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HS {
            get {
                object obj = ResourceManager.GetObject("SMD3006HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006HUM {
            get {
                object obj = ResourceManager.GetObject("SMD3006HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIC {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIE {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIM {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIN {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIP {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LIT {
            get {
                object obj = ResourceManager.GetObject("SMD3006LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LS {
            get {
                object obj = ResourceManager.GetObject("SMD3006LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD3006LUM {
            get {
                object obj = ResourceManager.GetObject("SMD3006LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIC {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIE {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIM {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIN {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIP {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HIT {
            get {
                object obj = ResourceManager.GetObject("SMD5006HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HS {
            get {
                object obj = ResourceManager.GetObject("SMD5006HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006HUM {
            get {
                object obj = ResourceManager.GetObject("SMD5006HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIC {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIE {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIM {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIN {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIP {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LIT {
            get {
                object obj = ResourceManager.GetObject("SMD5006LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LS {
            get {
                object obj = ResourceManager.GetObject("SMD5006LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5006LUM {
            get {
                object obj = ResourceManager.GetObject("SMD5006LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIC {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIE {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIM {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIN {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIP {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HIT {
            get {
                object obj = ResourceManager.GetObject("SMD5106HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HS {
            get {
                object obj = ResourceManager.GetObject("SMD5106HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106HUM {
            get {
                object obj = ResourceManager.GetObject("SMD5106HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIC {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIE {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIM {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIN {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIP {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LIT {
            get {
                object obj = ResourceManager.GetObject("SMD5106LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LS {
            get {
                object obj = ResourceManager.GetObject("SMD5106LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5106LUM {
            get {
                object obj = ResourceManager.GetObject("SMD5106LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIC {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIE {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIM {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIN {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIP {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HIT {
            get {
                object obj = ResourceManager.GetObject("SMD5206HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HS {
            get {
                object obj = ResourceManager.GetObject("SMD5206HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206HUM {
            get {
                object obj = ResourceManager.GetObject("SMD5206HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIC {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIE {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIM {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIN {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIP {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LIT {
            get {
                object obj = ResourceManager.GetObject("SMD5206LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LS {
            get {
                object obj = ResourceManager.GetObject("SMD5206LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD5206LUM {
            get {
                object obj = ResourceManager.GetObject("SMD5206LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIC {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIE {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIM {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIN {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIP {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HIT {
            get {
                object obj = ResourceManager.GetObject("SMD6001HIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HS {
            get {
                object obj = ResourceManager.GetObject("SMD6001HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001HUM {
            get {
                object obj = ResourceManager.GetObject("SMD6001HUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIC {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIE {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIM {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIN {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIP {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LIT {
            get {
                object obj = ResourceManager.GetObject("SMD6001LIT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LS {
            get {
                object obj = ResourceManager.GetObject("SMD6001LS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SMD6001LUM {
            get {
                object obj = ResourceManager.GetObject("SMD6001LUM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
