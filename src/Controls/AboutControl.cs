/*
 * Panel that shows the running assembly's name, version and file timestamp, with captions
 * translated from Program.Locales and two links that open the system mail client and browser. The
 * constructor fills the values first and then localizes, and the two steps touch different labels.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MeasConverterGui.Controls
{
    public partial class AboutControl : UserControl
    {
        #region Constructor

        public AboutControl()
        {
            InitializeComponent();

            InitValues();
            Localize();
        }

        #endregion

        #region Init methods

        private void InitValues()
        {
            var assm = Assembly.GetExecutingAssembly();

            lbAppVerValue.Text = assm.GetName().Version.ToString();
            lbAppNameValue.Text = assm.GetName().Name;
            // The release date is the assembly file's last write time, not a build stamp, shown
            // with a two-digit day and month separated by dots and spaces.
            lbReleaseDateValue.Text = File.GetLastWriteTime(assm.Location).ToString("dd. MM. yyyy");
        }

        #endregion

        #region Ctrl events handlers

        private void linkLabelMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a mailto URI lets the shell pick the default mail handler.
            System.Diagnostics.Process.Start(string.Format("mailto:{0}", "contact@vendor.example"));
        }

        private void linkLabelUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        #endregion

        #region Localization

        private void Localize()
        {
            var locales = Program.Locales;
            // With no locale table the designer captions are kept.
            if (locales == null)
                return;

            lbReleaseDateLabel.Text = locales["AboutControl.lbReleaseDateLabel"];
            lbAppNameLabel.Text = locales["AboutControl.lbAppNameLabel"];
            lbAppVerLabel.Text = locales["AboutControl.lbAppVerLabel"];
            lbMailLabel.Text = locales["AboutControl.lbMailLabel"];
            lbWebLabel.Text = locales["AboutControl.lbWebLabel"];
            gbAppInfo.Text = locales["AboutControl.gbAppInfo"];
            gbContactInfo.Text = locales["AboutControl.gbContactInfo"];
        }

        #endregion
    }
}
