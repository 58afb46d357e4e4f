/*
 * Writes a message to the event log: in the log named by pLog under the source pOrigem, creating the
 * source in that log the first time. Under Mono, MONO_EVENTLOG_TYPE=local:<dir> keeps the entries as
 * files in that folder.
 */
namespace Repositorio.Util
{
    using System.Diagnostics;

    public static class EventoWindows
    {
        public static void GravarEvento(string pLog, string pOrigem, string pMensagem, EventLogEntryType pTipo)
        {
            if (!EventLog.SourceExists(pOrigem))
                EventLog.CreateEventSource(pOrigem, pLog);

            EventLog.WriteEntry(pOrigem, pMensagem, pTipo);
        }
    }
}
