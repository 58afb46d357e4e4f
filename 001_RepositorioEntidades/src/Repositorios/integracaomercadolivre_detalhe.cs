/*
 * Maps a row of table integracaomercadolivre_detalhe in schema manutencao. It holds the strings
 * idshipment, trackingnumber and status, a nullable decimal peso, and idintegmerclivre, a long of
 * the same type as integracaomercadolivre.id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("integracaomercadolivre_detalhe", Schema = "manutencao")]
    public partial class integracaomercadolivre_detalhe
    {
        /// <summary>
        /// Unlike most keys here, id uses DatabaseGeneratedOption.Identity, so the database assigns
        /// it on insert and the caller need not set it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long id { get; set; }
        [Required(ErrorMessage="O campo idintegmerclivre não foi definido.")]
        public long idintegmerclivre { get; set; }
        public string idshipment { get; set; }
        public string trackingnumber { get; set; }
        public Nullable<Decimal> peso { get; set; }
        public string status { get; set; }
        [Required(ErrorMessage = "O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
        public Nullable<System.DateTime> dtalt { get; set; }
    }
}
