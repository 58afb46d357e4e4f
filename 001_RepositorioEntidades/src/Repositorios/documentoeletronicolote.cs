/*
 * Maps one row of public.documentoeletronicolote. The key has five parts, grupo, empresa, uf,
 * tipodocumento and numerolote, in that order, and the database generates none of them. The
 * remaining columns hold dates, sending and reply status codes and texts, a receipt number, the
 * layout version, contingency settings and a count of transmission attempts.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	
	
	[Table("documentoeletronicolote", Schema="public")]
	public class documentoeletronicolote
	{			
		
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo  {get; set;}			
		
		[Key()]
		[Column(Order=1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa  {get; set;}			
		
		/// <summary>
		/// uf is the only string part of the key, and validation limits it to 2 characters.
		/// </summary>
		[Key()]
		[Column(Order=2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[StringLength(2, ErrorMessage="O tamanho máximo são 2 caracteres.")]
		public string uf  {get; set;}			
		
		[Key()]
		[Column(Order=3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int tipodocumento  {get; set;}			
		
		[Key()]
		[Column(Order=4)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long numerolote  {get; set;}					
		
		public Nullable<System.DateTime> dtinc  {get; set;}					
		
		public Nullable<System.DateTime> dtalt  {get; set;}					
		
		public Nullable<System.DateTime> dtenvio  {get; set;}					
		
		public Nullable<System.DateTime> dtresposta  {get; set;}					
		
		public Nullable<int> usuario  {get; set;}					
		
		/// <summary>
		/// filial and unidade are Required non-nullable ints outside the key, so they are stored as
		/// 0 when never set.
		/// </summary>
		[Required(ErrorMessage="O campo filial não foi definido.")]
		public int filial  {get; set;}					
		
		[Required(ErrorMessage="O campo unidade não foi definido.")]
		public int unidade  {get; set;}					
		
		public Nullable<int> situacao  {get; set;}					
		
		[Required(ErrorMessage="O campo ambienteemissao não foi definido.")]
		public int ambienteemissao  {get; set;}					
		
		[Required(ErrorMessage="O campo contingencia não foi definido.")]
		public int contingencia  {get; set;}					
		
		public Nullable<int> codigostatusenvio  {get; set;}					
		
		public string descricaostatusenvio  {get; set;}					
		
		public Nullable<long> numeroreciboentrega  {get; set;}					
		
		public Nullable<int> tempomedioresposta  {get; set;}					
		
		public Nullable<int> codigostatusresposta  {get; set;}					
		
		public string descricaostatusresposta  {get; set;}					
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string versaolayout  {get; set;}					
		
		public Nullable<int> modalidadecontingencia  {get; set;}					
		
		/// <summary>
		/// qtdtentativatransmissao is a non-nullable int with no attribute, so a new batch starts
		/// at 0 unless the caller sets it.
		/// </summary>
		public int qtdtentativatransmissao  {get; set;}		
	}
}
