/*
 * Maps one row of public.veiculo_integracaopneu, linking a plate to an idintegpneucfg value and an
 * external code, keyed by an int id that the caller supplies.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("veiculo_integracaopneu", Schema="public")]
	public class veiculo_integracaopneu
	{
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int id { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		[Required(ErrorMessage="O campo placa não foi definido.")]
		public string placa { get; set; }
		[Required(ErrorMessage="O campo idintegpneucfg não foi definido.")]
		public int idintegpneucfg { get; set; }
		/// <summary>
		/// codigoexterno must be non-empty but has no length cap in these annotations.
		/// </summary>
		[Required(ErrorMessage="O campo codigoexterno não foi definido.")]
		public string codigoexterno { get; set; }
		/// <summary>
		/// dtinc is a non-nullable DateTime, so if it is never set it holds the type's default
		/// value and still passes Required.
		/// </summary>
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc { get; set; }
		public Nullable<System.DateTime> dtalt { get; set; }
	}
}
