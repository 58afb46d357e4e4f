/*
 * Checks that ProjectInstaller writes the ConnDB string into the config of the executable it
 * installs. It also checks that GravarConfiguracao and LerConfiguracao round-trip a value in each
 * section. The install test works on a copy of the built executable in a temporary folder,
 * starting from a config with an old ConnDB. The round-trip test reads the value back in a new
 * AppDomain.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using Xunit;
using ZaldeTor;

namespace Tests
{
    // GravarConfiguracao saves into the tests' own config, which the BancoDeTeste tests read.
    [Collection("BancoDeTeste")]
    public class ProjectInstallerTests
    {
        [Theory]
        [InlineData("segredo", "Username=zaldetor;Password=segredo;CommandTimeout=240;")]
        [InlineData("", "Username=zaldetor;CommandTimeout=240;")]
        public void InstallGravaConnDBNaConfiguracaoDoExecutavel(string pSenha, string pEsperado)
        {
            string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(pasta);
            string exe = Path.Combine(pasta, "ZaldeTor.exe");
            // OpenExeConfiguration needs the executable itself at the given path, so the copy sits
            // next to its own config.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZaldeTor.exe"), exe);
            File.WriteAllText(exe + ".config", "<configuration><connectionStrings><add name=\"ConnDB\" connectionString=\"Host=antigo\" /></connectionStrings></configuration>");

            ProjectInstaller instalador = new ProjectInstaller { Context = new InstallContext() };
            instalador.Context.Parameters["DbHost"] = "localhost";
            instalador.Context.Parameters["DbPort"] = "5432";
            instalador.Context.Parameters["DbName"] = "zaldetor";
            instalador.Context.Parameters["DbUser"] = "zaldetor";
            instalador.Context.Parameters["DbPass"] = pSenha;
            // assemblypath points Install at the copy, whose config is read back below.
            instalador.Context.Parameters["assemblypath"] = exe;
            instalador.Install(new Hashtable());

            ConnectionStringSettingsCollection conexoes = ConfigurationManager.OpenExeConfiguration(exe).ConnectionStrings.ConnectionStrings;
            Assert.DoesNotContain("antigo", File.ReadAllText(exe + ".config"));
            Assert.Equal("Npgsql", conexoes["ConnDB"].ProviderName);
            // The keys come in this fixed order, with the theory's password part between Port and
            // CommandTimeout. The old Host=antigo value is fully replaced.
            Assert.Equal("Application Name=ZaldeTor;EntityAdminDatabase=zaldetor;Database=zaldetor;Host=localhost;Port=5432;" + pEsperado + "ConnectionIdleLifetime=5;ConnectionPruningInterval=5;", conexoes["ConnDB"].ConnectionString);
            Directory.Delete(pasta, true);
        }

        [Theory]
        [InlineData(ProjectInstaller.enuSecao.ConnectionString)]
        [InlineData(ProjectInstaller.enuSecao.AppSettings)]
        public void GravarConfiguracaoELerConfiguracao(ProjectInstaller.enuSecao pSecao)
        {
            // Keying by section keeps the two cases apart, and the GUID makes a value left by an
            // earlier run fail the check.
            string chave = "Chave" + pSecao;
            string valor = "Host=localhost;Database=" + Guid.NewGuid();

            ProjectInstaller.GravarConfiguracao(chave, valor, pSecao);

            // ConfigurationManager keeps the file as it was first read: read it as a program started later would.
            AppDomain dominio = AppDomain.CreateDomain("Leitura", null, AppDomain.CurrentDomain.SetupInformation);
            // Ler is static and takes no arguments, so the key and section reach it through the
            // domain's data slots.
            dominio.SetData("chave", chave);
            dominio.SetData("secao", pSecao);
            dominio.DoCallBack(Ler);
            Assert.Equal(valor, dominio.GetData("valor"));
            AppDomain.Unload(dominio);
        }

        /// <summary>
        /// Runs inside the new domain, so LerConfiguracao starts from that domain's fresh
        /// configuration and hands its result back through SetData.
        /// </summary>
        private static void Ler()
        {
            AppDomain dominio = AppDomain.CurrentDomain;
            dominio.SetData("valor", ProjectInstaller.LerConfiguracao((string)dominio.GetData("chave"), (ProjectInstaller.enuSecao)dominio.GetData("secao")));
        }
    }
}
