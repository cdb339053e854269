/*
 * Defines a blank Windows Forms window with no controls or handlers.
 */
using System.Windows.Forms;

namespace BRAROLIO.Societies
{
    public partial class FormRDReceipt : Form
    {
        public FormRDReceipt()
        {
            // Sets the 800x450 client size and caption before the form shows.
            InitializeComponent();
        }
    }
}
