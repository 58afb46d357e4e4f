/*
 * Maps auditoria_detalhe.auditoriadetalhe_controle: there is one row per table name, keyed by
 * tabela. Each row holds a last sequence number, active and modified flags, and inclusion and
 * change timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("auditoriadetalhe_controle", Schema = "auditoria_detalhe")]
    public class auditoriadetalhe_controle
    {
        /// <summary>
        /// The string key is not generated, so the caller must set it, and the same table name
        /// cannot appear in two rows.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public string tabela { get; set; }
        [Required(ErrorMessage = "O campo ultimasequencia não foi definido.")]
        public long ultimasequencia { get; set; }
        [Required(ErrorMessage = "O campo ativo não foi definido.")]
        public bool ativo { get; set; }
        [Required(ErrorMessage = "O campo modificado não foi definido.")]
        public bool modificado { get; set; }
        [Required(ErrorMessage = "O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
        public string schematabela { get; set; }
    }
}
