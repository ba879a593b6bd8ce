// Stand-in for Microsoft.WindowsAPICodePack.Dialogs, which no NuGet registry here serves. Only the
// members that SourceSelector calls; the folder is picked with Windows Forms' FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog : IDisposable
    {
        public bool IsFolderPicker { get; set; }

        public string InitialDirectory { get; set; }

        public string FileName { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = InitialDirectory })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return CommonFileDialogResult.Cancel;
                FileName = dialog.SelectedPath;
                return CommonFileDialogResult.Ok;
            }
        }

        // The folder dialog is released at the end of ShowDialog, so there is nothing left here.
        public void Dispose()
        {
        }
    }
}
