using System.Windows.Forms;
#pragma warning disable 1591

namespace Altetro
{
    /// <summary>
    /// The editor form that Program.Main opens once the licence check passes
    /// </summary>
    public partial class EracunEdit : Form
    {
        public EracunEdit()
        {
            InitializeComponent();
        }
    }
}
