/*
 * Runs the service class in-process by calling its non-public methods through reflection. OnStart
 * runs with a seeded parameter row and batch, the test polls the batch's situacao, and OnStop then
 * runs on a background thread under a time limit. ProcessamentoDocumentoEletronicoTests supplies
 * the database and server. The file also checks the interval conversion and password masking.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using Dapper;
using Repositorio.Entidades.Repositorios;
using Xunit;

namespace Tests
{
    // The service's loop (OnStart, its passes, OnStop) and the connection string that it writes with its errors.
    [Collection("BancoDeTeste")]
    public class ZaldeTorTests
    {
        private static object Invocar(object pObjeto, string pMetodo, params object[] pParametros)
        {
            // One lookup covers static and instance non-public methods, so OnStart and OnStop run
            // on an instance and OcultarSenha runs with a null target.
            MethodInfo metodo = typeof(ZaldeTor.ZaldeTor).GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            return metodo.Invoke(pObjeto, pParametros);
        }

        [Fact]
        public void ServicoProcessaLoteEmPassagensEEncerraAoParar()
        {
            // Building the other test class directly gives a fresh schema and a running
            // ServidorCTe, and the using block disposes both.
            using (ProcessamentoDocumentoEletronicoTests banco = new ProcessamentoDocumentoEletronicoTests())
            {
                // Tempo 1 with tipo 2 is a one-second interval, so the two passes that reach
                // situacao 3 fit in the wait.
                ZaldeTor.ZaldeTor servico = IniciarAteSituacao(banco, 1, 2, 3);

                Assert.True(Parar(servico), "OnStop did not return");
                documentoeletronicolote lote = banco.Lote();
                Assert.Equal(3, lote.situacao);
                Assert.Equal(104, lote.codigostatusresposta);
            }
        }

        [Fact]
        public void ServicoEncerraAoPararSemEsperarOIntervalo()
        {
            using (ProcessamentoDocumentoEletronicoTests banco = new ProcessamentoDocumentoEletronicoTests())
            {
                // Tempo 1 with tipo 1 means a minute between passes, so stopping after the first
                // pass shows that OnStop does not sit out that minute.
                ZaldeTor.ZaldeTor servico = IniciarAteSituacao(banco, 1, 1, 2);

                Assert.True(Parar(servico), "OnStop waited out the one-minute interval");
                Assert.Equal(2, banco.Lote().situacao);
            }
        }

        /// <summary>With that parameter row and one pending batch, starts the service and waits up to 15 s for the batch to reach pSituacao.</summary>
        private static ZaldeTor.ZaldeTor IniciarAteSituacao(ProcessamentoDocumentoEletronicoTests pBanco, int pTempo, int pTipoIntervalo, int pSituacao)
        {
            pBanco.conexao.Execute("INSERT INTO public.parametrosistema (tempopadraoprocessamento, tipointervaloprocessamento) VALUES (@pTempo, @pTipoIntervalo)", new { pTempo, pTipoIntervalo });
            pBanco.CriarLote(ProcessamentoDocumentoEletronicoTests.Documento(ProcessamentoDocumentoEletronicoTests.ChaveValida));

            ZaldeTor.ZaldeTor servico = new ZaldeTor.ZaldeTor();
            Invocar(servico, "OnStart", new object[] { new string[0] });
            Stopwatch relogio = Stopwatch.StartNew();
            // The wait ends after 15 seconds without failing, and the callers' asserts on situacao
            // catch a batch that never arrived.
            while (pBanco.Lote().situacao != pSituacao && relogio.Elapsed < TimeSpan.FromSeconds(15))
                Thread.Sleep(100);
            return servico;
        }

        private static bool Parar(ZaldeTor.ZaldeTor pServico)
        {
            // The background thread keeps a hung OnStop from holding the process open, and Join
            // returns false after 10 seconds.
            Thread parada = new Thread(() => Invocar(pServico, "OnStop")) { IsBackground = true };
            parada.Start();
            return parada.Join(TimeSpan.FromSeconds(10));
        }

        [Theory]
        [InlineData(1, 180)]
        [InlineData(2, 3)]
        public void BuscaTempoPadraoEmMinutosNoTipoUmSenaoEmSegundos(int pTipoIntervalo, int pSegundos)
        {
            // Tipo 1 reads the time as minutes and tipo 2 as seconds, so 3 gives 180 s and 3 s.
            Assert.Equal(TimeSpan.FromSeconds(pSegundos), Invocar(new ZaldeTor.ZaldeTor(), "BuscaTempoPadrao", 3, pTipoIntervalo));
        }

        [Theory]
        [InlineData("Host=localhost;Database=zaldetor;Password=segredo", "host=localhost;database=zaldetor;password=*****")]
        [InlineData("Server=localhost;Pwd=segredo", "server=localhost;pwd=*****")]
        [InlineData("Host=localhost;Password", "")]
        public void OcultarSenhaTrocaASenhaPorAsteriscos(string pConexao, string pEsperado)
        {
            Assert.Equal(pEsperado, Invocar(null, "OcultarSenha", pConexao));
        }
    }
}
