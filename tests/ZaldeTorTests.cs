using System.Reflection;
using Xunit;

namespace Tests
{
    // The connection string that the service writes with its errors: the password never shows.
    public class ZaldeTorTests
    {
        private static string OcultarSenha(string pConexao)
        {
            MethodInfo metodo = typeof(ZaldeTor.ZaldeTor).GetMethod("OcultarSenha", BindingFlags.NonPublic | BindingFlags.Static);
            return (string)metodo.Invoke(null, new object[] { pConexao });
        }

        [Theory]
        [InlineData("Host=localhost;Database=zaldetor;Password=segredo", "host=localhost;database=zaldetor;password=*****")]
        [InlineData("Server=localhost;Pwd=segredo", "server=localhost;pwd=*****")]
        [InlineData("Host=localhost;Password", "")]
        public void OcultarSenhaTrocaASenhaPorAsteriscos(string pConexao, string pEsperado)
        {
            Assert.Equal(pEsperado, OcultarSenha(pConexao));
        }
    }
}
