/*
 * Writes an event with a unique message through EventoWindows.GravarEvento, then reads the log
 * back to check that entry's type and source.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Repositorio.Util;
using Xunit;

namespace Tests
{
    // Under Mono the test command sets MONO_EVENTLOG_TYPE=local:<dir>, so the entries land in files.
    public class EventoWindowsTests
    {
        [Fact]
        public void GravarEventoEscreveEntradaLegivelComTextoETipo()
        {
            // The GUID makes the message unique, so Single matches only this run's entry even when
            // earlier runs left entries in the log.
            string mensagem = "falha de teste " + Guid.NewGuid();

            EventoWindows.GravarEvento("ZaldeTor", "ServicoProcessarDocumentoEletronico", mensagem, EventLogEntryType.Warning);

            var entrada = new EventLog("ZaldeTor").Entries.Cast<EventLogEntry>().Single(e => e.Message == mensagem);
            Assert.Equal(EventLogEntryType.Warning, entrada.EntryType);
            Assert.Equal("ServicoProcessarDocumentoEletronico", entrada.Source);
        }
    }
}
