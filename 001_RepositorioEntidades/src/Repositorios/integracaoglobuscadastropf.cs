/*
 * Maps a row of table integracaoglobuscadastropf in schema manutencao: a Required cnpjcpfcodigo
 * string and a situacao int, plus optional mensagemerro and codigoexterno strings, a Required
 * dtinc and a nullable dtalt.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaoglobuscadastropf", Schema = "manutencao")]
    public partial class integracaoglobuscadastropf
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        /// <summary>
        /// Together, Required and StringLength 20 accept 1 to 20 characters that are not all blank:
        /// an empty string fails Required, and a 21-character value fails StringLength.
        /// </summary>
        [Required(ErrorMessage="O campo cnpjcpfcodigo não foi definido.")]
        [StringLength(20, ErrorMessage = "O tamanho máximo são 20 caracteres.")]
        public string cnpjcpfcodigo { get; set; }
        [Required(ErrorMessage="O campo situacao não foi definido.")]
        public int situacao { get; set; }
        public string mensagemerro { get; set; }
        public string codigoexterno { get; set; }
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
    }
}
