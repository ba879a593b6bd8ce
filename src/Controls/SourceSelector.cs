/*
 * Label, read-only text box and browse button that let the user pick one file or folder,
 * remembered in PathStorage under the control's Id. On Load the stored path is restored, and after
 * each browse the chosen path is stored and saved. Every assignment to Source updates the text box
 * and raises OnSourceSelected, so listeners see restored values as well as picked ones.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using MeasConverterGui.Configuration;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.IO;

namespace MeasConverterGui.Controls
{
    public partial class SourceSelector : UserControl
    {
        #region Private Variables

        private string _source;
        private string _sourceFilter;

        #endregion

        #region Ctrl events

        /// <summary>
        /// Raised with the new path on every Source assignment, even when the value has not
        /// changed.
        /// </summary>
        public event GenericEventHandler<string> OnSourceSelected;

        private void FireOnSourceSelected()
        {
            var handler = OnSourceSelected;
            if (handler != null)
                handler(this, Source);
        }

        #endregion

        #region Properties

        // provided by ControlExtensions
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Id => this.GetFullName();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Source
        {
            get { return _source; }
            set
            {
                // The field is set before SetText and the event, so handlers that read Source get
                // the new value.
                _source = value;
                SetText(_source);
                FireOnSourceSelected();
            }
        }

        public string SourceFilter
        {
            get { return _sourceFilter; }
            set { _sourceFilter = value; }
        }

        /// <summary>
        /// False for both null and an empty string.
        /// </summary>
        public bool IsSourceSelected => !string.IsNullOrEmpty(_source);

        public string Label
        {
            get { return lbSourceId.Text; }
            set
            {
                lbSourceId.Text = value;
                lbSourceId.Refresh();
            }
        }

        public bool DisplayFileNameOnly { get; set; }

        public Modes Mode { get; set; }

        public enum Modes
        {
            FileSelector,
            DirectorySelector
        }

        #endregion

        #region Ctors

        public SourceSelector()
        {
            // Default filter in the OpenFileDialog description|pattern format, replaceable through
            // SourceFilter.
            _sourceFilter = "All files (*.*)|*.*";

            InitializeComponent();

            this.OnSourceSelected += (s, e) => { };

            // Loading waits for Load so that properties the host sets after construction, such as
            // Mode and DisplayFileNameOnly, already apply when the restored path is shown.
            Load += (s, e) =>
            {
                LoadSettings();
                Localize();
            };
        }

        #endregion

        #region Localization

        private void Localize()
        {
            var locales = Program.Locales;
        }

        #endregion

        #region Ctrl events handling

        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns the old path, so Source is reassigned unchanged, the
            // event still fires and the settings are saved again.
            Source = SelectSource(this.Source);
            StoreSettings();
        }

        #endregion

        #region Private methods

        private void SetControlState()
        {
            
        }

        private string SelectSource(string path)
        {
            switch (this.Mode)
            {
                case Modes.FileSelector:
                    return SelectFile(path);
                case Modes.DirectorySelector:
                    return SelectDirectory(path);
                default:
                    // A Mode outside the two defined values yields an empty string, which clears
                    // Source.
                    return string.Empty;
            }
        }

        private string SelectFile(string path)
        {
            var selectedPath = path;

            // Presetting FileName to the current path starts the dialog there; FilterIndex is
            // 1-based, so 1 picks the first filter pair.
            var dialogOpen = new OpenFileDialog
            {
                FileName = selectedPath,
                Filter = this.SourceFilter,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (dialogOpen.ShowDialog(this) == DialogResult.OK)
            {
                selectedPath = dialogOpen.FileName;
            }
            dialogOpen.Dispose();

            return selectedPath;
        }

        private string SelectDirectory(string path)
        {
            var selectedPath = path;

            var dialog = new CommonOpenFileDialog();
            dialog.IsFolderPicker = true;
            dialog.InitialDirectory = path;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                selectedPath = dialog.FileName;
            }
            dialog.Dispose();

            return selectedPath;
        }

        private void StoreSettings()
        {
            // The path is stored under this control's Id, then Save persists the storage.
            PathStorage.Instance.Storage.Insert(this.Id, this.Source);
            PathStorage.Instance.Save();
        }

        private void LoadSettings()
        {
            Source = PathStorage.Instance.Storage.GetValue(this.Id);
        }

        private void SetText(string input)
        {
            // For example, C:\data\run1.csv with DisplayFileNameOnly in FileSelector mode shows
            // run1.csv, while Source keeps the full path.
            tbSource.Text = DisplayFileNameOnly && Mode == Modes.FileSelector ? Path.GetFileName(input) : input;
        }

        #endregion
    }
}
