/*
 * Maps one row of the public.valepedagio table to an entity. The row's identity is six integers
 * that the application assigns; the rest of the row is optional columns plus a few required
 * integer flags. Data-annotation attributes carry the mapping: Key and Column Order build the
 * composite key, StringLength caps text lengths and Required marks mandatory columns, each with a
 * Portuguese validation message. The class holds no logic, so validation runs only when a caller
 * or the data framework evaluates these attributes.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("valepedagio", Schema="public")]
	public class valepedagio
	{
        /// <summary>
        /// The six Key properties, in Column Order 0 to 5, form one composite primary key.
        /// DatabaseGeneratedOption.None means the database assigns none of them, so the caller must
        /// set all six before insert. For example, grupo 1, empresa 2, filial 3, unidade 4,
        /// diferenciadorsequencia 0 and sequencia 10 is one row, and the same values with sequencia
        /// 11 are another row. Inserting the same six values twice clashes on the key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int grupo { get; set; }
		[Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int empresa { get; set; }
		[Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int filial { get; set; }
		[Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int unidade { get; set; }
		[Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int diferenciadorsequencia { get; set; }
		[Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int sequencia { get; set; }
		/// <summary>
		/// Nullable dates and integers map to columns that accept NULL, so an unset value is stored
		/// as NULL rather than as a default.
		/// </summary>
		public Nullable<System.DateTime> dtinc { get; set; }
		public Nullable<System.DateTime> dtalt { get; set; }
		public Nullable<System.DateTime> dtemissao { get; set; }
		public Nullable<int> trajeto { get; set; }
		public Nullable<int> tipofrota { get; set; }
		
		/// <summary>
		/// StringLength only caps the length: a null veiculo passes validation, while an
		/// eight-character value fails with the message shown. The same rule holds for the three
		/// carreta fields below.
		/// </summary>
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string veiculo { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string carreta1 { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string carreta2 { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string carreta3 { get; set; }
		public Nullable<int> bancovinculado { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string agenciavinculado { get; set; }
		
		[StringLength(15, ErrorMessage="O tamanho máximo são 15 caracteres.")]
		public string contavinculado { get; set; }
		public Nullable<System.DateTime> dtmovimentovinculado { get; set; }
		public Nullable<int> sequenciavinculado { get; set; }
		public Nullable<decimal> valorcartao { get; set; }
		public Nullable<int> reduzidocredito { get; set; }
		public Nullable<int> reduzidodebito { get; set; }
		public Nullable<int> historicocredito { get; set; }
		public Nullable<int> historicodebito { get; set; }
		public string observacao { get; set; }
		public Nullable<int> usuarioemissor { get; set; }
		
		/// <summary>
		/// The four card-number parts take at most 4 characters each, 16 together, which matches
		/// the cap on numerocartao; nothing in this class keeps the parts and numerocartao in step.
		/// </summary>
		[StringLength(4, ErrorMessage="O tamanho máximo são 4 caracteres.")]
		public string numerocartaoparte1 { get; set; }
		
		[StringLength(4, ErrorMessage="O tamanho máximo são 4 caracteres.")]
		public string numerocartaoparte2 { get; set; }
		
		[StringLength(4, ErrorMessage="O tamanho máximo são 4 caracteres.")]
		public string numerocartaoparte3 { get; set; }
		
		[StringLength(4, ErrorMessage="O tamanho máximo são 4 caracteres.")]
		public string numerocartaoparte4 { get; set; }
		/// <summary>
		/// Required on a non-nullable int can never fail, because an int always has a value; an
		/// unset tipovale is validated and stored as 0. The same holds for every other Required int
		/// in this class.
		/// </summary>
		[Required(ErrorMessage="O campo tipovale não foi definido.")]
		public int tipovale { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string motorista { get; set; }
		public Nullable<int> vinculomotorista { get; set; }
		/// <summary>
		/// The manifest fields are each nullable on their own; no attribute makes them all present
		/// or all absent together.
		/// </summary>
		public Nullable<int> filialmanifesto { get; set; }
		public Nullable<int> unidademanifesto { get; set; }
		public Nullable<int> diferenciadornumeromanifesto { get; set; }
		public Nullable<int> seriemanifesto { get; set; }
		public Nullable<int> numeromanifesto { get; set; }
		public Nullable<System.DateTime> dtcancelamento { get; set; }
		public Nullable<int> centrocustocredito { get; set; }
		public Nullable<int> centrocustodebito { get; set; }
		public Nullable<int> empresalocadoveiculo { get; set; }
		public Nullable<int> filiallocadoveiculo { get; set; }
		public Nullable<int> unidadelocadoveiculo { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string atividadeveiculo { get; set; }
		/// <summary>
		/// idviagemadministradora has no StringLength, so these annotations put no limit on its
		/// length; observacao, numerocomprovante, numerotag and observacaocancelamento are likewise
		/// unbounded here.
		/// </summary>
		public string idviagemadministradora { get; set; }
		public Nullable<int> situacaointerno { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string situacaoadministradora { get; set; }
		public Nullable<int> administradorapef { get; set; }
		
		[StringLength(16, ErrorMessage="O tamanho máximo são 16 caracteres.")]
		public string numerocartao { get; set; }
		public Nullable<System.DateTime> dttransmissao { get; set; }
		[Required(ErrorMessage="O campo integracaoadministradora não foi definido.")]
		public int integracaoadministradora { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoadministradora { get; set; }
		public Nullable<int> vinculoadministradora { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string tipofavorecido { get; set; }
		/// <summary>
		/// idviageminterno is a nullable long while idviagemadministradora is a string, so the two
		/// identifiers are not interchangeable in code.
		/// </summary>
		public Nullable<long> idviageminterno { get; set; }
		public Nullable<int> semaforo { get; set; }
		public Nullable<int> codigousuario { get; set; }
		public string numerocomprovante { get; set; }
		[Required(ErrorMessage="O campo idavazio não foi definido.")]
		public int idavazio { get; set; }
		[Required(ErrorMessage="O campo eixolevantado não foi definido.")]
		public int eixolevantado { get; set; }
		[Required(ErrorMessage="O campo voltavazio não foi definido.")]
		public int voltavazio { get; set; }
		
		/// <summary>
		/// Origin and destination country and state codes allow up to 3 characters and city names
		/// up to 65, and each may be null.
		/// </summary>
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string paisorigem { get; set; }
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string uforigem { get; set; }
		
		[StringLength(65, ErrorMessage="O tamanho máximo são 65 caracteres.")]
		public string cidadeorigem { get; set; }
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string paisdestino { get; set; }
		
		[StringLength(3, ErrorMessage="O tamanho máximo são 3 caracteres.")]
		public string ufdestino { get; set; }
		
		[StringLength(65, ErrorMessage="O tamanho máximo são 65 caracteres.")]
		public string cidadedestino { get; set; }
		public Nullable<int> formapagamento { get; set; }
		public string numerotag { get; set; }
		[Required(ErrorMessage="O campo idavolta não foi definido.")]
		public int idavolta { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string caminho { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string solucao { get; set; }
		[Required(ErrorMessage="O campo tipoinclusao não foi definido.")]
		public int tipoinclusao { get; set; }
		/// <summary>
		/// Like the manifest fields, the origin-document fields are independently nullable, so a
		/// partial set passes validation.
		/// </summary>
		public Nullable<int> tipodocumentoorigem { get; set; }
		public Nullable<int> grupodocumentoorigem { get; set; }
		public Nullable<int> empresadocumentoorigem { get; set; }
		public Nullable<int> filialdocumentoorigem { get; set; }
		public Nullable<int> unidadedocumentoorigem { get; set; }
		public Nullable<int> diferenciadornumerodocumentoorigem { get; set; }
		public Nullable<int> seriedocumentoorigem { get; set; }
		public Nullable<int> numerodocumentoorigem { get; set; }
		public Nullable<int> ixlanor { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoveiculo { get; set; }
		public Nullable<int> vinculocnpjcpfcodigoveiculo { get; set; }
		public Nullable<int> usuariocancelamento { get; set; }
		public string observacaocancelamento { get; set; }
		public Nullable<int> formapagamentovalepedagio { get; set; }
		/// <summary>
		/// valorcartaooriginal is a separate nullable decimal beside valorcartao; this class
		/// neither copies nor compares the two.
		/// </summary>
		public Nullable<decimal> valorcartaooriginal { get; set; }
		public Nullable<int> usuarioalteracaovalorcartao { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoresponsavel { get; set; }
		public Nullable<int> vinculoresponsavel { get; set; }
		[Required(ErrorMessage="O campo situacaointegracaofinanceiro não foi definido.")]
		public int situacaointegracaofinanceiro { get; set; }
		
		[StringLength(5, ErrorMessage="O tamanho máximo são 5 caracteres.")]
		public string categoriaveiculoadministradora { get; set; }
		[Required(ErrorMessage="O campo vinculadopef não foi definido.")]
		public int vinculadopef { get; set; }
	}
}
