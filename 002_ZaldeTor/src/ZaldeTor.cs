/*
 * Runs document processing as a Windows service. OnStart launches a worker thread that repeatedly
 * calls ExecutarProcedimento and then sleeps for an interval taken from the processor's
 * ParametroSistema. OnStop and the worker share bNonStop and eventoParada: OnStop clears the flag
 * and signals the event so the sleep ends at once, then waits for the thread. Exceptions go to the
 * Windows event log along with the ConnDB connection string, whose password OcultarSenha masks
 * first.
 */
using Repositorio.Services.ProcessamentoDocumentoEletronico;
using Repositorio.Util;
using System;
using System.Configuration;
using System.Configuration.Install;
using System.Data.Common;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;

namespace ZaldeTor
{
    public partial class ZaldeTor : ServiceBase
    {
        /// <summary>
        /// Worker created in OnStart and joined in OnStop.
        /// </summary>
        Thread threadServico;
        /// <summary>
        /// Loop flag read by the worker; only OnStop sets it to false.
        /// </summary>
        bool bNonStop = true;
        /// <summary>
        /// Created unsignalled; OnStop sets it so a pending WaitOne in Processar returns before its
        /// interval ends.
        /// </summary>
        readonly ManualResetEvent eventoParada = new ManualResetEvent(false);
        public ZaldeTor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns at once because the work runs on its own thread. If creating or starting that
        /// thread fails, the error is logged and the service stops itself.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                //iniciando thread para não bloquear portas
                threadServico = new Thread(this.Processar);
                threadServico.Start();
            }
            catch (Exception e)
            {
                string Message = e.Message == null ? "" : e.Message.ToString();
                string InnerException = e.InnerException == null ? "" : e.InnerException.ToString();
                string StackTrace = e.StackTrace == null ? "" : e.StackTrace.ToString();
                // The connection string is logged with its password masked, so the entry still
                // shows which server was used.
                string Conn = OcultarSenha(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                EventoWindows.GravarEvento("ZaldeTor", "ServicoProcessarDocumentoEletronico", string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conn), EventLogEntryType.Error);
                Stop();
            }
        }

        protected override void OnStop()
        {
            // The flag is cleared before the event is set, so the woken worker re-checks bNonStop
            // and leaves the loop instead of starting another pass.
            bNonStop = false;
            eventoParada.Set();
            // esperar a thread se encerrar
            threadServico.Join();
        }



        /// <summary>
        /// Each pass runs the processor, logs any exception without ending the loop, then waits.
        /// With the defaults of 1 and 1, the wait is one minute until ParametroSistema is non-null.
        /// </summary>
        private void Processar()
        {
            int iTempo = 1;
            int iTipoIntervalo = 1;

            ProcessamentoDocumentoEletronico processamento = new ProcessamentoDocumentoEletronico();
            while (bNonStop)
            {
                try
                {
                    processamento.ExecutarProcedimento();
                }
                catch (Exception e)
                {
                    string Message = e.Message == null ? "" : e.Message.ToString();
                    string InnerException = e.InnerException == null ? "" : e.InnerException.ToString();
                    string StackTrace = e.StackTrace == null ? "" : e.StackTrace.ToString();
                    string Conn = OcultarSenha(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                    EventoWindows.GravarEvento("ZaldeTor", "ServicoProcessarDocumentoEletronico", string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conn), EventLogEntryType.Error);
                }

                // When ParametroSistema is null, including after a failed pass, the values from
                // the last pass are kept for this wait.
                if (processamento.ParametroSistema != null)
                {
                    iTempo = processamento.ParametroSistema.TempoPadraoProcessamento;
                    iTipoIntervalo = processamento.ParametroSistema.TipoIntervaloProcessamento;
                }

                // Skips the wait when a stop arrived during the pass.
                if (bNonStop)
                {
                    eventoParada.WaitOne(this.BuscaTempoPadrao(iTempo, iTipoIntervalo));
                }                
            }

            // After the loop, the stop is passed on to the processor's own bNonStop flag, and
            // RemoveThreadLista is called with null.
            if (!bNonStop)
            {
                processamento.bNonStop = false;
                processamento.RemoveThreadLista(null);
            }
        }

        /// <summary>
        /// Tipo 1 means minutes and any other value means seconds. For example, pTempo 5 gives
        /// 00:05:00 with tipo 1 and 00:00:05 with tipo 2.
        /// </summary>
        private TimeSpan BuscaTempoPadrao(int pTempo, int pTipoIntervalo)
        {
            TimeSpan TempoIntervalo = new TimeSpan();
            try
            {
                //Busca Tipo Tempo (Minuto ou Segundo)
                if (pTipoIntervalo == 1)
                {
                    TempoIntervalo = new TimeSpan(0, pTempo, 0);
                }
                else
                {
                    TempoIntervalo = new TimeSpan(0, 0, pTempo);
                }
            }
            catch (Exception e)
            {
                string Message = e.Message == null ? "" : e.Message.ToString();
                string InnerException = e.InnerException == null ? "" : e.InnerException.ToString();
                string StackTrace = e.StackTrace == null ? "" : e.StackTrace.ToString();
                string Conn = OcultarSenha(ConfigurationManager.ConnectionStrings["ConnDB"].ConnectionString);
                EventoWindows.GravarEvento("ZaldeTor", "ServicoProcessarDocumentoEletronico", string.Format("Message: {0};\r\n InnerException: {1};\r\n StackTrace: {2};\r\n Conexao: {3}", Message, InnerException, StackTrace, Conn), EventLogEntryType.Error);
                this.threadServico.Abort(string.Format("Erro na busca do tempo padrão: {0}", e.Message));
            }
            return TempoIntervalo;
        }

        /// <summary>
        /// A null or empty string comes back unchanged, and one the builder cannot parse comes back
        /// as an empty string. Otherwise the values of Password or Pwd become *****: in
        /// Host=h;Password=abc, Host is kept and the password shows as *****.
        /// DbConnectionStringBuilder matches keys without regard to case.
        /// </summary>
        private static string OcultarSenha(string pConexao)
        {
            if (string.IsNullOrEmpty(pConexao))
                return pConexao;

            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            try
            {
                builder.ConnectionString = pConexao;
            }
            catch (ArgumentException)
            {
                return "";
            }

            foreach (string chave in new[] { "Password", "Pwd" })
            {
                if (builder.ContainsKey(chave))
                    builder[chave] = "*****";
            }
            return builder.ConnectionString;
        }
    }
}
