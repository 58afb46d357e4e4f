/*
 * Drives ProcessamentoDocumentoEletronico one pass at a time against the configured PostgreSQL
 * database and a local ServidorCTe. The constructor gives each test a fresh schema and empty
 * tables. A test seeds one batch with CriarLote, calls Passar, and inspects the batch row and its
 * XML row. A batch moves from situacao 1 to 2 when the send is accepted, and to 3 when the
 * processing answer is stored.
 */
using System;
using System.Configuration;
using System.IO;
using Dapper;
using Npgsql;
using Repositorio.Entidades.Repositorios;
using Repositorio.Services.ProcessamentoDocumentoEletronico;
using SefazCTe;
using Xunit;

namespace Tests
{
    // Against the test database of App.config and the CT-e stand-in on the port of its URLs.
    [Collection("BancoDeTeste")]
    public class ProcessamentoDocumentoEletronicoTests : IDisposable
    {
        internal const string ChaveValida = "35261212345678000195570010000000011000000019";
        internal readonly NpgsqlConnection conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
        private readonly ProcessamentoDocumentoEletronico processamento = new ProcessamentoDocumentoEletronico();
        private ServidorCTe servidor;

        public ProcessamentoDocumentoEletronicoTests()
        {
            // schema.sql runs on every construction, so it has to succeed on a database that
            // already has it. The TRUNCATE then clears rows left by earlier tests.
            conexao.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            conexao.Execute("TRUNCATE public.parametrosistema, public.documentoeletronicolote, public.xmldocumentoeletronicolote, public.xmldocumentoeletronicolote_documento");
            servidor = new ServidorCTe(new Uri(ConfigurationManager.AppSettings["UrlRecepcaoCTe"]).Port);
        }

        public void Dispose()
        {
            // servidor is null here when a test has already stopped it to run a pass with no
            // service on the port.
            servidor?.Dispose();
            conexao.Dispose();
        }

        /// <summary>
        /// Inserts one batch with numerolote 10 and situacao 1. It then inserts one document row
        /// per argument, numbered from 1 in argument order, so two documents get sequencia 1 and 2.
        /// </summary>
        internal void CriarLote(params string[] documentos)
        {
            conexao.Execute("INSERT INTO public.documentoeletronicolote (grupo, empresa, uf, tipodocumento, numerolote, dtinc, situacao, versaolayout) VALUES (1, 1, 'SP', 57, 10, now(), 1, '4.00')");
            for (int i = 0; i < documentos.Length; i++)
                conexao.Execute("INSERT INTO public.xmldocumentoeletronicolote_documento (grupo, empresa, uf, tipodocumento, numerolote, sequencia, xmldocumento) VALUES (1, 1, 'SP', 57, 10, @sequencia, @xmldocumento)", new { sequencia = i + 1, xmldocumento = documentos[i] });
        }

        /// <summary>
        /// Wraps the key in a minimal CTe whose infCte Id is CTe followed by the key; for example,
        /// Documento("123") gives Id="CTe123".
        /// </summary>
        internal static string Documento(string pChave)
        {
            return "<CTe xmlns=\"http://www.portalfiscal.inf.br/cte\"><infCte Id=\"CTe" + pChave + "\" versao=\"4.00\"/></CTe>";
        }

        private documentoeletronicolote Passar()
        {
            processamento.ExecutarProcedimento();
            processamento.RemoveThreadLista(null);
            return Lote();
        }

        internal documentoeletronicolote Lote()
        {
            // Dapper's QuerySingle throws unless exactly one row exists, so these reads also check
            // that a pass never adds a second row.
            return conexao.QuerySingle<documentoeletronicolote>("SELECT * FROM public.documentoeletronicolote");
        }

        private xmldocumentoeletronicolote Xml()
        {
            return conexao.QuerySingle<xmldocumentoeletronicolote>("SELECT * FROM public.xmldocumentoeletronicolote");
        }

