/*
 * Dialog asking the user to confirm, with its caption, message and button texts taken from
 * Program.Locales when it is shown. The caller reads the outcome from the DialogResult each button
 * carries: Yes, OK, No or Abort. Setting ConfirmAllFilesTogether before showing hides the per-file
 * buttons.
 */
using System;
using System.Windows.Forms;

namespace MeasConverterGui
{
    public partial class ConfirmationBox : Form
    {
        #region Properties

        /// <summary>
        /// Must be set before the dialog is shown, because the Shown handler reads it once to
        /// choose the button layout.
        /// </summary>
        public bool ConfirmAllFilesTogether { get; set; }

        #endregion

        #region Constructor

        public ConfirmationBox()
        {
            InitializeComponent();

            ConfirmAllFilesTogether = false;
        }

        #endregion

        #region Form events handling

        private void ConfirmationBox_Shown(object sender, EventArgs e)
        {
            var locales = Program.Locales;

            Text = locales["5039"];

            labelConfirmation.Text     = locales["5040"]; // text

            if (!ConfirmAllFilesTogether)
            {
                buttonYes.Text = locales["5041"];    // btns Yes
                buttonNo.Text  = locales["5042"];     // btns No
                buttonYesAll.Text = locales["5043"]; // btns Yes to All
                buttonNoAll.Text  = locales["5044"]; // btns No to All

                buttonYes.Visible    = true;
                buttonNo.Visible     = true;
                buttonYesAll.Visible = true;
                buttonNoAll.Visible  = true;
            }
            else
            {
                // Only the two "All" buttons stay visible, relabelled with the plain Yes and No
                // texts, so this layout can only return OK or Abort.
                buttonYesAll.Text = locales["5041"];
                buttonNoAll.Text  = locales["5042"];

                buttonYes.Visible    = false;
                buttonNo.Visible     = false;
                buttonYesAll.Visible = true;
                buttonNoAll.Visible  = true;
            }
        }

        #endregion
    }
}
