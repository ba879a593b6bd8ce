/*
 * Drives the main window's Batch and Log tabs through FormDriver and checks the results on disk
 * and in the log text. Each test builds its own archives or folders under the driver's temporary
 * folder, sets the source selectors and clicks a run button. The asserts follow the click
 * directly, so they depend on the click not returning before the batch has ended or been
 * cancelled.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MeasConverterGui.Tests
{
    public class BatchTests
    {
        [Fact]
        public void BatchImportProcess_ImportsAndProcessesTheCheckedArchives()
        {
            FormDriver.Run(d =>
            {
                d.Zip("RecA.ptn0", "RecA/a.dat");
                d.Zip("RecA.vc2", "RecA/a.vc");
                d.Zip("RecB.ptn0", "RecB/b.dat");
                // A file with an archive's extension that is not a zip, so the batch must log this
                // item as failed while still handling the others.
                File.WriteAllText(Path.Combine(d.Temp, "archives", "Broken.ptn0"), "not a zip");
                string target = d.Dir("target");
                // An earlier result in the target lets the test check afterwards that RecA was
                // processed again and its result overwritten.
                File.WriteAllText(Path.Combine(d.Dir("target", "RecA"), "Signal_ln.dat"), "old");
                d.Tab("tabPageBatch");
                var list = d.Get<CheckedListBox>("chlistBatchItems");
                var run = d.Get<Button>("btnRunBatchIP");
                d.Select("ssBatchSource", Path.Combine(d.Temp, "archives"));
                d.Select("ssBatchTarget", target);
                // The archives folder holds four files but three items are expected, one per ptn0
                // file; the vc2 companion is not listed on its own.
                Assert.Equal(3, list.Items.Count);
                // The run button must follow the check state: disabled with nothing checked,
                // enabled once any item is checked.
                Assert.False(run.Enabled);
                list.SetItemChecked(0, true);
                Assert.True(run.Enabled);
                list.SetItemChecked(0, false);
                Assert.False(run.Enabled);
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, true);
                d.Click("btnRunBatchIP");

                Assert.NotEqual("old", File.ReadAllText(Path.Combine(target, "RecA", "Signal_ln.dat")));
                Assert.True(File.Exists(Path.Combine(target, "RecA", "a.vc")));
                Assert.True(File.Exists(Path.Combine(target, "RecB", "Signal_ln.dat")));
                Assert.Contains("Broken.ptn0 import failed.", d.Log);
                Assert.Equal("Batch finished.  Some items failed, see the log.", d.Get<TextBox>("textBatchProgress").Text);
            });
        }

        [Fact]
        public void BatchProcess_ProcessesEverySubfolderWithoutAsking()
        {
            FormDriver.Run(d =>
            {
                string root = d.Dir("measurements");
                File.WriteAllText(Path.Combine(d.Dir("measurements", "Rec01"), "Signal_ln.dat"), "old");
                File.WriteAllText(Path.Combine(d.Dir("measurements", "Rec02"), "a.dat"), "1");
                d.Tab("tabPageBatch");
                Assert.False(d.Get<Button>("btnRunBatchProcess").Enabled);
                d.Select("ssBatchTargetProcess", root);
                d.Click("btnRunBatchProcess");

                Assert.NotEqual("old", File.ReadAllText(Path.Combine(root, "Rec01", "Signal_ln.dat")));
                Assert.True(File.Exists(Path.Combine(root, "Rec02", "Signal_ln.dat")));
                Assert.Equal("Batch finished.", d.Get<TextBox>("textBatchProgress").Text);
            });
        }

        [Fact]
        public void BatchProcess_CancelStopsTheBatch()
        {
            FormDriver.Run(d =>
            {
                string root = d.Dir("measurements");
                foreach (var name in new[] { "Rec01", "Rec02", "Rec03" })
                {
                    d.Dir("measurements", name, "Eval");
                    for (int i = 0; i < 20; i++)
                        File.WriteAllText(Path.Combine(root, name, i + ".dat"), "1");
                }
                d.Tab("tabPageBatch");
                d.Select("ssBatchTargetProcess", root);
                // Once the progress bar first moves, the action arms a Yes answer for the
                // confirmation that the cancel button raises, and only then presses cancel.
                d.When(() => d.Get<ProgressBar>("progressBar").Value > 0, () =>
                {
                    d.Answer("Yes");
                    d.Get<ToolStripButton>("toolStripButtonCancel").PerformClick();
                });
                d.Click("btnRunBatchProcess");

                // Each of the three folders starts with an Eval subfolder, which processing
                // removes. Two Eval folders left afterwards means only the first folder was
                // processed before the cancel stopped the batch.
                Assert.Equal(2, Directory.GetDirectories(root, "Eval", SearchOption.AllDirectories).Length);
                // A single Processing line under the root shows that no later folder was started.
                Assert.Single(d.Log.Split('\n'), line => line.StartsWith("Processing " + root));
            });
        }

        [Fact]
        public void ClearLog_AsksBeforeEmptyingTheLog()
        {
            FormDriver.Run(d =>
            {
                d.Tab("tabPageLog");
                var log = d.Get<TextBox>("textLog");
                var clear = d.Get<Button>("buttonClearLog");
                log.AppendText("earlier report\r\n");
                // Checks that the clear button is laid out within the Log page and not clipped off
                // it.
                Assert.True(d.Get<TabPage>("tabPageLog").ClientRectangle.Contains(clear.Bounds));

                // Answering No must leave the text in place; the second try answers Yes and
                // expects an empty log.
                d.Answer("No");
                d.Click("buttonClearLog");
                Assert.Contains("earlier report", d.Log);

                d.Answer("Yes");
                d.Click("buttonClearLog");
                Assert.Equal("", d.Log);
            });
        }
    }
}
