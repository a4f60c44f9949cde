using System.Windows.Forms;

namespace WMGrafikClient
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Generated empty form with a default title.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
    }
}
