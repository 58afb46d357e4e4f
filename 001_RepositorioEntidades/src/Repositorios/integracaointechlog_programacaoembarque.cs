/*
 * Maps a row of table integracaointechlog_programacaoembarque in schema manutencao. It has a
 * caller-supplied long id, the ints grupo, empresa, diferenciadornumero, numero and situacao,
 * three optional strings and qtdtentativatransmissao. No Required attributes appear, so
 * DataAnnotations validation has nothing to check beyond the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaointechlog_programacaoembarque", Schema = "manutencao")]
    public partial class integracaointechlog_programacaoembarque
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public Int32 grupo { get; set; }
        public Int32 empresa { get; set; }
        public Int32 diferenciadornumero { get; set; }
        public Int32 numero { get; set; }
        public Int32 situacao { get; set; }
        public string jsonenvio { get; set; }
        public string jsonretorno { get; set; }
        public string mensagemretorno { get; set; }
        public DateTime dtinc { get; set; }
        public DateTime? dtalt { get; set; }
        public Int32 qtdtentativatransmissao { get; set; }
    }
}
