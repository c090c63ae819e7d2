/*
 * Shows a fixed-size window whose one label lists the operating steps.
 */
using System.Windows.Forms;

namespace KRATT_remote_control
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
