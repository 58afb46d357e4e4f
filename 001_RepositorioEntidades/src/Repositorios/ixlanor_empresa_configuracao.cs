/*
 * Maps ixlanor.empresa_configuracao, a settings row that carries grupo and empresa and is keyed by
 * an id the caller assigns. Most switches are stored as ints rather than bools. The required
 * switches hold 0 when unset, while the nullable ones can also be null, so reading code must
 * handle null separately from 0. Several string settings, such as URLs, proxy details, tokens and
 * a copy e-mail address, have no length check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades.Repositorios
{
    [Table("empresa_configuracao", Schema = "ixlanor")]
    public class ixlanor_empresa_configuracao
    {
        /// <summary>
        /// The key is id, not grupo and empresa, so nothing in this class stops two rows from
        /// existing for the same company.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }
        /// <summary>
        /// grupo and empresa are non-nullable ints, so Required cannot fail on them, and an unset
        /// pair is stored as 0 and 0.
        /// </summary>
        [Required(ErrorMessage = "O campo grupo não foi definido.")]
        public int grupo { get; set; }
        [Required(ErrorMessage = "O campo empresa não foi definido.")]
        public int empresa { get; set; }
        [Required(ErrorMessage = "O campo permitircentrocustoativopassivo não foi definido.")]
        public int permitircentrocustoativopassivo { get; set; }
        /// <summary>
        /// This field has no StringLength attribute, so a URL of any length passes validation.
        /// </summary>
        public string urlrelatorio { get; set; }
        [Required(ErrorMessage = "O campo incluirparadatrajetoautomaticamente não foi definido.")]
        public int incluirparadatrajetoautomaticamente { get; set; }
        [Required(ErrorMessage = "O campo replicarprodutoentreempresas não foi definido.")]
        public int replicarprodutoentreempresas { get; set; }
        [Required(ErrorMessage = "O campo obrigatoriolocalizacaoemissaodocumentos não foi definido.")]
        public int obrigatoriolocalizacaoemissaodocumentos { get; set; }
        /// <summary>
        /// From this field on, several flags are nullable, and a null value is distinct from 0 for
        /// any code that tests them.
        /// </summary>
        public Nullable<int> permitirtransferenciapneuempresa { get; set; }
        public Nullable<int> tiposucateamentopneutransferencia { get; set; }
        public Nullable<int> rateardocumentos { get; set; }
        public Nullable<int> buscardescricaotipocalculofrete { get; set; }
        public Nullable<int> utilizarlancamentotipofrota { get; set; }
        public Nullable<int> tipoarquivodigitalcliente { get; set; }
        [Required(ErrorMessage = "O campo buscarultimomarcadorveiculo não foi definido.")]
        public int buscarultimomarcadorveiculo { get; set; }
        [Required(ErrorMessage = "O campo buscamarcadorabastecimento não foi definido.")]
        public int buscamarcadorabastecimento { get; set; }
        /// <summary>
        /// emailenviocopia has no format or length check, and enviarpdf, enviarxml and
        /// enviarpdfxmlseparado are nullable ints, not bools.
        /// </summary>
        public string emailenviocopia { get; set; }
        public Nullable<int> enviarpdf { get; set; }
        public Nullable<int> enviarxml { get; set; }
        public Nullable<int> enviarpdfxmlseparado { get; set; }
        public Nullable<int> buscarultimomarcadorveiculo_notafiscalsimples { get; set; }
        public Nullable<int> buscarultimomarcadorveiculo_notafiscalsimples_abastecimentointe { get; set; }
        public Nullable<int> buscarultimomarcadorveiculo_notafiscalentrada { get; set; }
        public Nullable<int> buscarultimomarcadorveiculo_ordemservico { get; set; }
        public Nullable<int> buscarultimomarcadorveiculo_acertoviagemproprio { get; set; }
        /// <summary>
        /// The reinf settings mix an int environment type with free-text fields, and none of these
        /// strings has a length limit.
        /// </summary>
        public Nullable<int> tipoambientereinf { get; set; }
        public string anomesinicioreinf { get; set; }
        public string classificacaotributaria { get; set; }
        public Nullable<int> situacaopjreinf { get; set; }
        public string exigeecdreinf { get; set; }
        public string desoneracaocprbreinf { get; set; }
        public string acordoisencaomultareinf { get; set; }
        public string ideefr { get; set; }
        /// <summary>
        /// cnpjefr is limited to 14 characters: a 15-character value fails with this message, and
        /// null passes.
        /// </summary>
        [StringLength(14, ErrorMessage = "O tamanho máximo são 14 caracteres.")]
        public string cnpjefr { get; set; }
        [Required(ErrorMessage = "O campo filtrocnpjcpfparaentrega não foi definido.")]
        public int filtrocnpjcpfparaentrega { get; set; }
        public Nullable<int> solicitarsenhausuariopontoordemservico { get; set; }
        [Required(ErrorMessage = "O campo bloquearengatecentrocustodiferente não foi definido.")]
        public int bloquearengatecentrocustodiferente { get; set; }
        [Required(ErrorMessage = "O campo obrigatorioinssmotoristas não foi definido.")]
        public int obrigatorioinssmotoristas { get; set; }
        [Required(ErrorMessage = "O campo modocontabilizacao não foi definido.")]
        public int modocontabilizacao { get; set; }
        public Nullable<int> calculomediaconsumorefrigeracao { get; set; }
        /// <summary>
        /// This value is limited to 40 characters, while the URLs that follow have no limit.
        /// </summary>
        [StringLength(40, ErrorMessage = "O tamanho máximo são 40 caracteres.")]
        public string chaveacessosim { get; set; }
        public string urlsimconsultasnfe { get; set; }
        public string urlsimconsultassincrona { get; set; }
        public string enderecoservidorproxy { get; set; }
        /// <summary>
        /// The proxy port is nullable, so a missing port reads as null, not 0.
        /// </summary>
        public Nullable<int> portaservidorproxy { get; set; }
        public string usuarioservidorproxy { get; set; }
        public string senhaservidorproxy { get; set; }
        public string tokenacessoservico { get; set; }
        public string tokenacessoupdocs { get; set; }
    }
}
