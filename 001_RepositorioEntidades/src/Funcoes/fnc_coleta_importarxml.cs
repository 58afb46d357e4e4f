/*
 * Carries the outcome of an XML pickup order import: erro with mensagem and exceptioncontext, an
 * abortar flag, and the key and invoice numbers as int?, so each can stay null.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_coleta_importarxml
    {
        public bool erro { get; set; }
        public bool abortar { get; set; }
        public string mensagem { get; set; }
        public string exceptioncontext { get; set; }
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public int? filial { get; set; }
        public int? unidade { get; set; }
        public int? diferenciadornumero { get; set; }
        public int? serie { get; set; }
        public int? numero { get; set; }
        public int? numeronotafiscal { get; set; }
        public int? sequencianotafiscal { get; set; }
    }
}
