/*
 * STAND-IN for installutil, whose Mono build can't run the service's installer (it calls Install with
 * no Context, and its InstallContext keeps the leading "/" and lowercases keys and values).
 * Loads the given assembly, creates each [RunInstaller(true)] installer in it, gives it an
 * InstallContext whose Parameters hold the /Key=Value arguments as given plus assemblypath, and calls
 * Install.
 * Start: mono stubs/InstallUtil/bin/Debug/net48/InstallUtil.exe <exe> /Key=Value ...
 */
namespace InstallUtil
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.IO;
    using System.Reflection;

    public static class Instalador
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: InstallUtil.exe <exe> /Key=Value ...");
                return 1;
            }

            string caminho = Path.GetFullPath(args[0]);
            foreach (Type tipo in Assembly.LoadFrom(caminho).GetTypes())
            {
                RunInstallerAttribute atributo = (RunInstallerAttribute)Attribute.GetCustomAttribute(tipo, typeof(RunInstallerAttribute));
                if (atributo == null || !atributo.RunInstaller || !typeof(Installer).IsAssignableFrom(tipo))
                    continue;

                Installer instalador = (Installer)Activator.CreateInstance(tipo);
                instalador.Context = new InstallContext();
                for (int i = 1; i < args.Length; i++)
                {
                    int igual = args[i].IndexOf('=');
                    string chave = igual < 0 ? args[i] : args[i].Substring(0, igual);
                    instalador.Context.Parameters[chave.TrimStart('/')] = igual < 0 ? "" : args[i].Substring(igual + 1);
                }
                instalador.Context.Parameters["assemblypath"] = caminho;
                instalador.Install(new Hashtable());
                Console.WriteLine("Installed: " + tipo.FullName);
            }
            return 0;
        }
    }
}
