/*
 * Deploys the .xap named by the single argument to the connected phone and starts it. Exit codes
 * are the ones the editor's launcher reads: 1 when no device is connected, 3 for any other failure.
 */
using System;
using System.IO;
using WindowsPhonePlayerRunner.Device;

namespace WindowsPhonePlayerRunner
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Utils.Log("Usage: WP8PlayerRunner <path to .xap>");
                return 3;
            }

            // The launcher builds the path with Windows separators.
            string xap = args[0].Replace('\\', Path.DirectorySeparatorChar);
            Utils.Log("Deploying {0}", xap);
            Utils.IndentLog();
            try
            {
                if (!File.Exists(xap))
                {
                    Utils.Log("Package not found: {0}", xap);
                    return 3;
                }

                Phone phone = Phone.Connect();
                if (phone == null)
                {
                    Utils.Log("No Windows Phone 8 device is connected.");
                    return 1;
                }

                string installed = phone.Install(xap);
                Utils.Log("Installed as {0}", installed);
                phone.Launch(installed);
                Utils.Log("Launched.");
                return 0;
            }
            catch (Exception e)
            {
                Utils.Log("Deployment failed: {0}", e.Message);
                return 3;
            }
            finally
            {
                Utils.DedentLog();
            }
        }
    }
}
