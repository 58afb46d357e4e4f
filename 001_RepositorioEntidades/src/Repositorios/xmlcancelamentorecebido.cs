/*
 * Maps public.xmlcancelamentorecebido, storing received XML content keyed by chaveacesso. The key
 * string is supplied by the caller and, unlike chaveacesso in xmldocumentoeletronicocancelamento,
 * has no 44-character cap.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("xmlcancelamentorecebido", Schema="public")]
	public class xmlcancelamentorecebido
	{
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public string chaveacesso { get; set; }
		public string conteudoxml { get; set; }
		public Nullable<System.DateTime> dtinc { get; set; }
	}
}
