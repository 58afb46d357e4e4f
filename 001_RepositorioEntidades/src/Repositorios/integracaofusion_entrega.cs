/*
 * Maps a row of table integracaofusion_entrega in schema manutencao. It carries the Required ints
 * tipodocumento, grupo, empresa, filial, unidade, diferenciadornumero, serie and numero, two
 * status ints, situacaointegracao and situacaoagendamento, and the counter
 * qtdtentativatransmissao. usuarioagendamento, dtagendamento, dtenviows, usuarioaprovacao,
 * dtaprovacao, usuariomark and descricaorespostaws are nullable or optional, so a row can be
 * stored with only the Required fields filled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaofusion_entrega", Schema = "manutencao")]
    public partial class integracaofusion_entrega
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo situacaointegracao não foi definido.")]
        public int situacaointegracao { get; set; }
        [Required(ErrorMessage="O campo situacaoagendamento não foi definido.")]
        public int situacaoagendamento { get; set; }
        [Required(ErrorMessage="O campo tipodocumento não foi definido.")]
        public int tipodocumento { get; set; }
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo filial não foi definido.")]
        public int filial { get; set; }
        [Required(ErrorMessage="O campo unidade não foi definido.")]
        public int unidade { get; set; }
        [Required(ErrorMessage="O campo diferenciadornumero não foi definido.")]
        public int diferenciadornumero { get; set; }
        [Required(ErrorMessage="O campo serie não foi definido.")]
        public int serie { get; set; }
        [Required(ErrorMessage="O campo numero não foi definido.")]
        public int numero { get; set; }
        /// <summary>
        /// usuarioinclusao is a non-nullable int here, unlike the nullable one in importacaoedi, so
        /// it always holds a value, 0 when unset.
        /// </summary>
        [Required(ErrorMessage="O campo usuarioinclusao não foi definido.")]
        public int usuarioinclusao { get; set; }
        public Nullable<int> usuarioagendamento { get; set; }
        public Nullable<System.DateTime> dtagendamento { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; resolves through the imported System namespace to the same type
        /// as the Nullable&lt;System.DateTime&gt; columns around it.
        /// </summary>
        public Nullable<DateTime> dtenviows { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
        /// <summary>
        /// descricaorespostaws has no attribute, so null or text of any length passes validation.
        /// </summary>
        public string descricaorespostaws { get; set; }
        public Nullable<int> usuarioaprovacao { get; set; }
        public Nullable<int> usuariomark { get; set; }
        public Nullable<System.DateTime> dtaprovacao { get; set; }
        [Required(ErrorMessage="O campo qtdtentativatransmissao não foi definido.")]
        public int qtdtentativatransmissao { get; set; }
    }
}
