/*
 * Maps a row of table integracaomercadolivre_detalhedocumento in schema manutencao. It holds two
 * longs, idintegmerclivre and idintegmerclivredet, an int situacaodownloadxml, a Required
 * chaveacesso and tax_type, the counter qtdtentativatransmissao, and the optional strings
 * mensagemretorno and urldownloadxml.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaomercadolivre_detalhedocumento", Schema = "manutencao")]
    public partial class integracaomercadolivre_detalhedocumento
    {
        /// <summary>
        /// id is an identity column, so the database assigns it on insert.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        [Required(ErrorMessage = "O campo idintegmerclivre não foi definido.")]
        public long idintegmerclivre { get; set; }
        [Required(ErrorMessage = "O campo idintegmerclivredet não foi definido.")]
        public long idintegmerclivredet { get; set; }
        [Required(ErrorMessage = "O campo situacaodownloadxml não foi definido.")]
        public int situacaodownloadxml { get; set; }
        /// <summary>
        /// Together, Required and StringLength 44 accept 1 to 44 characters that are not all blank.
        /// A 45-character value fails, while shorter values are neither padded nor rejected for
        /// length.
        /// </summary>
        [Required(ErrorMessage = "O campo chaveacesso não foi definido.")]
        [StringLength(44, ErrorMessage = "O tamanho máximo são 44 caracteres.")]
        public string chaveacesso { get; set; }
        [Required(ErrorMessage = "O campo tax_type não foi definido.")]
        public string tax_type { get; set; }
        [Required(ErrorMessage = "O campo qtdtentativatransmissao não foi definido.")]
        public int qtdtentativatransmissao { get; set; }
        public string mensagemretorno { get; set; }
        public string urldownloadxml { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
    }
}
