/*
 * Shows the fixed welcome dialog, whose text and layout the designer sets.
 */
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    public partial class WelcomeBox : Form
    {
        public WelcomeBox()
        {
            InitializeComponent();
        }
    }
}
