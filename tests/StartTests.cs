/*
 * Checks the program as a whole. It starts the executable under Mono and checks its log for a
 * start line and no errors, and through FormDriver checks that every tab shows localized texts,
 * that a picked folder is stored and restored, and that the About page shows name, version and
 * release date.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MeasConverterGui.Configuration;
using MeasConverterGui.Controls;
using Xunit;

namespace MeasConverterGui.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensWindowAndLogsTheStart()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ValroMex", "Krtek-Proc", "Log", "Krtek-Proc.log");
            // Only log text written after this offset is read, so lines from earlier runs do not
            // count.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            var start = new ProcessStartInfo("mono", "Krtek-Proc.exe") { WorkingDirectory = output, UseShellExecute = false };
            // MONO_IOMAP set to all makes Mono ignore path case and accept backslash separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var program = Process.Start(start))
            {
                // After eight seconds a process that is still running counts as a window that
                // stayed open, and it is killed.
                Thread.Sleep(8000);
                bool running = !program.HasExited;
                if (running)
                    program.Kill();
                string written = ReadFrom(log, before);
                Assert.Contains("*****Application start.", written);
                Assert.DoesNotContain("ERROR", written);
                Assert.True(running, "The program ended on its own.");
            }
        }

        static string ReadFrom(string path, long offset)
        {
            // ReadWrite sharing lets the log be read while the logger may still hold it open.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(offset, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        [Fact]
        public void Window_ShowsEveryTextFromTheCsv()
        {
            FormDriver.Run(d =>
            {
                var tabs = d.Get<TabControl>("tabControl");
                Assert.Equal(new[] { "Data", "Batch", "Log", "About" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // Every page is selected and given a DoEvents pass before the texts of all
                // controls are gathered.
                foreach (TabPage page in tabs.TabPages)
                {
                    tabs.SelectedTab = page;
                    Application.DoEvents();
                }
                var texts = FormDriver.All(d.Form).Select(c => c.Text).ToList();
                Assert.Contains("Run Import + Processing", texts);
                // A missing or empty locale key would show as text prefixed with ???: or !!!:.
                Assert.DoesNotContain(texts, t => t.StartsWith("???:") || t.StartsWith("!!!:"));
            });
        }

        [Fact]
        public void PickedFolder_IsStoredAndComesBackOnANewWindow()
        {
            FormDriver.Run(d =>
            {
                string picked = d.Dir("picked");
                d.Tab("tabPageBatch");
                var selector = d.Get<SourceSelector>("ssBatchSource");
                selector.Source = picked;
                // OK accepts the folder dialog that the browse button opens; the picked path must
                // then appear in the storage file.
                d.Answer("OK");
                ((Button)selector.Controls["btnSelectSource"]).PerformClick();

                Assert.Contains(picked, File.ReadAllText(Program.PathStorageTarget));
                // Reloading from the file and opening a second window shows that the path comes
                // back from storage and not from the first window's state.
                PathStorage.Instance.Load();
                using (var second = FormDriver.Show())
                {
                    // Index 1 is the Batch tab, which holds ssBatchSource.
                    FormDriver.Get<TabControl>(second, "tabControl").SelectedIndex = 1;
                    Application.DoEvents();
                    Assert.Equal(picked, FormDriver.Get<SourceSelector>(second, "ssBatchSource").Source);
                }
            });
        }

        [Fact]
        public void About_ShowsNameVersionAndReleaseDate()
        {
            FormDriver.Run(d =>
            {
                d.Tab("tabPageAbout");
                var about = d.Get<AboutControl>("aboutControl");
                var assembly = typeof(MeasProcessor).Assembly;
                Assert.Equal("Krtek-Proc", FormDriver.Get<Label>(about, "lbAppNameValue").Text);
                Assert.Equal(assembly.GetName().Version.ToString(), FormDriver.Get<Label>(about, "lbAppVerValue").Text);
                // The release date is the assembly file's last write time, formatted as day, month
                // and year.
                Assert.Equal(File.GetLastWriteTime(assembly.Location).ToString("dd. MM. yyyy"), FormDriver.Get<Label>(about, "lbReleaseDateValue").Text);
                Assert.Equal("Version:", FormDriver.Get<Label>(about, "lbAppVerLabel").Text);
            });
        }
    }
}
