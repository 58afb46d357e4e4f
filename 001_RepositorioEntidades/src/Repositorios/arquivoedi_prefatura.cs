/*
 * Maps one row of the arquivoedi_prefatura table in the public schema. The row holds client,
 * fiscal note, document, freight and invoice values plus an import status, and it is identified
 * only by id. Nullable columns can hold null, while the non-nullable decimals and ints always hold
 * a value, which is 0 when nothing was assigned. The annotations are checked only when a validator
 * inspects the object: a string over its limit fails with the Portuguese message, and a null
 * string passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    /// <summary>
    /// The table name and the public schema are given explicitly, so renaming the class does not
    /// change the mapped table.
    /// </summary>
    [Table("arquivoedi_prefatura", Schema = "public")]
    public class arquivoedi_prefatura
    {
        public Nullable<int> grupo { get; set; }
        public Nullable<int> empresa { get; set; }
        public Nullable<int> filial { get; set; }
        public Nullable<int> unidade { get; set; }
        /// <summary>
        /// The length check counts characters: a 21-character value fails with this message, while
        /// null or an empty string passes.
        /// </summary>
        [StringLength(20, ErrorMessage = "O tamanho máximo são 20 caracteres.")]
        public string cnpjcpfcodigocliente { get; set; }
        public Nullable<int> vinculocliente { get; set; }
        public Nullable<System.DateTime> dtemissaonotafiscal { get; set; }
        public Nullable<int> numeronotafiscal { get; set; }
        public Nullable<int> tipodocumento { get; set; }
        public Nullable<int> filialdocumento { get; set; }
        public Nullable<int> unidadedocumento { get; set; }
        public Nullable<int> diferenciadornumerodocumento { get; set; }
        public Nullable<int> seriedocumento { get; set; }
        public Nullable<int> numerodocumento { get; set; }
        /// <summary>
        /// A decimal can never be null, so Required always passes here, and a weight that was never
        /// assigned is validated and stored as 0.
        /// </summary>
        [Required(ErrorMessage = "O campo peso não foi definido.")]
        public decimal peso { get; set; }
        [StringLength(3, ErrorMessage = "O tamanho máximo são 3 caracteres.")]
        public string rota { get; set; }
        [Required(ErrorMessage = "O campo valorfretedocumento não foi definido.")]
        public decimal valorfretedocumento { get; set; }
        [Required(ErrorMessage = "O campo valorfretecliente não foi definido.")]
        public decimal valorfretecliente { get; set; }
        /// <summary>
        /// Nothing in this class derives valordiferencafrete from the two freight values above, so
        /// whatever the caller assigns is stored as it is.
        /// </summary>
        [Required(ErrorMessage = "O campo valordiferencafrete não foi definido.")]
        public decimal valordiferencafrete { get; set; }
        public Nullable<int> filialfatura { get; set; }
        public Nullable<int> unidadefatura { get; set; }
        public Nullable<int> diferenciadornumerofatura { get; set; }
        public Nullable<int> numerofatura { get; set; }
        public Nullable<int> numeroprotocolo { get; set; }
        public Nullable<decimal> numeroroteiro { get; set; }
        [StringLength(20, ErrorMessage = "O tamanho máximo são 20 caracteres.")]
        public string cnpjcpfclientedestino { get; set; }
        [StringLength(30, ErrorMessage = "O tamanho máximo são 30 caracteres.")]
        public string nomeclientedestino { get; set; }
        [StringLength(30, ErrorMessage = "O tamanho máximo são 30 caracteres.")]
        public string cidadeclientedestino { get; set; }
        [Required(ErrorMessage = "O campo m3 não foi definido.")]
        public decimal m3 { get; set; }
        [Required(ErrorMessage = "O campo valormercadoria não foi definido.")]
        public decimal valormercadoria { get; set; }
        public Nullable<int> centrocusto { get; set; }
        public Nullable<int> numerosic { get; set; }
        public Nullable<int> numerooc { get; set; }
        /// <summary>
        /// Required works here the same way as on the decimals: an unset status reads 0 and passes.
        /// </summary>
        [Required(ErrorMessage = "O campo situacaoimportado não foi definido.")]
        public int situacaoimportado { get; set; }
        public Nullable<System.DateTime> dtimportado { get; set; }
        public Nullable<int> usuariomarkimportar { get; set; }
        [StringLength(44, ErrorMessage = "O tamanho máximo são 44 caracteres.")]
        public string chaveacessodocumento { get; set; }
        [StringLength(44, ErrorMessage = "O tamanho máximo são 44 caracteres.")]
        public string chaveacessonfe { get; set; }
        /// <summary>
        /// DatabaseGeneratedOption.None means every insert must carry an id chosen by the caller,
        /// and two rows with the same id collide on this single-column key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long id { get; set; }
        /// <summary>
        /// This is a nullable link value, and the class declares no navigation property, so no
        /// related row is loaded through it.
        /// </summary>
        public Nullable<long> idarquivoedi_importado { get; set; }
        /// <summary>
        /// No length or Required check applies to pk or fk, so any string, including null, is
        /// accepted.
        /// </summary>
        public string pk { get; set; }
        public string fk { get; set; }
        [StringLength(3, ErrorMessage = "O tamanho máximo são 3 caracteres.")]
        public string serienotafiscal { get; set; }
        public Nullable<System.DateTime> dtemissaodocumento { get; set; }
        [Required(ErrorMessage = "O campo documentovinculado não foi definido.")]
        public int documentovinculado { get; set; }
        public Nullable<System.DateTime> dtvencimento { get; set; }
        public Nullable<decimal> valortotal { get; set; }
        public Nullable<int> codigousuario { get; set; }
        public Nullable<System.DateTime> dtemissao { get; set; }
        public Nullable<System.DateTime> dtpagamento { get; set; }
        public Nullable<int> numeroprefatura { get; set; }
    }
}
