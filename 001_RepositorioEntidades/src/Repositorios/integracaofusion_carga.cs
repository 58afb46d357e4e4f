/*
 * Maps a row of table integracaofusion_carga in schema manutencao. It holds the status ints
 * situacao and situacaoconfirmacaofusion, the attempt counter qtdtentativatransmissao and three
 * Required strings: codigoexternocarga, tipocargafusion and retornows. usuariovinculacao,
 * tipodocumentovinculado, diferenciadornumerovinculado, numerovinculado, dtvinculacao and dtcarga
 * are all nullable, so a row can be stored before any of them is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaofusion_carga", Schema = "manutencao")]
    public partial class integracaofusion_carga
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo situacao não foi definido.")]
        public int situacao { get; set; }
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo codigoexternocarga não foi definido.")]
        public string codigoexternocarga { get; set; }
        [Required(ErrorMessage="O campo tipocargafusion não foi definido.")]
        public string tipocargafusion { get; set; }
        /// <summary>
        /// retornows is Required, so a row with null, empty or whitespace-only text here fails
        /// validation.
        /// </summary>
        [Required(ErrorMessage="O campo retornows não foi definido.")]
        public string retornows { get; set; }
        public Nullable<int> usuariovinculacao { get; set; }
        public Nullable<int> tipodocumentovinculado { get; set; }
        public Nullable<int> diferenciadornumerovinculado { get; set; }
        public Nullable<int> numerovinculado { get; set; }
        public Nullable<System.DateTime> dtvinculacao { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
        public Nullable<System.DateTime> dtcarga { get; set; }
        /// <summary>
        /// StringLength 7 rejects values of eight or more characters, so a nine-character value
        /// fails. Because veiculo has no Required attribute, null passes.
        /// </summary>
        [StringLength(7, ErrorMessage = "O tamanho máximo são 7 caracteres.")]
        public string veiculo { get; set; }
        [Required(ErrorMessage="O campo situacaoconfirmacaofusion não foi definido.")]
        public int situacaoconfirmacaofusion { get; set; }
        /// <summary>
        /// Required cannot reject 0 on an int, so a new row starts with qtdtentativatransmissao at
        /// 0 unless it is set.
        /// </summary>
        [Required(ErrorMessage="O campo qtdtentativatransmissao não foi definido.")]
        public int qtdtentativatransmissao { get; set; }
    }
}
