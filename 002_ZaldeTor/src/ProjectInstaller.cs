/*
 * Registers the service with Windows and, at install time, writes a PostgreSQL connection string
 * built from installer parameters into the installed executable's config. Install runs the base
 * install before editing that config. Two static helpers read or write one key in the running
 * executable's own config, and enuSecao picks either connectionStrings or appSettings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.ServiceProcess;
using System.Collections;
using System.Configuration;

namespace ZaldeTor
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the section used by GravarConfiguracao and LerConfiguracao; any value other than
        /// ConnectionString goes to appSettings.
        /// </summary>
        public enum enuSecao
        {
            ConnectionString,
            AppSettings,
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Installer command-line parameters; a missing one is null, which the concatenation
            // below turns into an empty value, e.g. no DbPort gives Port=;.
            string DbHost = Context.Parameters["DbHost"];
            string DbPort = Context.Parameters["DbPort"];
            string DbName = Context.Parameters["DbName"];
            string DbUser = Context.Parameters["DbUser"];
            string DbPass = Context.Parameters["DbPass"];

            //Alteração para contexto (50831): .Net 8 exigência npgsql (EntityAdminDatabase e nome aplicação)
            ConnectionStringSettings connString = null;
            // The Password pair is written only when DbPass is non-empty; otherwise the string
            // carries just the user name.
            if (!string.IsNullOrEmpty(DbPass))
                connString = new ConnectionStringSettings("connDB", "Application Name=ZaldeTor;EntityAdminDatabase=" + DbName + ";Database=" + DbName + ";Host=" + DbHost + ";Port=" + DbPort + ";Username=" + DbUser + ";Password=" + DbPass + ";CommandTimeout=240;ConnectionIdleLifetime=5;ConnectionPruningInterval=5;", "Npgsql");
            else
                connString = new ConnectionStringSettings("connDB", "Application Name=ZaldeTor;EntityAdminDatabase=" + DbName + ";Database=" + DbName + ";Host=" + DbHost + ";Port=" + DbPort + ";Username=" + DbUser + ";CommandTimeout=240;ConnectionIdleLifetime=5;ConnectionPruningInterval=5;", "Npgsql");

            string serviceExePathWinServ = Path.Combine(Path.GetDirectoryName(Context.Parameters["assemblypath"]), "..");
            // Opens the config of the installed executable named by assemblypath, not that of the
            // process running the installer.
            Configuration configWinServ = ConfigurationManager.OpenExeConfiguration(Context.Parameters["assemblypath"]);
            configWinServ.ConnectionStrings.ConnectionStrings.Remove("ConnDB");
            configWinServ.ConnectionStrings.ConnectionStrings.Add(connString);
            configWinServ.Save();
        }

        /// <summary>
        /// Removes the key and saves before adding the new value and saving again, so the add never
        /// meets an existing entry with the same key.
        /// </summary>
        public static void GravarConfiguracao(string pChave, string pValor, enuSecao pSecao)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (pSecao == enuSecao.ConnectionString)
                config.ConnectionStrings.ConnectionStrings.Remove(pChave);
            else
                config.AppSettings.Settings.Remove(pChave);

            config.Save();

            if (pSecao == enuSecao.ConnectionString)
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(pChave, pValor));
            else
                config.AppSettings.Settings.Add(pChave, pValor);

            config.Save();
        }

        /// <summary>
        /// Reads from the running executable's config; for a key with no entry the lookup yields
        /// null and the ToString call throws NullReferenceException.
        /// </summary>
        public static string LerConfiguracao(string pChave, enuSecao pSecao)
        {
            if (pSecao == enuSecao.ConnectionString)
                return ConfigurationManager.ConnectionStrings[pChave].ToString();
            else
                return ConfigurationManager.AppSettings[pChave].ToString();
        }
    }
}
