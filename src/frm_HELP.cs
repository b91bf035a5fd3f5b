/*
 * A fixed dialog that shows the help and credits text set up in InitializeComponent.
 */
using System.Windows.Forms;

namespace NormeTro
{
    public partial class frm_HELP : Form
    {
        public frm_HELP()
        {
            InitializeComponent();
        }
    }
}
