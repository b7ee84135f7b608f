/*
 * Shows the executing assembly's name and its version, prefixed with "Version ", in the about
 * dialog's labels, read once when the form is constructed.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Edge1
{
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();

            //プログラム名とバージョンをアセンブリから得る
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            lblProductName.Text = name.Name;
            lblVersion.Text = "Version " + name.Version.ToString();
        }
    }
}
