/*
 * Returns the layout version and emission settings for a document type and grupo-to-unidade key:
 * version id and text, ambiente, issuer cnpj, country and uf, contingency fields, formaemissao and
 * certificate serial. Every number is nullable, so an unset value stays null.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_documentoeletronicoversaolayout_retornar
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public int? tipodocumento { get; set; }
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public int? filial { get; set; }
        public int? unidade { get; set; }
        public int? iddocumentoeletronicoversaolayout { get; set; }
        public string versaolayout { get; set; }
        public int? ambienteemissao { get; set; }
        public string cnpjemissor { get; set; }
        public string paisemissor { get; set; }
        public string ufemissor { get; set; }
        public int? codigoibgeufemissor { get; set; }
        public int? iddocumentoeletronicocontingencia { get; set; }
        public int? sequenciacontingencia { get; set; }
        /// <summary>
        /// contingencia is int? here but bool? in the cte400 record, and formaemissao is int? here
        /// but a string there, so copying either across needs a conversion.
        /// </summary>
        public int? contingencia { get; set; }
        public int? modalidadecontingencia { get; set; }
        public string servicovirtualcontingencia { get; set; }
        public int? formaemissao { get; set; }
        public string numeroserialcertificadodigital { get; set; }
    }
}
