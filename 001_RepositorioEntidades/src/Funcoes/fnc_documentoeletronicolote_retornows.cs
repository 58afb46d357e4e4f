/*
 * Two shapes for a batch web service return: an outer result with erro, mensagem, nullable batch
 * and document situation codes, jsdocumentos text and a three-state sincronizarporchaveacesso,
 * plus a per-document record.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_documentoeletronicolote_processar_retornows
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
             
        public int? situacaolote { get; set; }
        public int? situacaodocumento { get; set; } 
        public string jsdocumentos { get; set; }
        public bool? sincronizarporchaveacesso { get; set; }     
    }

    /// <summary>
    /// Per-document fields are non-nullable, so a missing number reads as 0 rather than null;
    /// numero is long.
    /// </summary>
    public class fnc_documentoeletronicolote_processar_retornowsdoc
    {
        public int tipodocumento { get; set; }
        public int grupo { get; set; }
        public int empresa { get; set; }
        public int filial { get; set; }
        public int unidade { get; set; }

        public int diferenciadornumero { get; set; }
        public int serie { get; set; }
        public long numero { get; set; }
        public int situacao { get; set; }
        public string chaveacesso { get; set; }
    }
}
