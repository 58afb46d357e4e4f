/*
 * Maps one row of public.documentoeletronicoeventoregistrado_item. Each row holds a chaveacesso of
 * at most 44 characters and a sequenciaeventoreg value, and is keyed by a long id that the caller
 * assigns.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	
	
	[Table("documentoeletronicoeventoregistrado_item", Schema="public")]
	public class documentoeletronicoeventoregistrado_item
	{			
		
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long id  {get; set;}					
		
		/// <summary>
		/// Being a non-nullable long, sequenciaeventoreg always passes Required and is 0 when it is
		/// not set.
		/// </summary>
		[Required(ErrorMessage="O campo sequenciaeventoreg não foi definido.")]
		public long sequenciaeventoreg  {get; set;}					
		
		[Required(ErrorMessage="O campo chaveacesso não foi definido.")]
		[StringLength(44, ErrorMessage="O tamanho máximo são 44 caracteres.")]
		public string chaveacesso  {get; set;}					
		
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc  {get; set;}		
	}
}
