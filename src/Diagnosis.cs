/*
 * Type of Form1's field MyDiagnosis. Nothing creates it: the "Diagnosis" menu opens Diagnosis_2.
 * It is a plain form that shows its title.
 */
using System.Windows.Forms;

namespace Priretra
{
    public partial class Diagnosis : Form
    {
        public Diagnosis()
        {
            InitializeComponent();
        }
    }
}
