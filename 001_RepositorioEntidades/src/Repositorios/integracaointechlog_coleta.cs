/*
 * Maps a row of table integracaointechlog_coleta in schema manutencao. It holds the Required ints
 * grupo, empresa, filial, unidade, diferenciadornumero, serie and numero, a situacao int, and the
 * optional strings jsonenvio, jsonretorno and mensagemretorno. Because those strings are optional,
 * a row validates before any of them is filled. Unlike most classes here, it has no
 * qtdtentativatransmissao column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaointechlog_coleta", Schema = "manutencao")]
    public partial class integracaointechlog_coleta
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo situacao não foi definido.")]
        public int situacao { get; set; }
        public string mensagemretorno { get; set; }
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
        /// jsonenvio and jsonretorno have no length limit, so validation accepts text of any size.
        /// </summary>
        public string jsonenvio { get; set; }
        public string jsonretorno { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
    }
}
