/*
 * Maps a row of table integracaointechlog_motorista_cliente_fornecedor in schema manutencao. Only
 * the key is annotated, so every int defaults to 0 and every string may be null without failing
 * validation. Int32 and Int64 are the same types as int and long used elsewhere.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaointechlog_motorista_cliente_fornecedor", Schema = "manutencao")]
    public partial class integracaointechlog_motorista_cliente_fornecedor
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 id { get; set; }
        public string cnpjcpfcodigo { get; set; }
        public Int32 vinculo { get; set; }
        public Int32 acao { get; set; }
        public Int32 situacao { get; set; }
        public string jsonenvio { get; set; }
        public string jsonretorno { get; set; }
        public string mensagemretorno { get; set; }
        public DateTime dtinc { get; set; }
        public DateTime? dtalt { get; set; }
        public Int32 qtdtentativatransmissao { get; set; }
    }
}
