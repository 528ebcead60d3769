/*
 * Builds an About window. The constructor fills the designer's labels from attributes of the
 * executing assembly, lists the assemblies loaded in the current process, and renders a QR code
 * into the picture box. Each attribute accessor reads the first matching attribute and falls back
 * to an empty string or, for the title, the file name.
 */
using System;
using System.IO;
using System.Reflection;

using RJCodeUI_M1.RJForms;
using RJCodeUI_M1;
using System.Diagnostics;
using Microsoft.Diagnostics.Runtime;
using System.Linq;
using QRCoder;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaRo
{
    partial class chfrmAboutBox : RJChildForm
    {
        public chfrmAboutBox()
        {
            this.InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.labelProductName.Text = AssemblyProduct;
            this.labelCopyright.Text = AssemblyCopyright;
            this.labelCompanyName.Text = AssemblyCompany;
            this.labelDescription.Text = AssemblyDescription;
            this.labelVersion.Text = String.Format("Version {0}", AssemblyVersion);

            tbAssemblies.Text = GetLoadedAssemblies();

            // Generate a QR Code
            String text = new QRCoder.PayloadGenerator.Url("https://www.vendor.example/").ToString();
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            // ECC level Q keeps the code readable with roughly a quarter of it damaged.
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q);
            var qrCode = new ArtQRCode(qrCodeData);
            // The argument is pixels per QR module, so each module becomes a 10×10 pixel block.
            Bitmap qrCodeImage = qrCode.GetGraphic(10);
            pbQrCode.Image = qrCodeImage;
   
        }

        /// <summary>
        /// Returns one entry per line, joined with CRLF. Under Mono it lists file paths of
        /// non-dynamic assemblies, since dynamic ones have no file location. Elsewhere it lists
        /// assembly names read through ClrMD.
        /// </summary>
        public string GetLoadedAssemblies()
        {
            if (Type.GetType("Mono.Runtime") != null) return string.Join("\r\n", AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.Location)); // ClrMD non legge il runtime Mono
            // Attaches to this same process with suspend set to false, so the UI thread keeps
            // running. The using block disposes the DataTarget once the query finishes.
            using (DataTarget dataTarget = DataTarget.AttachToProcess(Process.GetCurrentProcess().Id, false))
            {
                // Creates a runtime for each CLR version, flattens the modules of every app
                // domain, and uses Distinct to drop names repeated across domains.
                return string.Join("\r\n", dataTarget.ClrVersions.Select(dtClrVersion => dtClrVersion.CreateRuntime()).SelectMany(runtime => runtime.AppDomains.SelectMany(runtimeAppDomain => runtimeAppDomain.Modules)).Select(clrModule => clrModule.AssemblyName).Distinct().ToList());
            }
        }

        #region アセンブリ属性アクセサ

        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // Reached when the attribute is missing or its title is empty. For example, a code
                // base ending in EvlaRo.exe yields "EvlaRo".
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // A missing attribute yields an empty string rather than null, so the label
                // assignment always receives a string.
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
