/*
 * Maps a row of table integracaointechlog_veiculo in schema manutencao. It holds a placaveiculo
 * string, acao and situacao ints, the strings jsonenvio, jsonretorno and mensagemretorno, and a
 * qtdtentativatransmissao counter. Only the key is annotated, so placaveiculo has no length check,
 * unlike veiculo in integracaofusion_carga.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaointechlog_veiculo", Schema = "manutencao")]
    public partial class integracaointechlog_veiculo
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public string placaveiculo { get; set; }
        public int acao { get; set; }
        public int situacao { get; set; }
        public string jsonenvio { get; set; }
        public string jsonretorno { get; set; }
        public string mensagemretorno { get; set; }
        public DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
        public int qtdtentativatransmissao { get; set; }
    }
}
