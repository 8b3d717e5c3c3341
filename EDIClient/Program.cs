using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EDIClient
{
    static class Program
    {
        /// <summary>
        /// Het startpunt voor de toepassing die de gebruiker later gebruikt.
        /// </summary>
        [System.STAThreadAttribute()]
        static void Main(string[] args)
        {
            //
            // StartupPath controleert of er enthout gelezen kan worden. Indien dit niet het geval is geeft de
            // applicatie problemen. Deze error geeft een duidelijk error.
            //
            try
            {
                // Reading StartupPath here surfaces an IOException early. After the message,
                // startup still continues.
                string test = Application.StartupPath;
            }
            catch (IOException e)
            {

                MessageBox.Show("Het programma kan de root directory niet lezen! " + e);
            }

            //
            // Is de EDI-Soap client al opgestart?
            //

            bool CreatesNew;

            // The named mutex is taken at creation. CreatesNew is false when another process
            // already created it, so it blocks a second instance.
            var mutex = new Mutex(true,"mux_lanrotec",out CreatesNew);

            if (!CreatesNew)
            {
                MessageBox.Show("Het programma " + Application.ProductName.ToLower() + " loopt al!");
                return;
            }

            //
            // Het start-scherm mag niet vanaf een netwerkpad worden opgestart
            //

            if (Application.StartupPath.StartsWith(@"\\"))
            {
                MessageBox.Show("Het programma kan niet worden opgestart vanuit een UNC-pad!");

                return;
            }

            // Both calls must run before the first form below is constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            

            //
            // Controleer het .NET Framework
            //

            if (GetDotNetVersion.Main() == "4.8")
            {
                if (args.Length == 0)
                {
                    Application.Run(new LanroTec());
                }
                else {
                    foreach (String Path in args)
                    {
                        // Application.Run blocks until the form closes, so paths are handled one
                        // at a time, in argument order.
                        Application.Run(new LanroTec_SendReceive(Path.ToString()));
                    }
                }
            }
            else
            {
                MessageBox.Show("Er moet eerst .NET Framework 4.8 geinstaleerd worden! " + "\r\n" + "\r" + "Klik op 'OK'" + " om door te gaan.");

                //
                // .NET Framework installeren die bij de setup van het programma geladen wordt
                //

                Process install_NetFramework = new Process();
                // framework.exe is expected in the same folder as the executable.
                install_NetFramework.StartInfo.FileName = Application.StartupPath + @"//framework.exe";
                install_NetFramework.EnableRaisingEvents = true;
                install_NetFramework.Start();
            }

            // Keeps the mutex reachable until Main ends. Without it, a release build may collect
            // it right after creation, and a second instance could then start.
            GC.KeepAlive(mutex);
        }
    }
}
