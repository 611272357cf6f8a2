/*
 * Shows the product name and version of this assembly, and the signed-in campus with its end date.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace JalmeVex
{
    public partial class FrmAboutBox : Form
    {
        public FrmAboutBox()
        {
            InitializeComponent();
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            lblProductName.Text = "产品名称：" + assemblyName.Name;
            lblVersion.Text = "版本：" + assemblyName.Version;
            lblSchoolName.Text = "授权机构：" + Program.objCurrentAdmin.SchoolName;
            lblEndDate.Text = "到期日期：" + Program.objCurrentAdmin.ScEndDate.ToString("yyyy-MM-dd");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
