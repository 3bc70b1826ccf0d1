/*
 * Shows an About dialog whose caption and labels are filled at construction from the application's
 * product name and version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CreativeAttributesDiscovery
{
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();
            this.Text = string.Format("About {0}", Application.ProductName);
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = string.Format("Version {0}", AssemblyVersion);
        }

        public string AssemblyVersion
        {
            get
            {
                // Reads the version of the assembly containing this code, not of the entry
                // assembly.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
    }
}
