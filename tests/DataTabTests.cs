/*
 * Covers the Data tab: its group layout, importing a ptn0 archive with its vc2 companion,
 * processing a folder with the measurement engine, importing and processing in one run, and
 * cancelling. Tests build input under the driver's temporary folder, set selector paths directly,
 * click a run button, then check files on disk and lines in the log text. Dialogs are answered
 * ahead of time with Answer, and mid-run actions are queued with When.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MeasConverterGui.Controls;
using Xunit;

namespace MeasConverterGui.Tests
{
    public class DataTabTests
    {
        [Fact]
        public void Buttons_LieInsideTheirGroups()
        {
            FormDriver.Run(d =>
            {
                // Each pair names a group box and a control expected within it; for a source
                // selector the test checks its inner browse button instead.
                foreach (var (group, control) in new[] { ("groupImport", "buttonRunImport"), ("groupImport", "ssImportSource"), ("groupImport", "ssImportTarget"), ("groupProcess", "buttonRunProcess"), ("groupProcess", "ssProcessingSource") })
                {
                    var button = d.Get<Control>(control);
                    if (button is SourceSelector selector)
                        button = FormDriver.Get<Button>(selector, "btnSelectSource");
                    // The button's rectangle is brought into the group's client coordinates by way
                    // of the screen, because the button may sit inside a nested selector control.
                    var bounds = d.Get<GroupBox>(group).RectangleToClient(button.RectangleToScreen(button.ClientRectangle));
                    Assert.True(d.Get<GroupBox>(group).ClientRectangle.Contains(bounds), control + " at " + bounds);
                }
            });
        }

        [Fact]
        public void Import_ExtractsArchiveAndItsCompanion()
        {
            FormDriver.Run(d =>
            {
                // The companion vc2 shares the archive's base name, which is the name the import
                // looks for, as the missing-companion test shows.
                string archive = d.Zip("Rec01.ptn0", "Rec01/a.dat", "Rec01/b.dat");
                string companion = d.Zip("Rec01.vc2", "Rec01/c.vc");
                string target = d.Dir("target");
                d.Select("ssImportSource", archive);
                d.Select("ssImportTarget", target);
                d.Click("buttonRunImport");

                // Files from both archives must end up together in the Rec01 folder named by the
                // entries' paths.
                Assert.Equal(new[] { "a.dat", "b.dat", "c.vc" }, Directory.GetFiles(Path.Combine(target, "Rec01")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Contains("Importing " + archive + " : Rec01/b.dat", d.Log);
                Assert.Contains(companion + " imported.", d.Log);
            });
        }

        [Fact]
        public void Import_EntryOutsideTheTargetAbortsTheImport()
        {
            FormDriver.Run(d =>
            {
                // The second entry climbs out of the target with a parent step. The import must
                // fail without writing outside.dat, and OK dismisses the dialog it shows.
                string archive = d.Zip("Bad.ptn0", "Rec01/a.dat", "../outside.dat");
                string target = d.Dir("target");
                d.Select("ssImportSource", archive);
                d.Select("ssImportTarget", target);
                d.Answer("OK");
                d.Click("buttonRunImport");

                Assert.False(File.Exists(Path.Combine(d.Temp, "outside.dat")));
                Assert.Contains(archive + " import failed.", d.Log);
            });
        }

        [Fact]
        public void Import_MissingCompanionOnlyWarns()
        {
            FormDriver.Run(d =>
            {
                string archive = d.Zip("Rec01.ptn0", "Rec01/a.dat");
                string target = d.Dir("target");
                d.Select("ssImportSource", archive);
                d.Select("ssImportTarget", target);
                d.Click("buttonRunImport");

                // A missing companion is only logged; the archive's own entries still land in the
                // target.
                Assert.Contains(Path.ChangeExtension(archive, ".vc2") + " is missing.", d.Log);
                Assert.DoesNotContain("import failed.", d.Log);
                Assert.True(File.Exists(Path.Combine(target, "Rec01", "a.dat")));
            });
        }

        [Fact]
        public void Processing_RemovesConfiguredFoldersThenRunsTheEngine()
        {
            FormDriver.Run(d =>
            {
                string folder = d.Dir("Rec01");
                File.WriteAllText(Path.Combine(folder, "a.dat"), "12345");
                // Eval matches the ProcessRemovesDirectory value FormDriver sets, so processing
                // must delete this folder as well as write Signal_ln.dat.
                d.Dir("Rec01", "Eval");
                d.Select("ssProcessingSource", folder);
                d.Click("buttonRunProcess");

                Assert.False(Directory.Exists(Path.Combine(folder, "Eval")));
                Assert.True(File.Exists(Path.Combine(folder, "Signal_ln.dat")));
                // The engine's summary for one 5-byte file must appear no later than the folder's
                // processed line. InRange also fails when either line is absent, because IndexOf
                // then gives -1.
                int engineLine = d.Log.IndexOf("Processed 1 files, 5 bytes in " + folder);
                Assert.InRange(engineLine, 0, d.Log.IndexOf(folder + " processed."));
            });
        }

        [Fact]
        public void Processing_WithoutFoldersToRemoveKeepsTheInputFolder()
        {
            FormDriver.Run(d =>
            {
                // With an empty setting no folder is named for removal, and the input folder and
                // its files must stay.
                Program.ProcessRemovesDirectory = "";
                string folder = d.Dir("Rec01");
                File.WriteAllText(Path.Combine(folder, "a.dat"), "1");
                d.Select("ssProcessingSource", folder);
                d.Click("buttonRunProcess");

                Assert.True(File.Exists(Path.Combine(folder, "a.dat")));
                Assert.Contains("Processed 1 files", d.Log);
            });
        }

        [Fact]
        public void Processing_EngineErrorsReachTheLogMarked()
        {
            FormDriver.Run(d =>
            {
                // The folder is never created, so the engine reports an error line. It must reach
                // the log twice, once as an error without the #__ marker and once as a processing
                // error with it, and no processed line may follow.
                string folder = Path.Combine(d.Temp, "absent");
                d.Select("ssProcessingSource", folder);
                d.Click("buttonRunProcess");

                Assert.Contains("Error: Input folder not found: " + folder, d.Log);
                Assert.Contains("Processing error: #__Input folder not found: " + folder, d.Log);
                Assert.DoesNotContain(folder + " processed.", d.Log);
            });
        }

        [Fact]
        public void Processing_ReadsDotDecimalPercentagesWhateverTheCulture()
        {
            FormDriver.Run(d =>
            {
                // The engine's output is read with the machine's culture on Windows, and with that
                // of the thread that starts the engine under Mono: here one with a decimal comma.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                string folder = d.Dir("Rec01");
                for (int i = 0; i < 3; i++)
                    File.WriteAllText(Path.Combine(folder, i + ".dat"), "1");
                bool moved = false;
                // Three files make the engine print 33.3, 66.7 and 100 with a dot, e.g. 100.0 * 1
                // / 3 formatted as 0.# gives 33.3. Under de-DE the bar reaching 33 shows the dot
                // value was read as intended.
                d.When(() => d.Get<ProgressBar>("progressBar").Value >= 33, () => moved = true);
                d.Select("ssProcessingSource", folder);
                d.Click("buttonRunProcess");

                Assert.Contains(folder + " processed.", d.Log);
                Assert.True(moved);
            });
        }

        [Fact]
        public void Processing_ProcessedFolderAsksBeforeProcessingAgain()
        {
            FormDriver.Run(d =>
            {
                string folder = d.Dir("Rec01");
                // An existing Signal_ln.dat makes each click ask first: No must keep the old
                // result, and Yes must overwrite it.
                File.WriteAllText(Path.Combine(folder, "Signal_ln.dat"), "old");
                d.Select("ssProcessingSource", folder);

                d.Answer("No");
                d.Click("buttonRunProcess");
                Assert.Contains("Processing skipped.", d.Log);
                Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "Signal_ln.dat")));

                d.Answer("Yes");
                d.Click("buttonRunProcess");
                Assert.Contains(folder + " processed.", d.Log);
                Assert.NotEqual("old", File.ReadAllText(Path.Combine(folder, "Signal_ln.dat")));
            });
        }

        [Fact]
        public void ImportAndProcess_ProcessesTheFolderOfTheLastEntry()
        {
            FormDriver.Run(d =>
            {
                string archive = d.Zip("Rec01.ptn0", "Rec01/a.dat");
                string target = d.Dir("target");
                var both = d.Get<Button>("btnRunImportAndProcess");
                d.Select("ssImportSource", archive);
                // The combined button stays disabled until both source and target are set, and a
                // checked box disables the separate Process group.
                d.Get<CheckBox>("chbImportAndProcess").Checked = true;
                Assert.False(both.Enabled);
                d.Get<CheckBox>("chbImportAndProcess").Checked = false;
                d.Select("ssImportTarget", target);
                d.Get<CheckBox>("chbImportAndProcess").Checked = true;
                Assert.True(both.Enabled);
                Assert.False(d.Get<GroupBox>("groupProcess").Enabled);
                d.Click("btnRunImportAndProcess");

                Assert.True(File.Exists(Path.Combine(target, "Rec01", "Signal_ln.dat")));
                // Processing must run on the folder taken from the last entry's path, Rec01 under
                // the target.
                Assert.Contains(Path.Combine(target, "Rec01") + " processed.", d.Log);
            });
        }

        [Fact]
        public void Cancel_StopsTheExtractionWhileTheWindowStaysLocked()
        {
            FormDriver.Run(d =>
            {
                // Eight entries give the cancel room to land partway, and fewer than eight
                // extracted files shows that it did.
                string archive = d.Zip("Rec01.ptn0", Enumerable.Range(1, 8).Select(i => "Rec01/" + i + ".dat").ToArray());
                string target = d.Dir("target");
                d.Select("ssImportSource", archive);
                d.Select("ssImportTarget", target);
                bool closedDuringAction = true;
                int tabDuringAction = -1;
                // Once the first entry is logged, the action tries to close the window and switch
                // tabs, and both attempts must be refused while the import runs. Yes then confirms
                // the cancel.
                d.When(() => d.Log.Contains("Rec01/1.dat"), () =>
                {
                    d.Form.Close();
                    closedDuringAction = d.Form.IsDisposed || !d.Form.Visible;
                    d.Get<TabControl>("tabControl").SelectedIndex = 1;
                    tabDuringAction = d.Get<TabControl>("tabControl").SelectedIndex;
                    d.Answer("Yes");
                    d.Get<ToolStripButton>("toolStripButtonCancel").PerformClick();
                });
                d.Click("buttonRunImport");

                Assert.False(closedDuringAction);
                Assert.Equal(0, tabDuringAction);
                Assert.True(Directory.GetFiles(Path.Combine(target, "Rec01")).Length < 8);
                // After cancelling, the Import group must be usable again and the cancel button
                // hidden.
                Assert.True(d.Get<GroupBox>("groupImport").Enabled);
                Assert.False(d.Get<ToolStripButton>("toolStripButtonCancel").Visible);
            });
        }

        [Fact]
        public void Cancel_KillsTheEngine()
        {
            FormDriver.Run(d =>
            {
                string folder = d.Dir("Rec01");
                // Forty files at the engine's 100 ms pause each keep it running about four
                // seconds, long enough for the cancel to land first.
                for (int i = 0; i < 40; i++)
                    File.WriteAllText(Path.Combine(folder, i + ".dat"), "1");
                d.Select("ssProcessingSource", folder);
                d.When(() => d.Get<ProgressBar>("progressBar").Value > 0, () =>
                {
                    d.Answer("Yes");
                    d.Get<ToolStripButton>("toolStripButtonCancel").PerformClick();
                });
                d.Click("buttonRunProcess");

                Assert.Contains(folder + " cancelled.", d.Log);
                // The absent summary line shows the engine was stopped before it could print its
                // last line.
                Assert.DoesNotContain("Processed 40 files", d.Log);
            });
        }
    }
}
