/*
 * The service's processing of electronic-document (CT-e) batches. Each pass reads the system
 * parameters and the batches of public.documentoeletronicolote that wait for a step, and starts one
 * thread per batch, named by its key, that does that step: a batch waiting to be sent (situacao 1) is
 * posted to the reception service (appSettings UrlRecepcaoCTe); a sent batch with a receipt and no
 * answer (situacao 2) asks the answer service (appSettings UrlRetRecepcaoCTe) for it.
 */
namespace Repositorio.Services.ProcessamentoDocumentoEletronico
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using Dapper;
    using Npgsql;
    using Repositorio.Entidades.Repositorios;
    using Repositorio.Util;

    /// <summary>
    /// Row of public.parametrosistema; Dapper fills these properties from the columns of the same
    /// names, matching them case-insensitively.
    /// </summary>
    public class ParametroSistema
    {
        public int TempoPadraoProcessamento { get; set; }

        /// <summary>1 = minutes, any other value = seconds.</summary>
        public int TipoIntervaloProcessamento { get; set; }
    }

    /// <summary>
    /// Each ExecutarProcedimento call is one pass, and each batch gets its own worker thread.
    /// listaThread is shared between the pass and the workers, which remove themselves when done.
    /// RemoveThreadLista(null) waits for every worker.
    /// </summary>
    public class ProcessamentoDocumentoEletronico
    {
        /// <summary>
        /// A batch starts at 1. A send answered with cStat 103 moves it to 2, and the answer query
        /// then sets 3 for cStat 104 and 4 for any other status. The pass picks only 1 and 2, so 3
        /// and 4 are final, and a send answered with another status stays at 1 and is sent again on
        /// the next pass.
        /// </summary>
        private const int SituacaoAguardandoEnvio = 1;
        private const int SituacaoEnviado = 2;
        private const int SituacaoProcessado = 3;
        private const int SituacaoRejeitado = 4;
        private const string NamespaceCTe = "http://www.portalfiscal.inf.br/cte";
        /// <summary>
        /// Appended to each statement on one batch; Dapper binds the five parameters from the
        /// properties of the same names on the object passed.
        /// </summary>
        private const string ChaveLote = " WHERE grupo = @grupo AND empresa = @empresa AND uf = @uf AND tipodocumento = @tipodocumento AND numerolote = @numerolote";

        /// <summary>
        /// Holds the worker threads not yet finished, named by batch key; it is also the lock that
        /// guards itself.
        /// </summary>
        private readonly List<Thread> listaThread = new List<Thread>();

        public ParametroSistema ParametroSistema;
        /// <summary>
        /// Read only when a worker starts. False makes new workers end at once without sending, but
        /// a send or query already under way runs to its end.
        /// </summary>
        public bool bNonStop = true;

        public void ExecutarProcedimento()
        {
            // Reading the batches under the lock: a thread that ends after this query is still in the list.
            lock (listaThread)
            {
                using (NpgsqlConnection conexao = AbrirConexao())
                {
                    // LIMIT 1 without ORDER BY gives whichever row PostgreSQL returns first; an
                    // empty table gives null.
                    ParametroSistema = conexao.QueryFirstOrDefault<ParametroSistema>("SELECT tempopadraoprocessamento, tipointervaloprocessamento FROM public.parametrosistema LIMIT 1");

                    // Batches come oldest first by dtinc. A sent batch comes back only while it
                    // has a receipt and no answer, so once dtresposta is written it is not queried
                    // again.
                    IEnumerable<documentoeletronicolote> lotes = conexao.Query<documentoeletronicolote>(
                        "SELECT * FROM public.documentoeletronicolote WHERE situacao = @aguardando OR (situacao = @enviado AND numeroreciboentrega IS NOT NULL AND dtresposta IS NULL) ORDER BY dtinc",
                        new { aguardando = SituacaoAguardandoEnvio, enviado = SituacaoEnviado });

                    foreach (documentoeletronicolote lote in lotes)
                    {
                        // This string is both the thread name and the duplicate check: key values
                        // 1, 2, 35, 57 and 10 give "1|2|35|57|10".
                        string nome = string.Join("|", lote.grupo, lote.empresa, lote.uf, lote.tipodocumento, lote.numerolote);
                        // A batch whose worker from an earlier pass is still running is skipped,
                        // so one batch never has two workers.
                        if (listaThread.Any(t => t.Name == nome))
                            continue;

                        // Each iteration's lote is its own variable, so each thread gets its own
                        // batch; background threads don't keep the process alive.
                        Thread thread = new Thread(() => ProcessarLote(lote)) { Name = nome, IsBackground = true };
                        // The thread is added before Start and under the lock, so a worker that
                        // ends at once waits in RemoveThreadLista until the pass releases the
                        // lock, and then finds itself in the list.
                        listaThread.Add(thread);
                        thread.Start();
                    }
                }
            }
        }

        /// <summary>Removes the thread from the list; with null, waits for every thread and removes them all.</summary>
        public void RemoveThreadLista(Thread pThread)
        {
            if (pThread != null)
            {
                lock (listaThread)
                    listaThread.Remove(pThread);
                return;
            }

            Thread[] threads;
            lock (listaThread)
                threads = listaThread.ToArray();
            // Joins outside the lock: each worker ends by taking this lock in RemoveThreadLista,
            // so joining while holding it would never return.
            foreach (Thread thread in threads)
                thread.Join();
            lock (listaThread)
                listaThread.Clear();
        }

        private void ProcessarLote(documentoeletronicolote pLote)
        {
            try
            {
                if (bNonStop)
                {
                    // The pass yields only situacao 1 or 2, so the else branch handles sent
                    // batches waiting for an answer.
                    if (pLote.situacao == SituacaoAguardandoEnvio)
                        EnviarLote(pLote);
                    else
                        ConsultarRetorno(pLote);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged here with the thread name, which is the batch key. A batch
                // still at 1, or at 2 without an answer, is tried again on the next pass.
                EventoWindows.GravarEvento("ZaldeTor", "ServicoProcessarDocumentoEletronico", string.Format("Lote: {0};\r\n Message: {1};\r\n StackTrace: {2}", Thread.CurrentThread.Name, e.Message, e.StackTrace), EventLogEntryType.Error);
            }
            finally
            {
                // This runs in every case, so the batch's name leaves the list and a later pass
                // can start it again.
                RemoveThreadLista(Thread.CurrentThread);
            }
        }

        private void EnviarLote(documentoeletronicolote pLote)
        {
            using (NpgsqlConnection conexao = AbrirConexao())
            {
                // Documents come in sequencia order; Dapper takes @grupo and the other key
                // parameters from pLote.
                IEnumerable<string> documentos = conexao.Query<string>("SELECT xmldocumento FROM public.xmldocumentoeletronicolote_documento" + ChaveLote + " ORDER BY sequencia", pLote);
                // Each xmldocumento is inserted as stored, so it must already be XML. For batch 10
                // with two documents, the result is <enviCTe ...><idLote>10</idLote> followed by
                // both documents. A batch with no documents still sends an enviCTe holding only
                // idLote.
                string xmlEnvio = string.Format("<enviCTe xmlns=\"{0}\" versao=\"{1}\"><idLote>{2}</idLote>{3}</enviCTe>", NamespaceCTe, pLote.versaolayout, pLote.numerolote, string.Concat(documentos));

                // The attempt is counted before posting, so a failed attempt counts too.
                pLote.qtdtentativatransmissao++;
                pLote.dtalt = DateTime.Now;
                string xmlRetorno;
                try
                {
                    xmlRetorno = Postar("UrlRecepcaoCTe", xmlEnvio);
                }
                catch (WebException)
                {
                    // On a network or HTTP error, only the count and dtalt are saved and the
                    // exception goes on to ProcessarLote. Situacao stays 1, so the batch is resent
                    // on the next pass. Other exceptions from Postar save nothing.
                    conexao.Execute("UPDATE public.documentoeletronicolote SET qtdtentativatransmissao = @qtdtentativatransmissao, dtalt = @dtalt" + ChaveLote, pLote);
                    throw;
                }

                // Written before parsing, so an answer that isn't XML is still kept when Parse
                // throws; the batch row then stays as it was.
                GravarXml(conexao, pLote, xmlEnvio, xmlRetorno, null);

                XElement retorno = XElement.Parse(xmlRetorno);
                pLote.dtenvio = pLote.dtalt;
                pLote.codigostatusenvio = (int?)Numero(retorno, "cStat");
                pLote.descricaostatusenvio = Texto(retorno, "xMotivo");
                // Null when the answer has no nRec, as in a rejected batch.
                pLote.numeroreciboentrega = Numero(retorno, "nRec");
                pLote.tempomedioresposta = (int?)Numero(retorno, "tMed");
                // Only 103 moves the batch on. Any other status keeps it at 1, with the status
                // fields and the count still saved below.
                if (pLote.codigostatusenvio == 103)
                    pLote.situacao = SituacaoEnviado;

                conexao.Execute("UPDATE public.documentoeletronicolote SET dtenvio = @dtenvio, codigostatusenvio = @codigostatusenvio, descricaostatusenvio = @descricaostatusenvio, numeroreciboentrega = @numeroreciboentrega, tempomedioresposta = @tempomedioresposta, qtdtentativatransmissao = @qtdtentativatransmissao, dtalt = @dtalt, situacao = @situacao" + ChaveLote, pLote);
            }
        }

        private void ConsultarRetorno(documentoeletronicolote pLote)
        {
            string xmlConsulta = string.Format("<consReciCTe xmlns=\"{0}\" versao=\"{1}\"><nRec>{2}</nRec></consReciCTe>", NamespaceCTe, pLote.versaolayout, pLote.numeroreciboentrega);
            // Posted before any connection opens. If it throws, nothing is written, and the batch,
            // still at 2 with no dtresposta, is queried again on the next pass.
            string xmlRetorno = Postar("UrlRetRecepcaoCTe", xmlConsulta);

            using (NpgsqlConnection conexao = AbrirConexao())
            {
                pLote.dtalt = DateTime.Now;
                // Only the processing answer is given; the nulls leave the stored send XML in
                // place through COALESCE.
                GravarXml(conexao, pLote, null, null, xmlRetorno);

                XElement retorno = XElement.Parse(xmlRetorno);
                pLote.dtresposta = pLote.dtalt;
                pLote.codigostatusresposta = (int?)Numero(retorno, "cStat");
                pLote.descricaostatusresposta = Texto(retorno, "xMotivo");
                // Any status other than 104, such as 106 for an unknown receipt, makes the batch
                // 4, which the pass never picks again.
                pLote.situacao = pLote.codigostatusresposta == 104 ? SituacaoProcessado : SituacaoRejeitado;

                conexao.Execute("UPDATE public.documentoeletronicolote SET dtresposta = @dtresposta, codigostatusresposta = @codigostatusresposta, descricaostatusresposta = @descricaostatusresposta, dtalt = @dtalt, situacao = @situacao" + ChaveLote, pLote);
            }
        }

        /// <summary>Inserts or updates the batch's XML row; a null XML keeps what the row holds.</summary>
        private static void GravarXml(NpgsqlConnection pConexao, documentoeletronicolote pLote, string pXmlEnvio, string pXmlRetornoEnvio, string pXmlRetornoProcessamento)
        {
            // dtinc and dtalt both take the batch's dtalt. On conflict only dtalt is updated, so
            // dtinc keeps the time of the first write.
            xmldocumentoeletronicolote xml = new xmldocumentoeletronicolote
            {
                grupo = pLote.grupo, empresa = pLote.empresa, uf = pLote.uf, tipodocumento = pLote.tipodocumento, numerolote = pLote.numerolote,
                dtinc = pLote.dtalt, dtalt = pLote.dtalt,
                xmlenvio = pXmlEnvio, xmlretornoenvio = pXmlRetornoEnvio, xmlretornoprocessamento = pXmlRetornoProcessamento,
            };
            // ON CONFLICT needs a unique index or constraint on these five columns. A send writes
            // xmlenvio and xmlretornoenvio; the later answer query adds xmlretornoprocessamento,
            // and COALESCE keeps the first two.
            pConexao.Execute(@"INSERT INTO public.xmldocumentoeletronicolote AS x (grupo, empresa, uf, tipodocumento, numerolote, dtinc, dtalt, xmlenvio, xmlretornoenvio, xmlretornoprocessamento)
                VALUES (@grupo, @empresa, @uf, @tipodocumento, @numerolote, @dtinc, @dtalt, @xmlenvio, @xmlretornoenvio, @xmlretornoprocessamento)
                ON CONFLICT (grupo, empresa, uf, tipodocumento, numerolote) DO UPDATE SET dtalt = EXCLUDED.dtalt,
                xmlenvio = COALESCE(EXCLUDED.xmlenvio, x.xmlenvio), xmlretornoenvio = COALESCE(EXCLUDED.xmlretornoenvio, x.xmlretornoenvio),
                xmlretornoprocessamento = COALESCE(EXCLUDED.xmlretornoprocessamento, x.xmlretornoprocessamento)", xml);
        }

        /// <summary>
        /// The connection is opened and returned, and the caller disposes it; each step opens its
        /// own from the ConnDB connection string.
        /// </summary>
        private static NpgsqlConnection AbrirConexao()
        {
            NpgsqlConnection conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
            conexao.Open();
            return conexao;
        }

        private static string Postar(string pChaveUrl, string pXml)
        {
            using (WebClient cliente = new WebClient { Encoding = Encoding.UTF8 })
            {
                cliente.Headers[HttpRequestHeader.ContentType] = "application/xml; charset=utf-8";
                // UploadString sends a POST by default. A non-success status or a network failure
                // throws WebException, which EnviarLote catches.
                return cliente.UploadString(ConfigurationManager.AppSettings[pChaveUrl], pXml);
            }
        }

        /// <summary>The first element of that name in the answer, in document order: the answer's own before a document's.</summary>
        private static string Texto(XElement pXml, string pNome)
        {
            return pXml.Descendants().Where(e => e.Name.LocalName == pNome).Select(e => e.Value).FirstOrDefault();
        }

        private static long? Numero(XElement pXml, string pNome)
        {
            string valor = Texto(pXml, pNome);
            // A missing element gives null. Text that isn't an integer, including an empty
            // element, makes long.Parse throw, which ends the worker in ProcessarLote's catch.
            return valor == null ? (long?)null : long.Parse(valor);
        }
    }
}
