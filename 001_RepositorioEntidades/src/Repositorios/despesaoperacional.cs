/*
 * Maps one row of public.despesaoperacional, an expense keyed by a single long id that the caller
 * assigns. Only grupo and empresa are marked Required, and both are non-nullable ints. As a
 * result, validation accepts a record whose other fields are all null. The optional columns cover
 * a document reference, a purchase order item, idtipodespesaoperacional, idpracapedagio, vehicle
 * and driver, and each is stored as a separate nullable column.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;


	[Table("despesaoperacional", Schema="public")]
	public class despesaoperacional
	{			
		
		/// <summary>
		/// The database does not generate id, so an id left at 0 is saved as 0.
		/// </summary>
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long id  {get; set;}					
		
		public Nullable<int> tipodocumento  {get; set;}					
		
		[Required(ErrorMessage="O campo grupo não foi definido.")]
		public int grupo  {get; set;}					
		
		[Required(ErrorMessage="O campo empresa não foi definido.")]
		public int empresa  {get; set;}					
		
		public Nullable<int> filialdocumento  {get; set;}					
		
		public Nullable<int> unidadedocumento  {get; set;}					
		
		public Nullable<int> diferenciadornumerodocumento  {get; set;}					
		
		public Nullable<int> seriedocumento  {get; set;}					
		
		public Nullable<int> numerodocumento  {get; set;}					
		
		public Nullable<System.DateTime> dtinc  {get; set;}					
		
		public Nullable<System.DateTime> dtalt  {get; set;}					
		
		/// <summary>
		/// valor, valortotal and quantidade are independent nullable decimals. Nothing here derives
		/// valortotal from the other two or checks that they agree.
		/// </summary>
		public Nullable<decimal> valor  {get; set;}					
		
		public Nullable<int> usuario  {get; set;}					
		
		public Nullable<long> idtipodespesaoperacional  {get; set;}					
		
		public Nullable<long> idpracapedagio  {get; set;}					
		
		/// <summary>
		/// The purchase order fields have no rule tying them together, so any subset may be null.
		/// </summary>
		public Nullable<int> filialordemcompra  {get; set;}					
		
		public Nullable<int> unidadeordemcompra  {get; set;}					
		
		public Nullable<int> diferenciadornumeroordemcompra  {get; set;}					
		
		public Nullable<int> numeroordemcompra  {get; set;}					
		
		public Nullable<int> sequenciaitemordemcompra  {get; set;}					
		
		public Nullable<int> cobrarpor  {get; set;}					
		
		public Nullable<decimal> valortotal  {get; set;}					
		
		public Nullable<decimal> quantidade  {get; set;}					
		
		public Nullable<int> origem  {get; set;}					
		
		public Nullable<int> usuariomark  {get; set;}					
		
		public Nullable<System.DateTime> dtvalidadeurlenvio  {get; set;}					
		
		/// <summary>
		/// veiculo is capped at 7 characters and motorista at 20. Longer strings fail validation,
		/// while null passes.
		/// </summary>
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string veiculo  {get; set;}					
		
		public Nullable<int> tipooperacao  {get; set;}					
		
		public Nullable<int> formapagamento  {get; set;}					
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string motorista  {get; set;}					
		
		public Nullable<int> tipoabastecimento  {get; set;}					
		
		public Nullable<int> usuariomarkservico  {get; set;}					
		
		public Nullable<int> tipooperacaomodelo99  {get; set;}					
		
		public Nullable<int> tipooperacaomodelodanfe  {get; set;}		
	}
}
