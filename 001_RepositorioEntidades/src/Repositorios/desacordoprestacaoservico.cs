/*
 * Maps one row of public.desacordoprestacaoservico, keyed by a single long id that the database
 * does not generate. Apart from the key, every column is marked Required, and the string columns
 * also have maximum lengths.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	
	
	[Table("desacordoprestacaoservico", Schema="public")]
	public class desacordoprestacaoservico
	{			
		
		/// <summary>
		/// Because id is not generated, two new records left with id 0 would share the same key.
		/// </summary>
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long id  {get; set;}					
		
		[Required(ErrorMessage="O campo grupo não foi definido.")]
		public int grupo  {get; set;}					
		
		[Required(ErrorMessage="O campo empresa não foi definido.")]
		public int empresa  {get; set;}					
		
		[Required(ErrorMessage="O campo filial não foi definido.")]
		public int filial  {get; set;}					
		
		/// <summary>
		/// An empty or null chaveacesso fails Required. Any string from 1 to 44 characters passes,
		/// so an exact length of 44 is not enforced.
		/// </summary>
		[Required(ErrorMessage="O campo chaveacesso não foi definido.")]
		[StringLength(44, ErrorMessage="O tamanho máximo são 44 caracteres.")]
		public string chaveacesso  {get; set;}					
		
		[Required(ErrorMessage="O campo serie não foi definido.")]
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string serie  {get; set;}					
		
		[Required(ErrorMessage="O campo numero não foi definido.")]
		public long numero  {get; set;}					
		
		[Required(ErrorMessage="O campo cnpjcpfcodigoemissor não foi definido.")]
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoemissor  {get; set;}					
		
		[Required(ErrorMessage="O campo razaosocialemissor não foi definido.")]
		[StringLength(60, ErrorMessage="O tamanho máximo são 60 caracteres.")]
		public string razaosocialemissor  {get; set;}					
		
		/// <summary>
		/// dtemissao and dtinc are non-nullable DateTime values, so Required always passes and an
		/// unset value is DateTime.MinValue.
		/// </summary>
		[Required(ErrorMessage="O campo dtemissao não foi definido.")]
		public System.DateTime dtemissao  {get; set;}					
		
		[Required(ErrorMessage="O campo ambienteemissao não foi definido.")]
		public int ambienteemissao  {get; set;}					
		
		[Required(ErrorMessage="O campo tipoinclusao não foi definido.")]
		public int tipoinclusao  {get; set;}					
		
		[Required(ErrorMessage="O campo codigousuario não foi definido.")]
		public int codigousuario  {get; set;}					
		
		[Required(ErrorMessage="O campo dtinc não foi definido.")]
		public System.DateTime dtinc  {get; set;}		
	
	}
}
