/*
 * Holds the result of processing an imported pickup order: erro, mensagem, exceptioncontext, an
 * acaoexecutada code and the nullable grupo-to-numero key, with no abortar flag or invoice
 * numbers.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_coleta_processar_importarxml
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public string exceptioncontext { get; set; }
        public int? acaoexecutada { get; set; }
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public int? filial { get; set; }
        public int? unidade { get; set; }
        public int? diferenciadornumero { get; set; }
        public int? serie { get; set; }
        public int? numero { get; set; }
    }
}
