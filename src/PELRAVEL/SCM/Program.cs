/*
 * Entry point that lets only one copy run per session, clears out a corrupt per-user settings
 * file, then runs the SCMII form until it closes. A second launch opens no window; it only sets
 * the "multiple" value under HKCU\Software\SCM to "true" and exits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Configuration;
using System.IO;
using Microsoft.Win32;
using System.Threading;

namespace PELRAVEL.SCM
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //判斷是否有其他Process開啟
            bool createdNew;                
            // The mutex is created already owned, and the "Local\" prefix scopes it to the current
            // session.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, "Local\\MSISCM", out createdNew);
            if (!createdNew)
            {
                //Process已開啟，寫入Regedit通知已開啟新的Instance
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCM", "multiple", "true", RegistryValueKind.String);
                return;
            }         

            //嘗試開啟user.config 如果出錯就刪除該檔案
            try
            {
                // A corrupt user.config makes this throw, and the file the exception names is
                // deleted.
                System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            catch (ConfigurationErrorsException ex)
            {
                string wrongfile = ex.Filename;
                // The exception's Filename may be null, and then nothing is deleted.
                FileInfo existFile = wrongfile != null ? new FileInfo(wrongfile) : null;
                if (existFile != null && existFile.Exists)
                {
                    existFile.Delete();
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SCMII());

            if (mutex != null)
            {
                // Runs only after the message loop ends, on the thread that took ownership.
                mutex.ReleaseMutex();
            }
        }
    }
}
