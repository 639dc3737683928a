using System;
using System.Reflection;
using System.Windows.Forms;

namespace TREX_2G_Programmer
{
    /// <summary>
    /// Help > About: product name, version and contact information
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox(String contact)
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates the labels; the version comes from the
            // executing assembly at run time.
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelContact.Text = contact;
        }
    }
}
