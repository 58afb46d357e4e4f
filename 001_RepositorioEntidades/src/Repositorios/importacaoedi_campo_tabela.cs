/*
 * Maps a row of table importacaoedi_campo_tabela in schema public, naming a camponome and a
 * tabelanome and holding in idimportacaoedi a long of the same type as importacaoedi.id. It also
 * holds the ints editipo, editipo_registro, tipocampo and tipooperacao. valor, valordesformatado,
 * valorformatado and removercaracteres are optional text, and sequenciacampo and ordemquebra may
 * be null. Rows of importacaoedi_campo_tabela_valor store this id in idimportacaoedicampotabela.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("importacaoedi_campo_tabela", Schema = "public")]
    public partial class importacaoedi_campo_tabela
    {
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo editipo não foi definido.")]
        public int editipo { get; set; }
        [Required(ErrorMessage="O campo editipo_registro não foi definido.")]
        public int editipo_registro { get; set; }
        public Nullable<int> sequenciacampo { get; set; }
        /// <summary>
        /// Although id follows several other columns in the class, Key makes it the only primary
        /// key. The database does not generate it, so the caller supplies it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo camponome não foi definido.")]
        public string camponome { get; set; }
        [Required(ErrorMessage="O campo tabelanome não foi definido.")]
        public string tabelanome { get; set; }
        public string valor { get; set; }
        [Required(ErrorMessage="O campo tipocampo não foi definido.")]
        public int tipocampo { get; set; }
        [Required(ErrorMessage="O campo tipooperacao não foi definido.")]
        public int tipooperacao { get; set; }
        [Required(ErrorMessage="O campo idimportacaoedi não foi definido.")]
        public long idimportacaoedi { get; set; }
        /// <summary>
        /// ordemquebra, like sequenciacampo, is a nullable int, so null is stored as a value
        /// distinct from 0.
        /// </summary>
        public Nullable<int> ordemquebra { get; set; }
        public string valordesformatado { get; set; }
        public string valorformatado { get; set; }
        [Required(ErrorMessage= "O campo utilizarquebraespecifica não foi definido.")]
        public int utilizarquebraespecifica { get; set; }
        public string removercaracteres { get; set; }
    }
}
