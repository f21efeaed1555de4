/*
 * Code-behind of a plain Form; its constructor only runs the designer layout.
 */
using System.Windows.Forms;

namespace WelviVio.HVAC
{
    public partial class FormTwoPointDiffCal : Form
    {
        public FormTwoPointDiffCal()
        {
            InitializeComponent();
        }
    }
}
