/*
 * Maps one row of the public.crt_ocorrencia table through data annotation attributes. A record is
 * identified by nine int key columns, in the order set by the Column attributes. The database
 * generates none of them, so the caller must fill all nine before saving. Most other columns are
 * nullable with no rules. The attributes add only maximum string lengths and Required markers on a
 * few int flags, and the class has no behavior of its own.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	
	
	/// <summary>
	/// Table fixes the table name and schema, so the mapping does not depend on the class name or a
	/// default schema.
	/// </summary>
	[Table("crt_ocorrencia", Schema="public")]
	public class crt_ocorrencia
	{			
		
		/// <summary>
		/// Key with Column(Order) on nine properties forms one composite key. The Order values, not
		/// the declaration order, decide the key's column order. With DatabaseGenerated(None), a
		/// key part left at 0 is saved as 0 and is not replaced.
		/// </summary>
		[Key()]
		[Column(Order=0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo  {get; set;}			
		
		[Key()]
		[Column(Order=1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa  {get; set;}			
		
		[Key()]
		[Column(Order=2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int filial  {get; set;}			
		
		[Key()]
		[Column(Order=3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int unidade  {get; set;}			
		
		[Key()]
		[Column(Order=4)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int diferenciadorsequencia  {get; set;}			
		
		[Key()]
		[Column(Order=5)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequencia  {get; set;}			
		
		[Key()]
		[Column(Order=6)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int filialdigitado  {get; set;}			
		
		[Key()]
		[Column(Order=7)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int unidadedigitado  {get; set;}			
		
		/// <summary>
		/// sequenciaocorrencia is the last key part, so rows that agree on the first eight parts
		/// are told apart only by this number, which the caller must assign.
		/// </summary>
		[Key()]
		[Column(Order=8)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequenciaocorrencia  {get; set;}					
		
		/// <summary>
		/// The timestamps are nullable and carry no attribute, so a record can be saved without
		/// dtinc or dtalt.
		/// </summary>
		public Nullable<System.DateTime> dtinc  {get; set;}					
		
		public Nullable<System.DateTime> dtalt  {get; set;}					
		
		public Nullable<int> ocorrencia  {get; set;}					
		
		public string observacao  {get; set;}					
		
		/// <summary>
		/// StringLength fails validation only for strings longer than 20 characters; null passes.
		/// </summary>
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigo  {get; set;}					
		
		public Nullable<int> vinculo  {get; set;}					
		
		public Nullable<int> ocorrenciacliente  {get; set;}					
		
		public Nullable<int> observacaoocorrenciacliente  {get; set;}					
		
		public string observacaocliente  {get; set;}					
		
		public Nullable<System.DateTime> dtocorrencia  {get; set;}					
		
		public Nullable<System.DateTime> dtquitacao  {get; set;}					
		
		public Nullable<System.DateTime> dtenvio  {get; set;}					
		
		public Nullable<int> filialreclamacao  {get; set;}					
		
		public Nullable<int> unidadereclamacao  {get; set;}					
		
		[StringLength(40, ErrorMessage="O tamanho máximo são 40 caracteres.")]
		public string contato  {get; set;}					
		
		public Nullable<int> complementoocorrenciacliente  {get; set;}					
		
		public Nullable<int> ocorrenciaenviarcliente  {get; set;}					
		
		public string observacaoenviarcliente  {get; set;}					
		
		/// <summary>
		/// A non-nullable int always has a value, so Required here is always met, and an unset
		/// tipoinclusao is validated and stored as 0. The other Required int flags below behave the
		/// same way.
		/// </summary>
		[Required(ErrorMessage="O campo tipoinclusao não foi definido.")]
		public int tipoinclusao  {get; set;}					
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string tiporetorno  {get; set;}					
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string paisposicaoveiculo  {get; set;}					
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string ufposicaoveiculo  {get; set;}					
		
		[StringLength(65, ErrorMessage="O tamanho máximo são 65 caracteres.")]
		public string cidadeposicaoveiculo  {get; set;}					
		
		/// <summary>
		/// The coordinates are nullable decimals with no range attribute, so no latitude or
		/// longitude value is rejected by this class.
		/// </summary>
		public Nullable<decimal> latitudeposicaoveiculo  {get; set;}					
		
		public Nullable<decimal> longitudeposicaoveiculo  {get; set;}					
		
		[Required(ErrorMessage="O campo disponivelnovomanifesto não foi definido.")]
		public int disponivelnovomanifesto  {get; set;}					
		
		[Required(ErrorMessage="O campo bloquearfaturamento não foi definido.")]
		public int bloquearfaturamento  {get; set;}					
		
		[Required(ErrorMessage="O campo gerarboautomatico não foi definido.")]
		public int gerarboautomatico  {get; set;}					
		
		/// <summary>
		/// The fields ending in documentoorigem are separate nullable columns, and nothing here
		/// requires them to be set together.
		/// </summary>
		public Nullable<int> grupodocumentoorigem  {get; set;}					
		
		public Nullable<int> empresadocumentoorigem  {get; set;}					
		
		public Nullable<int> filialdocumentoorigem  {get; set;}					
		
		public Nullable<int> unidadedocumentoorigem  {get; set;}					
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoemissordocumentoorigem  {get; set;}					
		
		public Nullable<int> diferenciadornumerodocumentoorigem  {get; set;}					
		
		public Nullable<int> seriedocumentoorigem  {get; set;}					
		
		public Nullable<int> numerosequenciadocumentoorigem  {get; set;}					
		
		public Nullable<int> filialdigitadodocumentoorigem  {get; set;}					
		
		public Nullable<int> unidadedigitadodocumentoorigem  {get; set;}					
		
		public Nullable<int> tipodocumentoorigem  {get; set;}					
		
		public Nullable<int> navio  {get; set;}					
		
		public Nullable<int> setor  {get; set;}					
		
		public Nullable<int> motivo  {get; set;}					
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigorecebedor  {get; set;}					
		
		public Nullable<System.DateTime> dtagendamento  {get; set;}					
		
		[StringLength(150, ErrorMessage="O tamanho máximo são 150 caracteres.")]
		public string complementoposicaoveiculo  {get; set;}					
		
		/// <summary>
		/// The manifest fields are also separate nullable columns, while vinculadomanifesto below
		/// is a Required int that holds 0 when it is never assigned.
		/// </summary>
		public Nullable<int> filialmanifesto  {get; set;}					
		
		public Nullable<int> unidademanifesto  {get; set;}					
		
		public Nullable<int> diferenciadornumeromanifesto  {get; set;}					
		
		public Nullable<int> seriemanifesto  {get; set;}					
		
		public Nullable<int> numeromanifesto  {get; set;}					
		
		[Required(ErrorMessage="O campo vinculadomanifesto não foi definido.")]
		public int vinculadomanifesto  {get; set;}					
		
		[Required(ErrorMessage="O campo geradoviaaplicativo não foi definido.")]
		public int geradoviaaplicativo  {get; set;}					
		
		public Nullable<int> usuariodigitacao  {get; set;}					
		
		[StringLength(60, ErrorMessage="O tamanho máximo são 60 caracteres.")]
		public string nomerecebedor  {get; set;}		
	}
}
