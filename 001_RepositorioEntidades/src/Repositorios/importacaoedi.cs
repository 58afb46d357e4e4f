/*
 * Maps a row of table importacaoedi in schema public to an object, using DataAnnotations: Table
 * names the table, Key marks id, and each Required attribute supplies the Portuguese message that
 * validation reports. Most settings are int columns, alongside a long idcontrole, the string
 * descricao and the dtinc date. Only dtalt, usuarioinclusao and quebralinhaarquivo may hold null.
 * The class is partial, so other parts may add members. The long id has the same type as the
 * idimportacaoedi field of importacaoedi_campo_tabela and importacaoedi_quebra, though no
 * attribute here links them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("importacaoedi", Schema = "public")]
    public partial class importacaoedi
    {
        /// <summary>
        /// The database does not generate the key (DatabaseGeneratedOption.None), so the caller
        /// must assign a unique id before insert; an unset id stays 0.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only text, so both "" and "  "
        /// fail validation with this message.
        /// </summary>
        [Required(ErrorMessage="O campo descricao não foi definido.")]
        public string descricao { get; set; }
        /// <summary>
        /// Required only rejects null, so on a non-nullable DateTime it accepts an unset dtinc,
        /// which holds DateTime.MinValue.
        /// </summary>
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public DateTime dtinc { get; set; }
        /// <summary>
        /// dtalt is nullable, so a row can be stored with no value here, unlike dtinc.
        /// </summary>
        public Nullable<DateTime> dtalt { get; set; }
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo codigoeditipo não foi definido.")]
        public int codigoeditipo { get; set; }
        [Required(ErrorMessage="O campo idcontrole não foi definido.")]
        public long idcontrole { get; set; }
        [Required(ErrorMessage="O campo autor não foi definido.")]
        public int autor { get; set; }
        public Nullable<int> usuarioinclusao { get; set; }
        /// <summary>
        /// The int columns from regraagrupamento down follow the same Required rule: an unset value
        /// is 0 and still passes validation.
        /// </summary>
        [Required(ErrorMessage="O campo regraagrupamento não foi definido.")]
        public int regraagrupamento { get; set; }
        [Required(ErrorMessage="O campo gerarcoleta não foi definido.")]
        public int gerarcoleta { get; set; }
        [Required(ErrorMessage="O campo utilizarcalculofrete não foi definido.")]
        public int utilizarcalculofrete { get; set; }
        [Required(ErrorMessage="O campo utilizarcalculopeso não foi definido.")]
        public int utilizarcalculopeso { get; set; }
        [Required(ErrorMessage="O campo permitirimportarmesmoidentificador não foi definido.")]
        public int permitirimportarmesmoidentificador { get; set; }
        [Required(ErrorMessage="O campo gerarnotafiscalcomposicao não foi definido.")]
        public int gerarnotafiscalcomposicao { get; set; }
        [Required(ErrorMessage="O campo gerartabelaarquivoediimportado não foi definido.")]
        public int gerartabelaarquivoediimportado { get; set; }
        [Required(ErrorMessage="O campo gravarsequenceregistroprincipal não foi definido.")]
        public int gravarsequenceregistroprincipal { get; set; }
        /// <summary>
        /// quebralinhaarquivo has no Required or length attribute, so null, empty or text of any
        /// length passes validation.
        /// </summary>
        public string quebralinhaarquivo { get; set; }
    }
}
