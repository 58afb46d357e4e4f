/*
 * Maps one row of public.xmldocumentoeletronicocancelamento, keeping the sent and returned XML of
 * a cancellation for one document access key, with optional protocol and batch numbers.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("xmldocumentoeletronicocancelamento", Schema="public")]
	public class xmldocumentoeletronicocancelamento
	{
        /// <summary>
        /// The database generates id. grupo, empresa, uf, tipodocumento and sequencia are plain
        /// required columns, and nothing in this class makes their combination unique.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public long id { get; set; }
		[Required(ErrorMessage="O campo grupo não foi definido.")]
		public int grupo { get; set; }
		[Required(ErrorMessage="O campo empresa não foi definido.")]
		public int empresa { get; set; }
		
		[StringLength(2, ErrorMessage="O tamanho máximo são 2 caracteres.")]
		[Required(ErrorMessage="O campo uf não foi definido.")]
		public string uf { get; set; }
		[Required(ErrorMessage="O campo tipodocumento não foi definido.")]
		public int tipodocumento { get; set; }
		[Required(ErrorMessage="O campo sequencia não foi definido.")]
		public long sequencia { get; set; }
		public Nullable<System.DateTime> dtinc { get; set; }
		public Nullable<System.DateTime> dtalt { get; set; }
		public Nullable<System.DateTime> dtcancelamento { get; set; }
		public string xmlenvio { get; set; }
		public string xmlretorno { get; set; }
		
		/// <summary>
		/// chaveacesso must be non-empty and at most 44 characters; a 45-character value fails with
		/// the message shown.
		/// </summary>
		[StringLength(44, ErrorMessage="O tamanho máximo são 44 caracteres.")]
		[Required(ErrorMessage="O campo chaveacesso não foi definido.")]
		public string chaveacesso { get; set; }
		public Nullable<long> numeroprotocolo { get; set; }
		public Nullable<long> numerolote { get; set; }
	}
}
