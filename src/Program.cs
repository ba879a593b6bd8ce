/*
 * Starts the desktop application: reads the version and build time from the entry assembly, builds
 * folder and file paths under the common application data folder, configures log4net, and reads
 * two app settings with fallbacks. It then sets the thread culture, loads the locale text table
 * and runs the main form. An exception thrown during startup or from the form's message loop is
 * logged and shown in a message box, and the finally block logs the end marker.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using System.Reflection;
using log4net;
using MeasConverterGui.Configuration;
using System.Globalization;
using System.Threading;
using MeasConverterGui.Properties;

namespace MeasConverterGui
{
    static class Program
    {
        static internal String AssemblyName;
        static internal String AssemblyVersion;
        static internal String AssemblyBuildDate;
        static internal String CommonAppData;
        static internal String ProcCommonConfig;
        static internal String ProcCommonLib;
        static internal String ProcCommonLog;
        static internal String ProcCommonTemp;
        public static String PathStorageTarget = null;
        static internal LocaleText Locales;
        public static string LocalizationFormatedPath = "./Resources/Localization/locales_proc_{0}.csv";
        static internal String LocalesCode;
        static internal string ProcessRemovesDirectory;

        [STAThread]
        static void Main()
        {
            try
            {
                var versionInfo = 
                    System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
                // Example: Build 3 and Revision 1800 give the base date plus 3 days plus 3600
                // seconds, which is one hour past midnight on the third day.
                var buildDate = new DateTime(2000, 1, 1)
                                        .Add(new TimeSpan(
                                        TimeSpan.TicksPerDay * versionInfo.Build + // build number is the number of days since 1 January 2000).
                                        TimeSpan.TicksPerSecond * 2 * versionInfo.Revision)); // revision number is the number of seconds since midnight that the assembly was built, divided by two 
                AssemblyVersion = versionInfo.ToString();
                // The "s" pattern gives a sortable yyyy-MM-ddTHH:mm:ss string.
                AssemblyBuildDate = buildDate.ToString("s");
                AssemblyName = "Krtek-Proc";
                CommonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                ProcCommonConfig = Path.Combine(CommonAppData, @"ValroMex\Krtek-Proc\Config");
                PathStorageTarget = Path.Combine(CommonAppData, @"ui-storage.xml");
                ProcCommonLib = Path.Combine(CommonAppData, @"ValroMex\Krtek-Proc\Lib");
                ProcCommonLog = Path.Combine(CommonAppData, @"ValroMex\Krtek-Proc\Log");
                // Set before XmlConfigurator runs, so the variable is already in the process
                // environment while logging is configured.
                Environment.SetEnvironmentVariable("COMMONAPPDATA", CommonAppData);
                
               
                log4net.Config.XmlConfigurator.Configure();
                Log = log4net.LogManager.GetLogger(typeof(Program));
                Log.Info("*****Application start.");

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                
                try
                {
                    // A missing key returns null, and an empty value is treated the same way: both
                    // throw into the catch, which logs an error and falls back to en-US.
                    LocalesCode = ConfigurationManager.AppSettings["Locales"];
                    if (string.IsNullOrEmpty(LocalesCode))
                        throw new Exception("Null or empty value");
                }
                catch (Exception ex)
                {
                    Log.Error("Get config value 'Locales':" + ex.Message + "\nSet to default default value 'en-US'.");
                    LocalesCode = "en-US";
                }

                try
                {
                    // As with Locales, a null or empty value falls back to an empty string.
                    ProcessRemovesDirectory = ConfigurationManager.AppSettings["ProcessRemovesDirectory"];
                    if (string.IsNullOrEmpty(ProcessRemovesDirectory))
                        throw new Exception("Null or empty value");
                }
                catch (Exception ex)
                {
                    Log.Error("Get config value 'ProcessRemovesDirectory':" + ex.Message + "\nSet to default default value ''.");
                    ProcessRemovesDirectory = "";
                }

                // An unknown culture name throws here, and the outer catch reports it.
                CultureInfo culture = new CultureInfo(LocalesCode);
                // Keeps the locale's text and date rules but uses invariant number formatting, so
                // numbers are written with a '.' decimal separator in every locale.
                culture.NumberFormat = CultureInfo.InvariantCulture.NumberFormat;
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                // For en-US this gives ./Resources/Localization/locales_proc_en-US.csv, resolved
                // against the current working directory.
                string path = string.Format(LocalizationFormatedPath,LocalesCode); //nastavit v cislach stredniku, jinak to vratí null!;
                Locales = new LocaleText(path, ';', false); // nastavit v cislech

                // Blocks until the main form closes, so the finally block runs only after the UI
                // exits.
                Application.Run(new MeasProcessor());
              
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
                MessageBox.Show(string.Format("{0}\n{1}", ex.Message, ex.StackTrace));
            }
            finally
            {
                Log.Info("----Application end.");
            }
        }
        /// <summary>
        /// Stays null until Main assigns it after log4net is configured.
        /// </summary>
        internal static ILog Log = null;
    }

}
