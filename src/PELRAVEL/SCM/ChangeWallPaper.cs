/*
 * Swaps the desktop wallpaper through the Win32 SystemParametersInfo call.
 * SetTurboBatteryWallpaper reads the current wallpaper path, picks an image by manufacturer,
 * applies it and returns the old path, so a caller can later pass that path to SetWallpaper to
 * restore it. Both set calls ask Windows to save the change to the user profile and to broadcast
 * it to running programs.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace PELRAVEL.SCM
{
    class ChangeWallPaper
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern bool SystemParametersInfo(int uiAction, int uiParam, System.Text.StringBuilder pvParam, int fWinIni);
        
        private const int SPI_GETDESKWALLPAPER = 115;
        private const int SPI_SETDESKWALLPAPER = 20;
        private const int SPIF_UPDATEINIFILE = 1;
        private const int SPIF_SENDWININICHANGE = 2;// 設定需寫入
        private const string PELRAVELWallpaper = "\\Images\\TurboBattery_Wallpaper.jpg";// MSI的桌布
        private const string WhiteWallpaper = "\\Images\\TurboBattery_WhiteWallpaper.jpg";// 其他廠商看白的桌布
        private const string PELRAVELName = "PELRAVEL";// Manufacturers

        // 改變桌布壁紙
        public static string SetTurboBatteryWallpaper()
        {
            // 記錄之前的壁紙的路徑
            System.Text.StringBuilder _orignalDesktopWallpaperPath = new System.Text.StringBuilder(255);
            // The buffer capacity and the uiParam length are both 255 characters, and the call's
            // return value is ignored.
            SystemParametersInfo(SPI_GETDESKWALLPAPER, 255, _orignalDesktopWallpaperPath, 0);
            
            string filepath = "";
            // Only the PELRAVEL manufacturer gets the branded image; any other value gets the white
            // one.
            string strWallpaper = PELRAVELName == WPFOSD.Manufacturers.Manufacturer ? PELRAVELWallpaper : WhiteWallpaper; //依照廠商決定桌布
            // On 64-bit Windows the image is looked up under the 32-bit Program Files (x86)
            // folder, for example Program Files (x86)\SCM\Images\TurboBattery_Wallpaper.jpg, and
            // otherwise under Program Files.
            if (Environment.Is64BitOperatingSystem)
            {
                filepath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\SCM" + strWallpaper; 
            }
            else
            {
                filepath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\SCM" + strWallpaper; 
            }

            // If the installed image is missing, the same relative path under the process's
            // current directory is used without checking that it exists.
            if (!File.Exists(filepath))
            {
                filepath = Environment.CurrentDirectory + strWallpaper;
            }
            
            // 設定桌布
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, new System.Text.StringBuilder(filepath), (SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE));

            return _orignalDesktopWallpaperPath.ToString();
        }

        /// <summary>
        /// Applies whatever path is given, such as the value SetTurboBatteryWallpaper returned,
        /// with the same save-and-broadcast flags.
        /// </summary>
        public static void SetWallpaper(string wallpaperpath)
        {
            // 設定桌布
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, new System.Text.StringBuilder(wallpaperpath), (SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE));

        }
    }
}
