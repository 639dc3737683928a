using System;
using System.Windows.Forms;

namespace TREX_2G_Programmer
{
    /// <summary>
    /// Modeless busy animation shown while the program works with the unit
    /// </summary>
    public partial class BusyForm : Form
    {
        public BusyForm(String message)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label being filled.
            labelMessage.Text = message;
        }
    }
}
