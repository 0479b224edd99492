using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SCM.Properties;

namespace PELRAVEL.SCM
{
    /// <summary>
    /// The main window: Turbo Battery, the user settings, and the notice of a second start.
    /// </summary>
    partial class SCMII : Form
    {
        // 開啟Turbo Battery之前的桌布路徑
        private string orignalWallpaperPath;

        public SCMII()
        {
            InitializeComponent();
            propertyGridSettings.SelectedObject = Settings.Default;
        }

        private void checkBoxTurboBattery_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTurboBattery.Checked)
            {
                orignalWallpaperPath = ChangeWallPaper.SetTurboBatteryWallpaper();
            }
            else
            {
                ChangeWallPaper.SetWallpaper(orignalWallpaperPath);
            }
        }

        // 讀取Program寫入Regedit的通知：有新的Instance開啟時把視窗帶到最前面
        private void timerMultiple_Tick(object sender, EventArgs e)
        {
            // The key is opened and closed each time, so a value written by another process is seen.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\SCM", true))
            {
                if (key == null || (key.GetValue("multiple") as string) != "true")
                {
                    return;
                }
                key.SetValue("multiple", "false", RegistryValueKind.String);
            }
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Show();
            Activate();
        }

        private void SCMII_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
