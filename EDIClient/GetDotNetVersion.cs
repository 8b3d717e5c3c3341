using Microsoft.Win32;

namespace EDIClient
{
    public class GetDotNetVersion
    {
        //
        // Leest de geinstalleerde versie van het .NET Framework (4.5 en hoger) uit de 'Release' waarde
        // van de registersleutel van de .NET Framework 4 setup.
        //
        public static string Main()
        {
            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (ndpKey == null || ndpKey.GetValue("Release") == null)
                {
                    return "";
                }

                int release = (int)ndpKey.GetValue("Release");
                // Thresholds run in descending order and pair index for index with versions; the
                // first one not above the registry value wins, so new entries must keep that
                // order.
                int[] releases = { 528040, 461808, 461308, 460798, 394802, 394254, 393295, 379893, 378675, 378389 };
                string[] versions = { "4.8", "4.7.2", "4.7.1", "4.7", "4.6.2", "4.6.1", "4.6", "4.5.2", "4.5.1", "4.5" };

                for (int i = 0; i < releases.Length; i++)
                {
                    if (release >= releases[i])
                    {
                        return versions[i];
                    }
                }

                // A value below every threshold also yields an empty string.
                return "";
            }
        }
    }
}
