/*
 * Maps one row of public.pre_notafiscalsimples, the header of a draft invoice. Only the column that Ctf_Item reads is declared.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;


	[Table("pre_notafiscalsimples", Schema="public")]
	public class pre_notafiscalsimples
	{
		public string complementodescricaoproduto  {get; set;}

	}
}
