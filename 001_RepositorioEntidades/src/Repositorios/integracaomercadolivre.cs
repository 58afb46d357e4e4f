/*
 * Maps a row of table integracaomercadolivre in schema manutencao. Its long id has the same type
 * as the idintegmerclivre field held by integracaomercadolivre_detalhe and
 * integracaomercadolivre_detalhedocumento. It carries the Required ints tipodocumento through
 * numero, a Required handlingunit string and a Required long idcadastrointegracao. channel,
 * facilityid, mensagemerro and proximaconsulta are optional text, and dtenvio may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaomercadolivre", Schema = "manutencao")]
    public partial class integracaomercadolivre
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo situacao não foi definido.")]
        public int situacao { get; set; }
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
        /// handlingunit is Required, so null, empty or whitespace-only text fails validation.
        /// </summary>
        [Required(ErrorMessage="O campo handlingunit não foi definido.")]
        public string handlingunit { get; set; }
        public Nullable<System.DateTime> dtenvio { get; set; }
        public string channel { get; set; }
        public string facilityid { get; set; }
        [Required(ErrorMessage="O campo usuarioinclusao não foi definido.")]
        public int usuarioinclusao { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
        [Required(ErrorMessage="O campo idcadastrointegracao não foi definido.")]
        public long idcadastrointegracao { get; set; }
        public string mensagemerro { get; set; }
        /// <summary>
        /// qtdtentativatransmissao, tipooperacao and situacaovinculodocumento have no Required
        /// attribute, but as non-nullable ints they always hold a value, 0 by default.
        /// </summary>
        public int qtdtentativatransmissao { get; set; }
        public int tipooperacao { get; set; }
        public string proximaconsulta { get; set; }
        public int situacaovinculodocumento { get; set; }
    }
}
