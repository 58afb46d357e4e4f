/*
 * Maps one row of public.xmldocumentoeletronicolote: a batch identified by grupo, empresa, uf,
 * tipodocumento and numerolote, holding its sent XML and two returned XMLs.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("xmldocumentoeletronicolote", Schema="public")]
	public class xmldocumentoeletronicolote
	{
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo { get; set; }
		[Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa { get; set; }
		/// <summary>
		/// The Key, Column and DatabaseGenerated attributes here and the StringLength after the
		/// blank line all apply to uf. Together they make uf, a string of at most 2 characters, the
		/// third key column.
		/// </summary>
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
		public Nullable<System.DateTime> dtinc { get; set; }
		public Nullable<System.DateTime> dtalt { get; set; }
		public string xmlenvio { get; set; }
		public string xmlretornoenvio { get; set; }
		public string xmlretornoprocessamento { get; set; }
	}
}
