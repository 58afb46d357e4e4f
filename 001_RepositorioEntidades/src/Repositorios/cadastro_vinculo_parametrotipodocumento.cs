/*
 * Maps one row of public.cadastro_vinculo_parametrotipodocumento, the parameters of a document type. Only the column that Ctf_Item reads is declared.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;


	[Table("cadastro_vinculo_parametrotipodocumento", Schema="public")]
	public class cadastro_vinculo_parametrotipodocumento
	{
		public int compoesomentecustoacertoviagemimportacaopedagio  {get; set;}

	}
}
