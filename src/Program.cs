/*
 * Starts the app: the Connexion dialog shows first, and the Accueil window runs only if that
 * dialog closes with OK, given whether the user is an admin; otherwise Main returns and the
 * program ends.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public static class Program
    {
        /// <summary>
        /// Bearer token set by ConnexionRepository.connexion and sent by every other call.
        /// </summary>
        public static string token;
        /// <summary>
        /// A key missing from appSettings leaves null here.
        /// </summary>
        public static string baseurl = ConfigurationManager.AppSettings["baseurl"];
        public static string baseurlApi = ConfigurationManager.AppSettings["baseurlApi"];

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Connexion connexion = new Connexion();
            if (connexion.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new Accueil(connexion.is_admin));
            }
        }
    }
}
