/*
 * Maps one row of public.documentoeletronicoevento, keyed by an int codigo that the caller
 * assigns, with a Required descricao of at most 50 characters and a Required creation date.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	
	
	[Table("documentoeletronicoevento", Schema="public")]
	public class documentoeletronicoevento
	{			
		
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int codigo  {get; set;}					
		
		[Required(ErrorMessage="O campo descricao não foi definido.")]
		[StringLength(50, ErrorMessage="O tamanho máximo são 50 caracteres.")]
		public string descricao  {get; set;}					
		
		public string observacao  {get; set;}					
		
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc  {get; set;}					
		
		public Nullable<System.DateTime> dtalt  {get; set;}					
		
		/// <summary>
		/// As a non-nullable int, obrigatoriodescricao always passes Required and is 0 when it is
		/// never set.
		/// </summary>
		[Required(ErrorMessage="O campo obrigatoriodescricao não foi definido.")]
		public int obrigatoriodescricao  {get; set;}		
	}
}
