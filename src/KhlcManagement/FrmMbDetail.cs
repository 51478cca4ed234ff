/*
 * Empty form that only runs its designer initialization.
 */
using System.Windows.Forms;

namespace AssessmentModule.KhlcManagement
{
    public partial class FrmMbDetail : Form
    {
        public FrmMbDetail()
        {
            InitializeComponent();
        }
    }
}
