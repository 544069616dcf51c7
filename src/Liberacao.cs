using System.Windows.Forms;

namespace BravaLor
{
    /// <summary>
    /// Dialog opened by the analysis window's "Liberação" button.
    /// </summary>
    public partial class Liberacao : Form
    {
        public Liberacao()
        {
            InitializeComponent();
        }
    }
}
