/*
 * Maps one row of the ixlanor.valepedagio_parametro table: settings for a grupo, empresa, filial
 * and unidade, keyed by a single long id that the caller supplies. Required and StringLength
 * attributes carry Portuguese validation messages; the class itself holds no logic.
 */
namespace Repositorio.Entidades.Repositorios
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Repositorio.Util;

	[Table("valepedagio_parametro", Schema="ixlanor")]
	public class valepedagio_parametro
	{
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not generate id, so each new row
        /// needs a distinct id set before insert.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long id { get; set; }
		/// <summary>
		/// grupo, empresa, filial and unidade are ordinary required columns, not part of the key,
		/// so nothing here stops two rows from sharing the same four values.
		/// </summary>
		[Required(ErrorMessage="O campo grupo não foi definido.")]
		public int grupo { get; set; }
		[Required(ErrorMessage="O campo empresa não foi definido.")]
		public int empresa { get; set; }
		[Required(ErrorMessage="O campo filial não foi definido.")]
		public int filial { get; set; }
		[Required(ErrorMessage="O campo unidade não foi definido.")]
		public int unidade { get; set; }
		public Nullable<System.DateTime> dtinc { get; set; }
		public Nullable<System.DateTime> dtalt { get; set; }
		public Nullable<int> diferenciadornumeropadrao { get; set; }
		public Nullable<int> bancocedente { get; set; }
		
		[StringLength(7, ErrorMessage="O tamanho máximo são 7 caracteres.")]
		public string agenciacedente { get; set; }
		
		[StringLength(15, ErrorMessage="O tamanho máximo são 15 caracteres.")]
		public string contacedente { get; set; }
		public Nullable<int> filtrodata { get; set; }
		public Nullable<int> intervalodias { get; set; }
		[Required(ErrorMessage="O campo alimentarvalepedagio não foi definido.")]
		public int alimentarvalepedagio { get; set; }
		public Nullable<int> prioridadeformapagamentovalepedagio { get; set; }
		/// <summary>
		/// liberarvalepedagioautomaticamente is a short, unlike the int flags around it. As a value
		/// type its Required check always passes, and an unset value is 0.
		/// </summary>
		[Required(ErrorMessage="O campo liberarvalepedagioautomaticamente não foi definido.")]
		public short liberarvalepedagioautomaticamente { get; set; }
		
		[StringLength(20, ErrorMessage="O tamanho máximo são 20 caracteres.")]
		public string cnpjcpfcodigoadministradoraintegracaopadrao { get; set; }
		public Nullable<int> vinculoadministradoraintegracaopadrao { get; set; }
		[Required(ErrorMessage="O campo integrarvalepedagioadministradora não foi definido.")]
		public int integrarvalepedagioadministradora { get; set; }
		public Nullable<long> idtipocontabilizacao { get; set; }
		
		/// <summary>
		/// nomeformulario allows up to 255 characters, and a null value passes.
		/// </summary>
		[StringLength(255, ErrorMessage="O tamanho máximo são 255 caracteres.")]
		public string nomeformulario { get; set; }
		public Nullable<int> autorformulario { get; set; }
		[Required(ErrorMessage="O campo gerarvalepedagiofrotapropria não foi definido.")]
		public int gerarvalepedagiofrotapropria { get; set; }
		[Required(ErrorMessage="O campo gerarcompensado não foi definido.")]
		public int gerarcompensado { get; set; }
		[Required(ErrorMessage="O campo valepedagiocartaoroterizado não foi definido.")]
		public int valepedagiocartaoroterizado { get; set; }
		public Nullable<int> idlocalimpressao { get; set; }
		[Required(ErrorMessage="O campo modalidadelocalimpressao não foi definido.")]
		public int modalidadelocalimpressao { get; set; }
		public Nullable<int> bancotag { get; set; }
		/// <summary>
		/// agenciatag and contatag carry no StringLength, unlike agenciacedente (7) and
		/// contacedente (15), so their length is not checked here.
		/// </summary>
		public string agenciatag { get; set; }
		public string contatag { get; set; }
		public Nullable<int> lancarvalortagemcontacorrente { get; set; }
	}
}
