/*
 * Maps one row of public.xmldocumentoeletronicolote_documento, a document inside a batch, holding
 * the document's identifying fields and its XML text. Its first five key columns repeat the key of
 * xmldocumentoeletronicolote in the same order, and sequencia adds a sixth, so one batch can hold
 * many documents. No navigation property or foreign-key attribute joins the two classes here.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("xmldocumentoeletronicolote_documento", Schema="public")]
	public class xmldocumentoeletronicolote_documento
	{
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo { get; set; }
		[Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa { get; set; }
		[Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		
		[StringLength(2, ErrorMessage="O tamanho máximo são 2 caracteres.")]
		public string uf { get; set; }
		[Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int tipodocumento { get; set; }
		[Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long numerolote { get; set; }
		/// <summary>
		/// sequencia is assigned by the caller, and two documents in the same batch need different
		/// values, for example 1 and 2.
		/// </summary>
		[Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequencia { get; set; }
		public Nullable<int> filialdocumento { get; set; }
		public Nullable<int> unidadedocumento { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoemissordocumento { get; set; }
		public Nullable<int> diferencidornumerodocumento { get; set; }
		public Nullable<int> seriedocumento { get; set; }
		public Nullable<System.DateTime> dtemissaodocumento { get; set; }
		public Nullable<int> numerosequenciadocumento { get; set; }
		public string xmldocumento { get; set; }
	}
}
