/*
 * Unpacks .ptn0 archives, with a sibling .vc2 archive if one exists, into a target folder, then
 * runs an external processing executable on the extracted folder, either singly or in batches.
 * Selector, checkbox and list events decide which Run buttons are enabled. Each Run handler wraps
 * its work in StartAction and EndAction, which lock the input groups, show the elapsed time and
 * the Cancel button, and block closing. RunImport and RunProcess run on the UI thread and pump
 * messages with Application.DoEvents, so the window stays live and Cancel can be read through
 * CheckCancelAction. Messages and progress go through Report and UpdateProgress to the Data or
 * Batch tab, whichever is selected, and to the Log tab. Fields such as rewrite, cancelTask,
 * _lastTargetName and _confirmErrors carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Ionic.Zip;
using System.Xml.Linq;
using System.Linq;
using System.Xml.XPath;

using MeasConverterGui.Controls;

namespace MeasConverterGui
{
    public partial class MeasProcessor : Form
    {
        /// <summary>
        /// True from StartAction until EndAction. While it is set, MeasProcessor_FormClosing
        /// cancels every close, and its inverse is passed to Win32.EnableCloseButton at start, at
        /// end and on each resize.
        /// </summary>
        bool isCancelableAction;
        #region Labels
        private TabPage tabPageAbout;
        private TabPage tabPageData;
        private GroupBox groupProcess;
        private Button buttonRunProcess;
        private GroupBox groupImport;
        private Button buttonRunImport;
        private TabControl tabControl;
        private FolderBrowserDialog folderBrowserDialog;
        private OpenFileDialog openFileDialog;
        private Button btnRunImportAndProcess;
        #endregion
        private TextBox textProgress;
        /// <summary>
        /// Directory part of the last archive entry RunImport extracted. For example, the entry
        /// "run1/a.dat" gives "run1". The combined and batch runs join it to the import target to
        /// find the folder to process. If the entries sit at the archive root it stays empty, and
        /// the target folder itself is processed.
        /// </summary>
        private string _lastTargetName = "";

        short _state = 0;
        short batchState = 0;
        /// <summary>
        /// Decides what RunProcess does with a folder that already holds Signal_ln.dat. The Process
        /// button and the combined run reset it to 0, so the first such folder asks. The batch runs
        /// set it to 1, so they never ask. The dialog can switch it to 1 or -1 for the rest of the
        /// run.
        /// </summary>
        short rewrite = 0; // 0 - ask user, 1 - rewrite, -1 - skip

        /// <summary>
        /// Set when Cancel is confirmed during extraction or processing. RunImport and RunProcess
        /// clear it on entry, and the batch loops read it after each successful step to stop early.
        /// </summary>
        bool cancelTask = false;
        /// <summary>
        /// HandleError shows a message box only while this is true. Single Import and single
        /// Processing runs turn it on for their own duration. Combined and batch runs leave it
        /// false, so their errors reach only the log and the status box.
        /// </summary>
        bool _confirmErrors;

        enum ErrorMode
        {
            Error,
            Warning,
            Info
        };

        /// <summary>
        /// Index of the tab that was selected when an action started, or -1 when idle. In tab
        /// order, 0 is Data and 1 is Batch. tabControl_Selecting uses it to keep the user from
        /// switching between those two tabs mid-run.
        /// </summary>
        int startingTab = -1;

        #region Constructor
        public MeasProcessor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fires before Shown. Some of the texts Localize sets here, such as the two Run batch
        /// and combined button captions, are overwritten later in MeasProcessor_Shown. Both config
        /// selectors start disabled because their checkboxes start unchecked.
        /// </summary>
        private void MeasConverter_Load(object sender, System.EventArgs e)
        {
            Localize();
            SetNewProcessingConfigSourceState();
            SetBatchProcessingConfigSourceState();
        }
        #endregion

        #region Name Localization
        /// <summary>
        /// Sets selector labels and checkbox texts from Program.Locales by key. Group, tab and
        /// button captions are set from numeric keys in MeasProcessor_Shown.
        /// </summary>
        private void Localize()
        {
            ssImportSource.Label = Program.Locales["Import.Source.Label"];
            ssImportTarget.Label = Program.Locales["Import.Target.Label"];
            ssProcessingSource.Label = Program.Locales["Processing.Target.Label"];
            ssProcessingConfigSelector.Label = Program.Locales["Processing.ConfigSource.Label"];
            chbNewProcessingConfig.Text = Program.Locales["ProcessingConfigCheckBox.Label"];
            chbImportAndProcess.Text = Program.Locales["ImportAndProcessCheckbox.Label"];
            btnRunImportAndProcess.Text = Program.Locales["ImportAndProcessButton.Label"];

            // Batch
            ssBatchSource.Label = Program.Locales["Batch.Source.Label"];
            ssBatchTarget.Label = Program.Locales["Batch.Target.Label"];
            ssBatchConfiguration.Label = Program.Locales["Batch.ConfigSource.Label"];
            chbBatchConfiguration.Text = Program.Locales["BatchConfigCheckBox.Label"];
            btnRunBatchIP.Text = Program.Locales["BatchRunButton.Label"];
        }
        #endregion

        #region Import
        private void ImportSource_OnSourceSelected(object source, string e)
        {
            SetImportButtonState();
        }

        /// <summary>
        /// Import needs both a source archive and a target folder. The combined button also needs
        /// the Import + Process checkbox.
        /// </summary>
        private void SetImportButtonState()
        {
            buttonRunImport.Enabled = (ssImportTarget.IsSourceSelected && ssImportSource.IsSourceSelected);
            btnRunImportAndProcess.Enabled = chbImportAndProcess.Checked && buttonRunImport.Enabled;
        }

        /// <summary>
        /// Error message boxes are on only for this single import. The finally turns them off again
        /// even if RunImport throws.
        /// </summary>
        private void buttonRunImport_Click(object sender, EventArgs e)
        {
            StartAction();
            try
            {
                SetErrorConfirmationMode(true);
                RunImport(ssImportSource.Source, ssImportTarget.Source);
            }
            finally
            {
                SetErrorConfirmationMode(false);
            }
            EndAction();
        }
        #endregion

        #region Processing

        private void ProcessingSource_OnSourceSelected(object source, string e)
        {
            SetProcessButtonState();
        }

        private void chbNewProcessingConfig_CheckedChanged(object sender, EventArgs e)
        {
            SetProcessButtonState();
            SetNewProcessingConfigSourceState();
        }

        private void SetNewProcessingConfigSourceState()
        {
            ssProcessingConfigSelector.Enabled = chbNewProcessingConfig.Checked;
        }

        /// <summary>
        /// With the new-config checkbox checked, both a config file and a folder must be chosen.
        /// Otherwise only the folder is needed.
        /// </summary>
        private void SetProcessButtonState()
        {
            bool toEnable;
            toEnable = (chbNewProcessingConfig.Checked
                ? ssProcessingConfigSelector.IsSourceSelected && ssProcessingSource.IsSourceSelected
                : ssProcessingSource.IsSourceSelected);
            buttonRunProcess.Enabled = toEnable;
        }

        /// <summary>
        /// Resetting rewrite to 0 makes RunProcess ask again about an existing Signal_ln.dat,
        /// rather than reusing a choice left over from an earlier run.
        /// </summary>
        private void buttonRunProcess_Click(object sender, EventArgs e)
        {
            rewrite = 0;
            StartAction();
            try
            {
                SetErrorConfirmationMode(true);
                RunProcess(ssProcessingSource.Source, chbNewProcessingConfig.Checked, ssProcessingConfigSelector.Source);
            }
            finally
            {
                SetErrorConfirmationMode(false);
            }
            EndAction();
        }
        #endregion

        /// <summary>
        /// Checking the box disables the whole Processing group, because the combined run processes
        /// the freshly imported folder rather than ssProcessingSource. The combined button then
        /// uses the same source-and-target test as SetImportButtonState.
        /// </summary>
        private void chbImportAndProcess_CheckedChanged(object sender, EventArgs e)
        {
            bool toEnable = chbImportAndProcess.Checked;
            groupProcess.Enabled = !toEnable;
            if (toEnable)
            {
                btnRunImportAndProcess.Enabled = ssImportSource.IsSourceSelected && ssImportTarget.IsSourceSelected;
            }
            else
            {
                btnRunImportAndProcess.Enabled = false;
            }
        }

        /// <summary>
        /// Processing runs only when RunImport returns true, so a failed or cancelled import skips
        /// it. The folder processed is the import target joined with _lastTargetName. For example,
        /// target D:\out and a last entry "run1/x" give D:\out\run1.
        /// </summary>
        private void buttonRunBoth_Click(object sender, EventArgs e)
        {
            rewrite = 0;
            StartAction();
            try
            {
                SetErrorConfirmationMode(false);
                var result = RunImport(ssImportSource.Source, ssImportTarget.Source);
                if (result)
                {
                    var processingDir = Path.Combine(ssImportTarget.Source, _lastTargetName);
                    RunProcess(processingDir, chbNewProcessingConfig.Checked, ssProcessingConfigSelector.Source);
                }
            }
            finally
            {
                SetErrorConfirmationMode(false);
            }
            EndAction();
        }

        #region Batch

        /// <summary>
        /// ItemCheck fires before CheckedItems changes, so the pending change is passed along. With
        /// one item checked and being unchecked, the count becomes 1 + (-1) = 0 and the button is
        /// disabled.
        /// </summary>
        private void chlistBatch_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            SetBatchImportProcessButtonState(e.NewValue == CheckState.Checked ? 1 : -1);
        }

        /// <summary>
        /// Fills the list with the full paths of the .ptn0 files directly in the chosen folder,
        /// without subfolders. New items start unchecked, so the batch button stays disabled until
        /// one is checked. A folder that does not exist leaves the list empty.
        /// </summary>
        private void ssBatchSource_OnSourceSelected(object source, string directory)
        {

            chlistBatchItems.Items.Clear();
            if (Directory.Exists(directory))
            {
                chlistBatchItems.Items.AddRange(Directory.GetFiles(directory, "*.ptn0"));
            }
            SetBatchImportProcessButtonState();
        }

        private void ssBatchTarget_OnSourceSelected(object source, string e)
        {
            SetBatchImportProcessButtonState();
        }

        private void ssBatchConfiguration_OnSourceSelected(object source, string e)
        {
            SetBatchImportProcessButtonState();
        }

        /// <summary>
        /// Re-evaluates the batch button, since a checked box adds the config file requirement, and
        /// enables or disables the config selector to match.
        /// </summary>
        private void chbBatchConfiguration_CheckedChanged(object sender, EventArgs e)
        {
            SetBatchImportProcessButtonState();
            SetBatchProcessingConfigSourceState();
        }

        private void SetBatchProcessingConfigSourceState()
        {
            ssBatchConfiguration.Enabled = chbBatchConfiguration.Checked;
        }

        private void ssBatchTargetProcess_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Batch processing works only on existing subfolders, so the only requirement is a target
        /// folder.
        /// </summary>
        private void ssBatchTargetProcess_OnSourceSelected(object source, string e)
        {
            btnRunBatchProcess.Enabled = ssBatchTargetProcess.IsSourceSelected;
        }

        private void SetBatchProcessButtonState()
        {
        }

        /// <summary>
        /// newCheckedCount corrects for an ItemCheck that has not yet reached CheckedItems. The
        /// button needs at least one checked archive, a source and a target, plus a config file
        /// when the batch config box is checked.
        /// </summary>
        private void SetBatchImportProcessButtonState(int newCheckedCount = 0)
        {
            bool toEnable;
            toEnable = ((chlistBatchItems.CheckedItems.Count + newCheckedCount) > 0) && ssBatchSource.IsSourceSelected && ssBatchTarget.IsSourceSelected;
            if (chbBatchConfiguration.Checked)
            {
                toEnable &= ssBatchConfiguration.IsSourceSelected;
            }

            btnRunBatchIP.Enabled = toEnable;
        }

        /// <summary>
        /// rewrite = 1 makes RunProcess overwrite existing results without asking. Each checked
        /// archive is imported into the batch target and then processed in target +
        /// _lastTargetName. A failure in either step counts one error and the loop moves on.
        /// cancelTask is checked only after a successful step.
        /// </summary>
        private void buttonRunBatch_Click(object sender, EventArgs e)
        {
            StartAction();

            int errorCount = 0;
            rewrite = 1;
            for (int i = 0; i < chlistBatchItems.CheckedItems.Count; i++)
            {
                var result = RunImport(chlistBatchItems.CheckedItems[i].ToString(), ssBatchTarget.Source);
                if (result)
                {
                    if (cancelTask) break;
                    string processingDir = Path.Combine(ssBatchTarget.Source, _lastTargetName);
                    if (RunProcess(processingDir, chbBatchConfiguration.Checked, ssBatchConfiguration.Source))
                    {
                        if (cancelTask) break;
                        Report(Program.Locales["5056"], false);
                    }
                    else
                    {
                        errorCount++;
                    }
                }
                else
                {
                    errorCount++;
                }
            }
            // The summary always uses message 5057, with 5064 appended when any item failed. It
            // goes to the status box only, not to the log.
            string msg = Program.Locales["5057"];
            if (errorCount > 0)
            {
                msg = msg + "  " + Program.Locales["5064"];
            }
            Report(msg, false);

            EndAction();
        }

        #endregion

        /// <summary>
        /// Processes each immediate subfolder of the chosen target without importing anything,
        /// using the Batch tab's config checkbox. Any exception, for example from
        /// Directory.GetDirectories on a missing folder, is reported, and the finally always calls
        /// EndAction.
        /// </summary>
        private void btnRunBatchProcess_Click(object sender, EventArgs e)
        {
            try
            {
                StartAction();

                int errorCount = 0;
                rewrite = 1;
                string[] subDirs = Directory.GetDirectories(ssBatchTargetProcess.Source);
                foreach (var dir in subDirs)
                {
                    if (RunProcess(dir, chbBatchConfiguration.Checked, ssBatchConfiguration.Source))
                    {
                        if (cancelTask) break;
                        Report(Program.Locales["5056"], false);
                    }
                    else
                    {
                        errorCount++;
                    }
                }

                string msg = Program.Locales["5057"];
                if (errorCount > 0)
                {
                    msg = msg + "  " + Program.Locales["5064"];
                }
                Report(msg, false);
            }
            catch (Exception ex)
            {
                Report(Convert.ToString(ex), true);
            }
            finally
            {
                EndAction();
            }
        }

        #region Logging and progress bar

        private void SetErrorConfirmationMode(bool confirm)
        {
            _confirmErrors = confirm;
        }

        /// <summary>
        /// Maps Error to Hand, Warning to Exclamation and Info to Information. Any other value
        /// falls back to Hand.
        /// </summary>
        private MessageBoxIcon ErrorModeToIcon(ErrorMode errorMode)
        {
            switch (errorMode)
            {
                case ErrorMode.Error:
                    return MessageBoxIcon.Hand;
                case ErrorMode.Warning:
                    return MessageBoxIcon.Exclamation;
                case ErrorMode.Info:
                    return MessageBoxIcon.Information;
                default:
                    return MessageBoxIcon.Hand;
            }
        }

        /// <summary>
        /// Does nothing unless _confirmErrors is set. The box is owned by the form, so it stays
        /// modal to it.
        /// </summary>
        private void HandleError(ErrorMode errorMode, string caption, string message)
        {
            if (!_confirmErrors)
                return;

            MessageBox.Show(this, message, caption, MessageBoxButtons.OK, ErrorModeToIcon(errorMode));
        }

        /// <summary>
        /// Deletes the files in folder that match mask, without recursing. On any failure it
        /// reports the error, warns and logs it, then rethrows unless silentException is true.
        /// RunImport passes false, so a .tmp file that cannot be removed ends the import in its
        /// catch.
        /// </summary>
        private void DeleteFiles(string folder, string mask, bool silentException)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(folder);
                FileInfo[] files = di.GetFiles(mask);

                foreach (FileInfo fi in files)
                {
                    fi.Delete();
                }
            }
            catch (System.Exception ex)
            {
                Report(ex.Message, true);
                HandleError(ErrorMode.Warning, Program.Locales["Error.DeleteFiles"], ex.Message);
                Program.Log.Error("DeleteFiles: " + ex.Message);
                if (!silentException) throw ex;
            }
        }

        /// <summary>
        /// Invoke runs the update on the UI thread. This is needed because ProcessStd is called
        /// from the process output reader threads; when already on the UI thread, Invoke runs the
        /// delegate directly. Minimum and Maximum are set before Value because ProgressBar rejects
        /// a Value outside that range.
        /// </summary>
        private void UpdateProgress(ProgressBar bar, int actual, int maximum)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                bar.Minimum = 0;
                bar.Maximum = maximum;
                bar.Value = actual;
                bar.Refresh();
            }));

        }

        /// <summary>
        /// DotNetZip raises this during ZipEntry.Extract on the calling thread. DoEvents lets the
        /// Cancel click be processed, and a confirmed cancel stops the extraction through e.Cancel
        /// and marks cancelTask for RunImport.
        /// </summary>
        private void ZipExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            Application.DoEvents();
            if (CheckCancelAction())
            {
                e.Cancel = true;
                cancelTask = true;
            }

            if (e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten)
            {
                double part = e.BytesTransferred;
                double whole = e.TotalBytesToTransfer;
                // Percent of the current entry written. For example, 250 of 1000 bytes gives (250
                // / 1000) * 100 = 25.
                int actual = (int)((part / whole) * 100);
                if (tabControl.SelectedTab == tabPageBatch)
                {
                    UpdateProgress(progressBarBatch, actual, 100);
                }
                else
                {
                    UpdateProgress(progressBar, actual, 100);
                }
            }

            // When an entry finishes, the bar is shown full, the form is redrawn, and the method
            // pauses 500 ms before the next entry.
            if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry)
            {
                if (tabControl.SelectedTab == tabPageBatch)
                {
                    UpdateProgress(progressBarBatch, 100, 100);
                }
                else
                {
                    UpdateProgress(progressBar, 100, 100);
                }
                this.Refresh();
                Application.DoEvents();
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Off the UI thread, it re-enters itself through Invoke and returns, so every step below
        /// runs on the UI thread. The log flag controls whether the text is also appended to the
        /// Log tab.
        /// </summary>
        private void Report(string text, bool log = true)
        {
            MethodInvoker del = null;
            if (this.InvokeRequired)
            {
                if (del == null)
                {
                    del = () =>
                    {
                        Report(text, log);
                    };
                }
                this.Invoke(del);
                return;
            }

            if (text == null)
                return;

            // Lines containing "Enter ~" are dropped entirely. Two fixed runtime termination
            // sentences are removed from any text before it is shown.
            if (text.Contains("Enter ~"))
                return;

            text = text.Replace("This application has requested the Runtime to terminate it in an unusual way.", "");
            text = text.Replace("Please contact the application's support team for more information.", "");

            text = text.Trim();

            // Replaces every character below 32, including CR, LF and tab, with a space, so each
            // report stays on one line.
            char[] valid = text.ToCharArray();
            for (int i = 0; i < valid.Length; i++)
            {
                if (valid[i] < 32)
                {
                    valid[i] = ' ';
                }
            }
            text = new string(valid);

            var localLog = text;
            // Only the status box gets the localized form of "Processing: " and "Processing
            // started". The log keeps the raw text.
            if (text.StartsWith("Processing: "))
            {
                localLog = Program.Locales["5054"] + ": " + text.Substring(12);
            }
            if (text == "Processing started")
            {
                localLog = Program.Locales["5067"];
            }

            // The status box is chosen by the selected tab. While Log or About is shown, messages
            // go to the Data tab's box.
            if (tabControl.SelectedTab == tabPageBatch)
            {
                this.textBatchProgress.Text = localLog;
                this.textBatchProgress.Refresh();
            }
            else
            {
                this.textProgress.Text = localLog;
                this.textProgress.Refresh();
            }

            // "Processing: 3:10" leaves "3:10" after the 12-character prefix. The colon at index 1
            // splits it into val 3 and max 10, so the bar shows 3 of 10.
            if ((text.Length > 12) && (text.StartsWith("Processing: ")))
            {
                string value = text.Substring(12);
                int index = value.IndexOf(":");
                if (index > -1)
                {
                    int val = Convert.ToInt32(value.Substring(0, index));
                    int max = Convert.ToInt32(value.Substring(index + 1));
                    if (tabControl.SelectedTab == tabPageBatch)
                    {
                        UpdateProgress(progressBarBatch, val, max);
                    }
                    else
                    {
                        UpdateProgress(progressBar, val, max);
                    }
                }
            }

            // Log text is appended with CRLF, so each report becomes one line in the Log tab.
            if (log)
            {
                this.textLog.AppendText(text + "\r\n");
                this.textLog.Refresh();
            }
            this.textLog.Refresh();
        }
        #endregion

        #region Handling

        #region Import
        /// <summary>
        /// Extracts every entry of the .ptn0 archive into targetFolder, then does the same for a
        /// same-named .vc2 archive if one exists. It returns false on any exception or a cancel. A
        /// missing .vc2 only warns and still returns true.
        /// </summary>
        private bool RunImport(string archiveName, string targetFolder)
        {
            UpdateProgress(progressBar, 0, 100);
            UpdateProgress(progressBarBatch, 0, 100);
            Report(Program.Locales["5053"] + " " + archiveName);
            // Cleared here so that a cancel left over from an earlier step does not stop this
            // import.
            cancelTask = false;
            // try extract "PTN0" files
            try
            {
                using (ZipFile zf = ZipFile.Read(archiveName))
                {
                    zf.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(ZipExtractProgress);
                    foreach (ZipEntry ze in zf)
                    {
                        Report(Program.Locales["5053"] + " " + archiveName + " : " + ze.FileName);
                        // Rejects an entry whose resolved path would fall outside targetFolder.
                        // The IOException lands in the catch below, which fails the whole import.
                        if (!IsInsideFolder(targetFolder, ze.FileName))
                        {
                            throw new IOException("Archive entry points outside the target folder: " + ze.FileName);
                        }
                        var subDir = Path.GetDirectoryName(ze.FileName);

                        // Before extracting, removes the *.tmp files from the entry's destination
                        // subfolder if that folder already exists.
                        var tempPath = Path.Combine(targetFolder, subDir);
                        if (Directory.Exists(tempPath))
                        {
                            DeleteFiles(Path.Combine(targetFolder, subDir), "*.tmp", false);
                        }

                        // Existing files are overwritten without prompting.
                        ze.Extract(targetFolder, ExtractExistingFileAction.OverwriteSilently);

                        _lastTargetName = Path.GetDirectoryName(ze.FileName);

                        // Redraws, pumps messages and pauses 100 ms per entry, then returns false
                        // if a cancel was confirmed during this entry's extraction.
                        this.Refresh();
                        Application.DoEvents();
                        Thread.Sleep(100);
                        if (cancelTask)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reported twice: first with log false so the status box shows it, then with log
                // true so it also reaches the Log tab. Then the message itself is reported,
                // logged, and shown as a box if confirmation is on.
                Report(archiveName + " " + Program.Locales["5063"], false);
                Report(archiveName + " " + Program.Locales["5063"], true);
                Report(ex.Message, true);
                Program.Log.Error(archiveName + " Import failed");
                Program.Log.Error(ex.Message);

                HandleError(ErrorMode.Error, Program.Locales["Error.ImportArchive"], ex.Message);
                return false;
            }

            // try extract "VC2" files
            var zipFilename = Path.Combine(Path.GetDirectoryName(archiveName), Path.GetFileNameWithoutExtension(archiveName) + ".vc2");
            // The .vc2 path keeps the archive's folder and base name. For example, D:\in\a.ptn0
            // gives D:\in\a.vc2.
            Report(archiveName + " " + Program.Locales["5052"] + " " + zipFilename);
            // Uses the same entry checks, .tmp cleanup and overwrite rules as the .ptn0 loop,
            // without the per-entry pause. Completion messages are reported only after every entry
            // is extracted.
            if (File.Exists(zipFilename))
            {
                try
                {
                    using (ZipFile zf = ZipFile.Read(
                        Path.Combine(
                            Path.GetDirectoryName(archiveName),
                            Path.GetFileNameWithoutExtension(archiveName) + ".vc2")))
                    {
                        zf.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(ZipExtractProgress);
                        foreach (ZipEntry ze in zf)
                        {
                            Report(Program.Locales["5053"] + " " + archiveName + " : " + ze.FileName);
                            if (!IsInsideFolder(targetFolder, ze.FileName))
                            {
                                throw new IOException("Archive entry points outside the target folder: " + ze.FileName);
                            }
                            var subDir = Path.GetDirectoryName(ze.FileName);

                            var tempPath = Path.Combine(targetFolder, subDir);
                            if (Directory.Exists(tempPath))
                            {
                                DeleteFiles(Path.Combine(targetFolder, subDir), "*.tmp", false);
                            }
                            ze.Extract(targetFolder, ExtractExistingFileAction.OverwriteSilently);

                            _lastTargetName = Path.GetDirectoryName(ze.FileName);

                            if (cancelTask)
                            {
                                return false;
                            }
                        }
                    }
                    Report(zipFilename + " " + Program.Locales["5050"]);
                    Report(Program.Locales["5051"], false);
                }
                catch (Exception ex)
                {
                    Report(archiveName + " " + Program.Locales["5063"], false);
                    Report(archiveName + " " + Program.Locales["5063"], true);
                    Report(ex.Message, true);
                    Program.Log.Error(archiveName + " Import failed");
                    Program.Log.Error(ex.Message);

                    HandleError(ErrorMode.Error, Program.Locales["Error.ImportArchive"], ex.Message);
                    return false;
                }
            }
            else
            {
                // A missing .vc2 is reported as a warning in the log, and the import still counts
                // as successful.
                Report(Program.Locales["General.Warning"], true);
                Report(zipFilename + " " + Program.Locales["General.MissingFile"] + " ", true);
            }
            return true;
        }

        /// <summary>
        /// Resolves the entry against the base folder and checks that it still lies under it. With
        /// base C:\out, "run1\a.dat" resolves to C:\out\run1\a.dat and passes, while "..\x"
        /// resolves to C:\x and fails. The trailing separator keeps C:\output from matching C:\out.
        /// An empty base is taken as the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string root = string.IsNullOrEmpty(baseFolder) ? "." : baseFolder;
            string basePath = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(root, entryName));
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Processing

        /// <summary>
        /// Runs the external engine on inputDir. It returns false if the engine cannot be started,
        /// writes anything to stderr, or exits with a nonzero code without being cancelled. A
        /// success, a cancel, or a skip of an existing result all return true.
        /// </summary>
        private bool RunProcess(string inputDir, bool newConfig, string configName)
        {
            string errorOutput = string.Empty;
            bool stopped = false;
            cancelTask = false;

            UpdateProgress(progressBar, 0, 100);
            UpdateProgress(progressBarBatch, 0, 100);
            Report(Program.Locales["5024"] + " " + inputDir);

            // An existing Signal_ln.dat triggers the rewrite rule. With -1 the folder is skipped
            // as a success; with 0 the user is asked.
            if (File.Exists(Path.Combine(inputDir, "Signal_ln.dat")))
            {
                if (rewrite == -1)
                {
                    Report(Program.Locales["5045"]);
                    return true;
                }
                else if (rewrite == 0)
                {
                    // The dialog's answers map as follows: Yes overwrites this folder only, OK
                    // overwrites this and every later folder (rewrite 1), Abort skips this and
                    // every later folder (rewrite -1). No or any other answer skips this folder
                    // only. Every skip returns true.
                    ConfirmationBox dlg = new ConfirmationBox();
                    dlg.ConfirmAllFilesTogether = true;
                    DialogResult result = dlg.ShowDialog();

                    Cursor.Current = Cursors.WaitCursor;

                    switch (result)
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.OK:
                            rewrite = 1;
                            break;
                        case DialogResult.Abort:
                            rewrite = -1;
                            Report(Program.Locales["5045"]);
                            return true;
                        case DialogResult.No:
                            Report(Program.Locales["5045"]);
                            return true;
                        default:
                            Report(Program.Locales["5045"]);
                            return true;
                    }
                }
            }

            try
            {
                // ProcessRemovesDirectory is a semicolon-separated list of subfolders under
                // inputDir. Each is deleted recursively before the engine runs. A failure here
                // only warns, and processing continues. Empty and blank entries are skipped, as one
                // would name inputDir itself.
                string[] removeDirs = Program.ProcessRemovesDirectory.Split(';').Where(dir => !string.IsNullOrWhiteSpace(dir)).ToArray();
                
                foreach (var removeDir in removeDirs)
                {
                    var directoryToRemove = Path.Combine(inputDir, removeDir);

                    if (Directory.Exists(directoryToRemove))
                    {
                        Directory.Delete(directoryToRemove, true);
                    }
                }
            }
             catch (Exception ex)
            {
                Report(Program.Locales["5058"] + ": "  + ex.Message, true);
                Program.Log.Error("Problem with deleting eval data: " + ex.Message);

                HandleError(ErrorMode.Warning, Program.Locales["5058"], ex.Message );
            }

            // With the ShowProcConsolle setting at "true", the engine gets a visible console and
            // its output is not redirected. In that mode neither progress nor stderr is read, and
            // only the exit code can mark a failure.
            Process proc = new Process();
            bool showConsole = ConfigurationManager.AppSettings["ShowProcConsolle"] == "true";

            if (showConsole)
            {
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                proc.StartInfo.CreateNoWindow = false;
            }
            else
            {
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.StartInfo.CreateNoWindow = true;
            }

            string[] arguments = Environment.GetCommandLineArgs();
            string addition = string.Empty;

            if (arguments.Length > 1)
            {
                for (int i = 1; i < arguments.Length; i++)
                {
                    addition = addition + arguments[i] + " ";
                }
            }

            // With no core_path setting, the engine is looked for in a Core folder beside the
            // application's folder. For example, an application in C:\App\Gui uses
            // C:\App\Core\Krtek-Core.exe.
            string filename = ConfigurationManager.AppSettings["core_path"];

            if (string.IsNullOrEmpty(filename))
            {
                filename = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "..\\Core\\Krtek-Core.exe"));
               
            }

            // With no core_parameters setting, the engine gets /proc plus /appdata_path pointing
            // at DATA_KRTEK next to the engine executable.
            string args = ConfigurationManager.AppSettings["core_parameters"];

            if( string.IsNullOrEmpty(args))
            {
                var appDataPath = Path.Combine(Path.GetDirectoryName(filename), "DATA_KRTEK");
                args = string.Format("/proc /appdata_path \"{0}\"", appDataPath);
            }

            proc.StartInfo.FileName = filename;
            // The input folder is always appended as /i "inputDir" after the configured or default
            // arguments.
            proc.StartInfo.Arguments = string.Format("{0} /i \"{1}\"", args, inputDir);
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = !showConsole;
            proc.StartInfo.RedirectStandardError = !showConsole;

            try
            {
                proc.Start();
                if (!showConsole)
                {
                    // Handlers are attached before BeginOutputReadLine and BeginErrorReadLine,
                    // because reading starts only at those calls. Stdout goes to ProcessStd;
                    // stderr goes there too, prefixed with "Error: ", and every non-empty stderr
                    // line is also collected into errorOutput, which fails the run.
                    proc.OutputDataReceived += (s, e) => ProcessStd(e.Data);
                    proc.ErrorDataReceived += (s, e) =>
                    {
                        ProcessStd(e.Data, "Error: ");
                        if (!string.IsNullOrEmpty(e.Data))
                            errorOutput += e.Data + " ";
                    };
                    proc.BeginOutputReadLine();
                    proc.BeginErrorReadLine();
                }
                // Polling keeps the form responsive and checks for cancel every 100 ms. A cancel
                // kills the engine, unless it has ended meanwhile, and leaves the loop; it also
                // stops the batch loops.
                while (!proc.HasExited)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    if (CheckCancelAction())
                    {
                        if (!proc.HasExited)
                            proc.Kill();
                        stopped = cancelTask = true;
                        Application.DoEvents();
                        break;
                    }
                }

                // After exit or kill, this waits up to 5 seconds for the redirected output to end,
                // pumping messages so that its last lines, which reach the form through Invoke,
                // can be delivered.
                var outputEnded = System.Threading.Tasks.Task.Run(() => proc.WaitForExit());
                for (int i = 0; i < 500 && !outputEnded.Wait(10); i++)
                    Application.DoEvents();
                // A cancelled run is not judged by its exit code. Any other nonzero code is added
                // to errorOutput, which makes the run fail.
                if (!stopped && proc.ExitCode != 0)
                    errorOutput += "(exit code " + proc.ExitCode + ")";
            }
            catch (Exception ex)
            {
                Report(Program.Locales["5048"] + ": " + ex.Message, true);
                Program.Log.Error("Problem with processing: " + ex.Message);
                HandleError(ErrorMode.Error, Program.Locales["5048"], ex.Message);
                return false;
            }
            finally
            {
                proc.Dispose();
            }

            // Any collected error output wins over cancel and success, so the method returns false
            // without the completion messages.
            if (errorOutput != "")
            {
                Report(Program.Locales["5046"] + ": " + errorOutput, true);
                Program.Log.Error("Processing error: " + errorOutput);
                return false;

            }
            if (stopped)
            {
                Report(inputDir + " " +  Program.Locales["5061"], true);
                Program.Log.Info(inputDir + " Cancelled");
            }
            else
            {
                Report(inputDir + " " + Program.Locales["5055"], true);
                Report(Program.Locales["5047"], false);
            }
            // Both bars are cleared after a completed or cancelled run, so the next step starts
            // from zero.
            UpdateProgress(progressBar, 0, 100);
            UpdateProgress(progressBarBatch, 0, 100);
            this.Refresh();
            return true;
        }

        /// <summary>
        /// Handles only lines that start with "#__"; all other output is ignored. After the prefix,
        /// a line ending in "%" sets the Data tab's bar: "#__42.5%" becomes 42.5 and then 42. Any
        /// other prefixed line is reported and logged, with the optional header in front.
        /// </summary>
        void ProcessStd(string line, string header = "")
        {
            if (string.IsNullOrEmpty(line))
            {
                return;
            }

            if (line.StartsWith("#__"))
            {
                line = line.Remove(0, 3);
                if (line.EndsWith("%"))
                {
                    var percentStr = line.Remove(line.Length - 1);
                    float percentFloat;

                    if (float.TryParse(percentStr, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out percentFloat))
                    {
                        UpdateProgress(progressBar, (int)percentFloat, 100);
                    }
                }
                else
                {
                    string outText = string.IsNullOrEmpty(header) ? line : (header + line);
                    Report(outText, true);
                }
            }
        }

        #endregion
        #endregion

        #region Form start
        /// <summary>
        /// Runs after Load, so these numeric-key captions replace any texts Localize or the
        /// designer gave the same controls.
        /// </summary>
        private void MeasProcessor_Shown(object sender, EventArgs e)
        {
            LocaleText loc = Program.Locales;

            groupImport.Text = loc["5021"];
            groupProcess.Text = loc["5024"];
            groupBatch.Text = loc["5033"];
            groupBatchProcess.Text = loc["5068"];
            tabPageData.Text = loc["5020"];
            tabPageBatch.Text = loc["5034"];
            tabPageLog.Text = loc["5035"];
            tabPageAbout.Text = loc["5032"];
            buttonRunImport.Text = loc["5028"];
            buttonRunProcess.Text = loc["5029"];
            btnRunImportAndProcess.Text = loc["5031"];
            btnRunBatchProcess.Text = loc["5069"];
            btnRunBatchIP.Text = loc["5037"];
            buttonClearLog.Text = loc["5038"];
        }
        #endregion


        #region Checkers

        /// <summary>
        /// Returns "" when the file loads as XML, and the exception message otherwise, after
        /// logging it and showing it when confirmation is on.
        /// </summary>
        private string CheckHeaderXml(string file)
        {
            string result = null;

            try
            {
                XDocument doc = XDocument.Load(file);
                doc.ToString();
                result = "";
            }
            catch (System.Exception ex)
            {
                Program.Log.Error(string.Format("Error while checking header xml file {0}:\n{1}", file, ex.Message));
                HandleError(ErrorMode.Error, Program.Locales["Error.HeaderXML"], ex.Message);
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns true when the file loads as XML. On failure it logs the exception, and the box
        /// shows fixed localized texts rather than the exception message.
        /// </summary>
        private bool CheckCfgDas(string file)
        {
            bool result = false;

            try
            {
                XDocument doc = XDocument.Load(file);
                doc.ToString();
                result = true;
            }
            catch (System.Exception ex)
            {
                Program.Log.Error(string.Format("Error while checking cgfdas xml file {0}:\n{1}", file, ex.Message));
                string details = Program.Locales["5066"];
                string errMsg = Program.Locales["5005"];
                HandleError(ErrorMode.Error, errMsg, details);
                result = false;
            }

            return result;
        }

        #endregion

        #region UI

        /// <summary>
        /// The log is cleared only after a Yes in the confirmation box.
        /// </summary>
        private void buttonClearLog_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Locales["5065"], Program.Locales["5007"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                textLog.Text = "";
            }
        }

        /// <summary>
        /// A confirmed cancel is stored as true in the button's Tag, where CheckCancelAction reads
        /// it. The Tag stays set until EndAction or the next StartAction clears it, so every later
        /// check in the same run also reports a cancel.
        /// </summary>
        private void toolStripStatusCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Program.Locales["5060"], Program.Locales["5007"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                toolStripButtonCancel.Tag = true;
            }
        }

        /// <summary>
        /// Also refreshes the elapsed time from the start time that StartAction stores in the value
        /// label's Tag. For example, 65 seconds shows as 0.00:01:05. DoEvents gives a pending
        /// Cancel click the chance to run before the Tag is read.
        /// </summary>
        private bool CheckCancelAction()
        {
            if (toolStripActionDurationValue.Tag != null)
            {
                TimeSpan ts = DateTime.Now - (DateTime)toolStripActionDurationValue.Tag;
                toolStripActionDurationValue.Text = ts.ToString(@"d\.hh\:mm\:ss");
            }
            System.Windows.Forms.Application.DoEvents();
            bool cancel = false;
            if (toolStripButtonCancel.Tag != null)
            {
                cancel = (bool)toolStripButtonCancel.Tag;
            }
            return cancel;
        }

        /// <summary>
        /// Disables only the direct GroupBox children of the page. On the Data tab the progress box
        /// stays enabled; on the Batch tab the status box and bar do.
        /// </summary>
        private void DisableControls(Control con)
        {
            if (con != null)
            {
                foreach (Control c in con.Controls)
                {
                    if (c is GroupBox)
                    {
                        c.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables every direct GroupBox child of the page, whatever state it was in before
        /// StartAction.
        /// </summary>
        private void EnableControls(Control con)
        {
            if (con != null)
            {
                foreach (Control c in con.Controls)
                {
                    if (c is GroupBox)
                    {
                        c.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Records the starting tab, clears any old cancel, locks the input groups on both tabs,
        /// shows the duration and Cancel items, and stores the start time for CheckCancelAction.
        /// The Batch page gets a No cursor when the run starts from Data, and the other way round.
        /// </summary>
        private void StartAction()
        {
            startingTab = tabControl.SelectedIndex;
            toolStripButtonCancel.Tag = null;
            DisableControls(tabPageData);
            DisableControls(tabPageBatch);
            toolStripActionDurationLabel.Visible = toolStripActionDurationLabel.Enabled = true;
            toolStripActionDurationValue.Visible = toolStripActionDurationValue.Enabled = true;
            toolStripButtonCancel.Visible = toolStripButtonCancel.Enabled = true;
            toolStripActionDurationValue.Text = "";
            toolStripActionDurationLabel.Text = Program.Locales["5062"];
            toolStripButtonCancel.Text = Program.Locales["5001"];
            toolStripActionDurationValue.Tag = DateTime.Now;
            if (tabControl.SelectedTab == tabPageData)
            {
                tabPageBatch.Cursor = Cursors.No;
            }
            if (tabControl.SelectedTab == tabPageBatch)
            {
                tabPageData.Cursor = Cursors.No;
            }
            Application.DoEvents();

            isCancelableAction = true;
            Win32.EnableCloseButton(this.Handle, !isCancelableAction);
        }

        /// <summary>
        /// Undoes StartAction: unlocks both tabs' groups, hides the status items, clears the start
        /// time and cancel flag, empties both bars, restores cursors, and lets the window close and
        /// switch tabs again.
        /// </summary>
        private void EndAction()
        {
            EnableControls(tabPageData);
            EnableControls(tabPageBatch);
            toolStripActionDurationLabel.Visible = toolStripActionDurationLabel.Enabled = false;
            toolStripActionDurationValue.Visible = toolStripActionDurationValue.Enabled = false;
            toolStripButtonCancel.Visible = toolStripButtonCancel.Enabled = false;
            toolStripActionDurationValue.Text = "";
            toolStripActionDurationLabel.Text = "";
            toolStripActionDurationValue.Tag = null;
            UpdateProgress(progressBar, 0, 100);
            UpdateProgress(progressBarBatch, 0, 100);
            tabPageData.Cursor = tabPageBatch.Cursor = Cursors.Default;
            Application.DoEvents();
            toolStripButtonCancel.Tag = null;

            isCancelableAction = false;
            Win32.EnableCloseButton(this.Handle, !isCancelableAction);
            startingTab = -1;
        }

        /// <summary>
        /// Only while an action runs does startingTab hold 0 or 1. Moving between Data and Batch is
        /// then refused, while Log and About stay reachable.
        /// </summary>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (startingTab == 0 && e.TabPageIndex == 1)
            {
                e.Cancel = true;
            }
            else if (startingTab == 1 && e.TabPageIndex == 0)
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        /// Refuses to close while an action is running.
        /// </summary>
        private void MeasProcessor_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = isCancelableAction;
        }

        /// <summary>
        /// The close button state is applied again on every resize, from isCancelableAction.
        /// </summary>
        private void MeasProcessor_Resize(object sender, EventArgs e)
        {
            Win32.EnableCloseButton(this.Handle, !isCancelableAction);
        }

    }
}
