/*
 * Dialog for a video configuration file path. Only the OK click copies the text box into
 * strVideoConfFilePath, so Cancel leaves the field as it was.
 */
using System;
using System.Windows.Forms;

namespace Edge1
{
    public partial class frmSelectvideoConfFile : Form
    {
        public string strVideoConfFilePath = "";

        public frmSelectvideoConfFile()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strVideoConfFilePath = txtVideoConfFilePath.Text;
        }
    }
}
