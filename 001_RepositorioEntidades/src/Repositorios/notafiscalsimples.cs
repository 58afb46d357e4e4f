/*
 * Maps one row of public.notafiscalsimples, a simple invoice. Its subtype Ctf reads or writes none of its columns, so none is declared.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;


	[Table("notafiscalsimples", Schema="public")]
	public class notafiscalsimples
	{
	}
}
