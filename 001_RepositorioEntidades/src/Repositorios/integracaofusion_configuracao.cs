/*
 * Maps a row of table integracaofusion_configuracao in schema manutencao. It holds the Required
 * strings urlwebservice, usuariowebservice and senhawebservice, and the ints ativoexecucaoservico
 * and intervaloexecucao, scoped by grupo and empresa.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaofusion_configuracao", Schema = "manutencao")]
    public partial class integracaofusion_configuracao
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage="O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage="O campo urlwebservice não foi definido.")]
        public string urlwebservice { get; set; }
        [Required(ErrorMessage="O campo usuariowebservice não foi definido.")]
        public string usuariowebservice { get; set; }
        [Required(ErrorMessage="O campo senhawebservice não foi definido.")]
        public string senhawebservice { get; set; }
        [Required(ErrorMessage="O campo ativoexecucaoservico não foi definido.")]
        public int ativoexecucaoservico { get; set; }
        /// <summary>
        /// intervaloexecucao is initialised to 1, so each new instance starts at 1 instead of 0
        /// until it is assigned.
        /// </summary>
        [Required(ErrorMessage="O campo intervaloexecucao não foi definido.")]
        public int intervaloexecucao { get; set; } = 1;
        [Required(ErrorMessage="O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
    }
}
