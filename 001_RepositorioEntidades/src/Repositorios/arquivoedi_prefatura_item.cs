/*
 * Maps one row of public.arquivoedi_prefatura_item, which holds identifiers for one document and
 * fiscal note, freight values and an import status. Its id is a key assigned by the caller, and
 * most columns are nullable. An item can therefore be stored with only id, situacaoimportado and
 * documentovinculado set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("arquivoedi_prefatura_item", Schema = "public")]
    public class arquivoedi_prefatura_item
    {
        /// <summary>
        /// If the caller does not assign a value, the id stays 0, so a second insert made the same
        /// way collides on this key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        public Nullable<int> grupo { get; set; }
        public Nullable<int> empresa { get; set; }
        public Nullable<int> filialdocumento { get; set; }
        public Nullable<int> unidadedocumento { get; set; }
        public Nullable<int> numerodocumento { get; set; }
        public Nullable<int> seriedocumento { get; set; }
        [StringLength(44, ErrorMessage = "O tamanho máximo são 44 caracteres.")]
        public string chaveacessodocumento { get; set; }
        public Nullable<int> numeronotafiscal { get; set; }
        [StringLength(3, ErrorMessage = "O tamanho máximo são 3 caracteres.")]
        public string serienotafiscal { get; set; }
        [StringLength(44, ErrorMessage = "O tamanho máximo são 44 caracteres.")]
        public string chaveacessonfe { get; set; }
        [StringLength(20, ErrorMessage = "O tamanho máximo são 20 caracteres.")]
        public string cnpjcpfcodigopagadorfrete { get; set; }
        public Nullable<long> idarquivoedi_importado { get; set; }
        public string pk { get; set; }
        public string fk { get; set; }
        public Nullable<System.DateTime> dtemissaodocumento { get; set; }
        public Nullable<System.DateTime> dtemissaonotafiscal { get; set; }
        public Nullable<int> usuariomarkimportar { get; set; }
        [Required(ErrorMessage = "O campo situacaoimportado não foi definido.")]
        public int situacaoimportado { get; set; }
        public Nullable<System.DateTime> dtimportado { get; set; }
        public Nullable<int> diferenciadornumerodocumento { get; set; }
        /// <summary>
        /// Unlike in arquivoedi_prefatura, peso and the freight values here are nullable, so null
        /// means no value rather than 0.
        /// </summary>
        public Nullable<decimal> peso { get; set; }
        public Nullable<decimal> valorfretedocumento { get; set; }
        public Nullable<int> tipodocumento { get; set; }
        /// <summary>
        /// An unset int reads 0, so this Required check never reports its message.
        /// </summary>
        [Required(ErrorMessage = "O campo documentovinculado não foi definido.")]
        public int documentovinculado { get; set; }
        public Nullable<decimal> valorfretecliente { get; set; }
    }
}
