/*
 * Maps public.averbacaoseguro_listaerro, a row for each error code that holds the error message,
 * an int reprocessing setting and an inclusion date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("averbacaoseguro_listaerro", Schema = "public")]
    public class averbacaoseguro_listaerro
    {
        /// <summary>
        /// The key is a string of at most 3 characters, and a longer code fails validation with
        /// this message.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [StringLength(3, ErrorMessage = "O tamanho máximo são 3 caracteres.")]
        public string codigoerroadministradora { get; set; }
        public string mensagemerroadministradora { get; set; }
        [Required(ErrorMessage = "O campo servicoreprocessarerro não foi definido.")]
        public int servicoreprocessarerro { get; set; }
        [Required(ErrorMessage = "O campo dtinc não foi definido.")]
        public System.DateTime dtinc { get; set; }
    }
}
