using Microsoft.Win32;

namespace WPFOSD
{
    /// <summary>
    /// The computer's manufacturer, as its BIOS reports it.
    /// </summary>
    static class Manufacturers
    {
        // Read from the registry each time it is asked; null where the BIOS key is missing.
        public static string Manufacturer
        {
            get
            {
                return Registry.GetValue("HKEY_LOCAL_MACHINE\\HARDWARE\\DESCRIPTION\\System\\BIOS", "SystemManufacturer", null) as string;
            }
        }
    }
}
