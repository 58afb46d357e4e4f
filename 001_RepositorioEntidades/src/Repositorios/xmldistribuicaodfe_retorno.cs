/*
 * Maps one row of manutencao.xmldistribuicaodfe_retorno, keeping the sent and returned XML of a
 * query together with its nsuconsulta and the grupo, empresa and filial it ran for.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("xmldistribuicaodfe_retorno", Schema="manutencao")]
	public class xmldistribuicaodfe_retorno
	{
        /// <summary>
        /// Identity means the database assigns id on insert and the data framework reads it back,
        /// so callers leave it unset.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public long id { get; set; }
		[Required(ErrorMessage="O campo tipodocumento não foi definido.")]
		public int tipodocumento { get; set; }
		[Required(ErrorMessage="O campo grupo não foi definido.")]
		public int grupo { get; set; }
		[Required(ErrorMessage="O campo empresa não foi definido.")]
		public int empresa { get; set; }
		[Required(ErrorMessage="O campo filial não foi definido.")]
		public int filial { get; set; }
		public string nsuconsulta { get; set; }
		public string xmlenvio { get; set; }
		public string xmlretorno { get; set; }
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc { get; set; }
	}
}
