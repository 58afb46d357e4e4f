/*
 * Maps a row of table importacaoedi_campo_tabela_valor in schema public. It pairs a valorarquivo
 * string with a valorgravar string and holds idimportacaoedicampotabela, a long of the same type
 * as importacaoedi_campo_tabela.id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("importacaoedi_campo_tabela_valor", Schema = "public")]
    public partial class importacaoedi_campo_tabela_valor
    {
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo idimportacaoedicampotabela não foi definido.")]
        public long idimportacaoedicampotabela { get; set; }
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        /// <summary>
        /// Neither value string has an attribute, so either may be null or empty and still
        /// validate.
        /// </summary>
        public string valorarquivo { get; set; }
        public string valorgravar { get; set; }
    }
}
