using System.Reflection;
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    public partial class AboutBox : Form
    {
        /// <summary>
        /// Name and version come from this assembly's attributes, which the project file sets.
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();

            Assembly assembly = typeof(AboutBox).Assembly;
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
        }
    }
}