        [Fact]
        public void EnviaLoteNumaPassagemEGravaRetornoNaSeguinte()
        {
            CriarLote(Documento(ChaveValida), Documento(ChaveValida.Replace("0001", "0002")));

            documentoeletronicolote enviado = Passar();
            Assert.Equal(2, enviado.situacao);
            Assert.Equal(103, enviado.codigostatusenvio);
            Assert.Equal(1, enviado.qtdtentativatransmissao);
            Assert.NotNull(enviado.numeroreciboentrega);
            Assert.NotNull(enviado.dtenvio);
            xmldocumentoeletronicolote xmlEnviado = Xml();
            string xmlenvio = xmlEnviado.xmlenvio;
            // The envelope carries idLote 10, the numerolote from CriarLote, and the document with
            // sequencia 1 follows it directly.
            Assert.StartsWith("<enviCTe xmlns=\"http://www.portalfiscal.inf.br/cte\" versao=\"4.00\"><idLote>10</idLote>" + Documento(ChaveValida), xmlenvio);
            Assert.Contains(enviado.numeroreciboentrega.ToString(), xmlEnviado.xmlretornoenvio);

            documentoeletronicolote processado = Passar();
            Assert.Equal(3, processado.situacao);
            Assert.Equal(104, processado.codigostatusresposta);
            Assert.NotNull(processado.dtresposta);
            xmldocumentoeletronicolote xml = Xml();
            Assert.Equal(xmlenvio, xml.xmlenvio);
            // Splitting on the tag yields one more piece than there are occurrences, so a count of
            // 2 means one cStat 100 per document.
            Assert.Equal(2, xml.xmlretornoprocessamento.Split(new[] { "<cStat>100</cStat>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void DocumentoComChaveErradaFicaRejeitadoNoRetorno()
        {
            CriarLote(Documento(ChaveValida), Documento("123"));

            Passar();
            Assert.Equal(3, Passar().situacao);
            string retorno = Xml().xmlretornoprocessamento;
            // The document with Id CTe123 is named by the 123 after the prefix and gets cStat 236,
            // while the batch as a whole still reaches situacao 3.
            Assert.Contains("<chCTe>123</chCTe><dhRecbto>", retorno);
            Assert.Contains("<cStat>236</cStat>", retorno);
        }

        [Fact]
        public void LoteRecusadoOuServicoForaContaTentativaEFicaAguardando()
        {
            // Unclosed XML makes the send return status 225, and the batch stays at situacao 1
            // with no receipt.
            CriarLote("<CTe>sem fechamento");

            documentoeletronicolote recusado = Passar();
            Assert.Equal(225, recusado.codigostatusenvio);
            Assert.Equal(1, recusado.situacao);
            Assert.Null(recusado.numeroreciboentrega);

            servidor.Dispose();
            servidor = null;
            // With no server on the port the attempt is still counted, giving 2, and the batch
            // stays at situacao 1.
            documentoeletronicolote semServico = Passar();
            Assert.Equal(2, semServico.qtdtentativatransmissao);
            Assert.Equal(1, semServico.situacao);
        }

        [Fact]
        public void LeParametrosDoSistemaACadaPassagem()
        {
            processamento.ExecutarProcedimento();
            // An empty parametrosistema table leaves ParametroSistema null. The row inserted
            // afterwards is picked up by the next pass, so the parameters are read on every pass
            // rather than kept from the first.
            Assert.Null(processamento.ParametroSistema);

            conexao.Execute("INSERT INTO public.parametrosistema (tempopadraoprocessamento, tipointervaloprocessamento) VALUES (5, 2)");
            processamento.ExecutarProcedimento();
            Assert.Equal(5, processamento.ParametroSistema.TempoPadraoProcessamento);
            Assert.Equal(2, processamento.ParametroSistema.TipoIntervaloProcessamento);
        }
    }
}
