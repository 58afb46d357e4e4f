/*
 * Maps one row of public.veiculo_integracao: a vehicle plate with an inclusion date, an optional
 * user and a required integrado value, keyed by a long id that the caller supplies.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("veiculo_integracao", Schema="public")]
	public class veiculo_integracao
	{
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long id { get; set; }
		
		/// <summary>
		/// Required rejects a null or empty plate, and StringLength rejects a plate longer than 7
		/// characters.
		/// </summary>
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		[Required(ErrorMessage="O campo placa não foi definido.")]
		public string placa { get; set; }
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc { get; set; }
		public Nullable<int> usuariomark { get; set; }
		[Required(ErrorMessage="O campo integrado não foi definido.")]
		public int integrado { get; set; }
	}
}
