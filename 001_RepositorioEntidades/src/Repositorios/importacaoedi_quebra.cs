/*
 * Maps a row of table importacaoedi_quebra in schema public: a Required tabelanome with an int
 * ordem, scoped by grupo, empresa, editipo and editipo_registro, plus the long idimportacaoedi.
 * Every column is Required and none is nullable. The database does not generate id, so the caller
 * supplies it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("importacaoedi_quebra", Schema = "public")]
    public partial class importacaoedi_quebra
    {
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo editipo não foi definido.")]
        public int editipo { get; set; }
        [Required(ErrorMessage="O campo editipo_registro não foi definido.")]
        public int editipo_registro { get; set; }
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo tabelanome não foi definido.")]
        public string tabelanome { get; set; }
        /// <summary>
        /// ordem is a non-nullable int, so an unset value is 0 and passes the Required check.
        /// </summary>
        [Required(ErrorMessage="O campo ordem não foi definido.")]
        public int ordem { get; set; }
        [Required(ErrorMessage="O campo idimportacaoedi não foi definido.")]
        public long idimportacaoedi { get; set; }
    }
}
