using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PELRAVEL.SCM;
using Xunit;

namespace SCM.Tests
{
    public class ProgramTests
    {
        private const string Key = "HKEY_CURRENT_USER\\Software\\SCM";

        private static void Main()
        {
            typeof(SCMII).Assembly.GetType("PELRAVEL.SCM.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Theory]
        // Cut off, as a file that was being written when the computer stopped.
        [InlineData("<configuration>")]
        // Well formed, but with a section nothing declares: the error names a line as well as the file.
        [InlineData("<configuration>\n<unknown />\n</configuration>")]
        public void StartDeletesCorruptUserConfigAndRunsMainWindowUntilClosed(string corrupt)
        {
            // A mutex that an earlier Main left open would make this start a second one.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Under Mono the path is named after the assembly that calls OpenExeConfiguration: Program's.
            string path = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath
                .Replace(typeof(ProgramTests).Assembly.GetName().Name, typeof(SCMII).Assembly.GetName().Name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, corrupt);
            Form opened = null;
            EventHandler close = (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    opened = Application.OpenForms[0];
                    opened.Close();
                }
            };
            Application.Idle += close;
            try
            {
                Main();
            }
            finally
            {
                Application.Idle -= close;
            }
            Assert.False(File.Exists(path));
            Assert.IsType<SCMII>(opened);
        }

        [Fact]
        public void SecondStartLeavesNoticeThatBringsMainWindowBack()
        {
            // Not owned: an owned mutex would stay alive with this thread and make later starts second ones.
            using (new Mutex(false, "Local\\MSISCM"))
            {
                Registry.SetValue(Key, "multiple", "false");
                Main();
                Assert.Empty(Application.OpenForms);
                Assert.Equal("true", Registry.GetValue(Key, "multiple", null));
            }
            using (SCMII form = new SCMII())
            {
                form.Show();
                form.WindowState = FormWindowState.Minimized;
                DateTime end = DateTime.Now.AddSeconds(5);
                while ((string)Registry.GetValue(Key, "multiple", null) != "false" && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("false", Registry.GetValue(Key, "multiple", null));
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
