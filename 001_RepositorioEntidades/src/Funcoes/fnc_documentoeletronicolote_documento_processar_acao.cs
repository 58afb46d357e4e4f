/*
 * Result of an action on one document in a batch: erro, mensagem and camposadicionais text.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_documentoeletronicolote_documento_processar_acao
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public string camposadicionais { get; set; }
    }
}
