/*
 * Form holding message and detail group boxes; its constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace MeasConverterGui.Forms
{
    public partial class ErrorReportForm : Form
    {
        #region Constructor

        public ErrorReportForm()
        {
            InitializeComponent();
        }

        #endregion
    }
}
