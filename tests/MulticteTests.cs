/*
 * Deserializes a fixed period-query answer with XmlSerializer into the MULTICTE result class and
 * checks the mapped fields. The answer is a format string with one placeholder, which fills
 * CodigoMensagem. One test passes a number and reads every field. The other passes text and
 * expects the read to fail.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Repositorio.Entidades.PelvivioIDEEService.MULTICTE;
using Xunit;

namespace Tests
{
    // Reading a period answer of the CT-e web service into the MULTICTE classes.
    public class MulticteTests
    {
        /// <summary>
        /// The a prefix carries the result's own fields and c carries the documents. The first
        /// document's XML element holds entity-escaped markup as text, and the second's XML element
        /// is empty.
        /// </summary>
        private const string Resposta =
            "<BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult" +
            " xmlns:a=\"http://schemas.datacontract.org/2004/07/SGT.WebService\"" +
            " xmlns:c=\"http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe\"" +
            " xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
            "<a:CodigoMensagem>{0}</a:CodigoMensagem><a:DataRetorno>24/12/2026 10:00:00</a:DataRetorno>" +
            "<a:Mensagem xsi:type=\"xs:string\">2 documentos</a:Mensagem>" +
            "<a:Objeto>" +
            "<c:CTe><c:Chave>03519876543210987654321000570010000001231000001234</c:Chave><c:SituacaoCTeSefaz>Autorizado</c:SituacaoCTeSefaz>" +
            "<c:XML>&lt;CTe&gt;&lt;infCte Id=\"CTe1\"/&gt;&lt;/CTe&gt;</c:XML></c:CTe>" +
            "<c:CTe><c:Chave>42</c:Chave><c:SituacaoCTeSefaz>Cancelado</c:SituacaoCTeSefaz><c:XML/></c:CTe>" +
            "</a:Objeto><a:Status>true</a:Status></BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult>";

        /// <summary>
        /// Any parse error in the text surfaces from Deserialize as an InvalidOperationException,
        /// which the second test relies on.
        /// </summary>
        private static BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult Ler(string xml)
        {
            var serializer = new XmlSerializer(typeof(BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult));
            return (BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult)serializer.Deserialize(new StringReader(xml));
        }

        [Fact]
        public void LeRespostaComSeusDocumentos()
        {
            var resposta = Ler(string.Format(Resposta, "200"));

            Assert.Equal(200, resposta.CodigoMensagem);
            Assert.Equal("24/12/2026 10:00:00", resposta.DataRetorno);
            Assert.Equal("2 documentos", resposta.Mensagem);
            Assert.True(resposta.Status);
            Assert.Equal(2, resposta.Objeto.CTe.Length);
            Assert.Equal("03519876543210987654321000570010000001231000001234", resposta.Objeto.CTe[0].Chave);
            Assert.Equal("Autorizado", resposta.Objeto.CTe[0].SituacaoCTeSefaz);
            // The escaped entities in the answer come back as literal angle brackets, so XML holds
            // the embedded document as a markup string.
            Assert.Equal("<CTe><infCte Id=\"CTe1\"/></CTe>", resposta.Objeto.CTe[0].XML);
            Assert.Equal("42", resposta.Objeto.CTe[1].Chave);
            Assert.Equal("Cancelado", resposta.Objeto.CTe[1].SituacaoCTeSefaz);
        }

        [Fact]
        public void CodigoMensagemQueNaoENumeroFalhaALeitura()
        {
            // Parsing "erro" as a number fails, and XmlSerializer wraps that FormatException as
            // the inner exception of an InvalidOperationException.
            var erro = Assert.Throws<InvalidOperationException>(() => Ler(string.Format(Resposta, "erro")));
            Assert.IsType<FormatException>(erro.InnerException);
        }
    }
}
