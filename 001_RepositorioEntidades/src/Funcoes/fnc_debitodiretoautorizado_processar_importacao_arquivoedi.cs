/*
 * Matches the account EDI import result field for field: nullable long ids, int? counts of
 * inserted and failed entries, and camposAdicionais as one string.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_debitodiretoautorizado_processar_importacao_arquivoedi
    {
        //json de retorno
        public bool erro { get; set; }
        public string mensagem { get; set; }

        public long? id { get; set; }

        public long? idArquivoEdiImportado { get; set; }

        public int? countArquivoInserido { get; set; }

        public int? countArquivoErros { get; set; }

        public string camposAdicionais { get; set; }

    }
}
