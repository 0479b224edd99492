/*
 * Tests that the main window saves user settings when it closes, and that its Turbo Battery box
 * sets a wallpaper that depends on the BIOS manufacturer value and puts the earlier one back when
 * cleared. The current wallpaper is read back through the value that SetTurboBatteryWallpaper
 * returns.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using PELRAVEL.SCM;
using SCM.Properties;
using Xunit;

namespace SCM.Tests
{
    public class SCMIITests
    {
        [Fact]
        public void SettingChangedInWindowIsSavedWhenItCloses()
        {
            // The value is odd, so never zero, and differs from the zero set below: a tick count
            // of 0x12340 gives 0x2341.
            int value = Environment.TickCount & 0xFFFF | 1;
            using (SCMII form = new SCMII())
            {
                form.Show();
                Settings.Default.ECOMode = value;
                form.Close();
            }
            // The in-memory value is cleared first, so the assertion passes only if Reload reads
            // the value saved on close.
            Settings.Default.ECOMode = 0;
            Settings.Default.Reload();
            Assert.Equal(value, Settings.Default.ECOMode);
        }

        [Fact]
        public void TurboBatteryPicksWallpaperByManufacturerAndPutsEarlierBack()
        {
            const string earlier = "/usr/share/backgrounds/earlier.jpg";
            using (SCMII form = new SCMII())
            {
                form.Show();
                CheckBox turboBattery = (CheckBox)form.Controls["checkBoxTurboBattery"];
                // The manufacturer is written before the box is checked, so the wallpaper choice
                // sees it.
                Registry.SetValue("HKEY_LOCAL_MACHINE\\HARDWARE\\DESCRIPTION\\System\\BIOS", "SystemManufacturer", "PELRAVEL");
                ChangeWallPaper.SetWallpaper(earlier);
                turboBattery.Checked = true;
                // SetTurboBatteryWallpaper returns the wallpaper in place before it.
                Assert.EndsWith("TurboBattery_Wallpaper.jpg", ChangeWallPaper.SetTurboBatteryWallpaper());
                turboBattery.Checked = false;
                Assert.Equal(earlier, ChangeWallPaper.SetTurboBatteryWallpaper());

                Registry.SetValue("HKEY_LOCAL_MACHINE\\HARDWARE\\DESCRIPTION\\System\\BIOS", "SystemManufacturer", "OTHER MAKER");
                turboBattery.Checked = true;
                Assert.EndsWith("TurboBattery_WhiteWallpaper.jpg", ChangeWallPaper.SetTurboBatteryWallpaper());
            }
        }
    }
}
