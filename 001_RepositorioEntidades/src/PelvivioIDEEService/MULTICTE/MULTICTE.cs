/*
 * Deserializes a web service's answer to a period query for freight documents, using
 * XmlSerializer. BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult wraps the answer with a
 * numeric code, the return date as text, a message, a status flag and an Objeto payload. CTe
 * carries a document's key, its tax authority status and its XML text; ContaContabil and the two
 * cost-centre classes carry integration codes and amounts. Each property only reads or writes its
 * backing field, so nothing is checked or computed here, and the classes share no state and need
 * no call order. Element names and namespaces in the attributes must match the incoming XML
 * exactly, or the serializer skips those elements and the values stay at their defaults.
 */
namespace Repositorio.Entidades.PelvivioIDEEService.MULTICTE
{
    /// <summary>
    /// Outer result of the period query. AnonymousType maps it to an inline schema type, and each
    /// member below overrides the tempuri namespace with the SGT.WebService data-contract
    /// namespace, so the children must arrive in that namespace to be read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public class BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult
    {
        
        private int codigoMensagemField;
        
        private string dataRetornoField;
        
        private object mensagemField;
        
        private Objeto objetoField;
        
        private bool statusField;

        /// <summary>
        /// If this element is absent the value stays 0. Text that is not an integer makes the whole
        /// deserialization throw, so no partly filled result is returned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
        public int CodigoMensagem {
            get {
                return this.codigoMensagemField;
            }
            set {
                this.codigoMensagemField = value;
            }
        }
        
        /// <summary>
        /// The date is kept as a string, so it arrives exactly as sent and no date format is
        /// enforced while reading. Callers that need a DateTime must parse it themselves and handle
        /// a null value when the element is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
        public string DataRetorno {
            get {
                return this.dataRetornoField;
            }
            set {
                this.dataRetornoField = value;
            }
        }
        
        /// <summary>
        /// The property is declared as object, so the serializer picks the runtime type from the
        /// XML it receives. Callers must check that type before treating the value as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
        public object Mensagem {
            get {
                return this.mensagemField;
            }
            set {
                this.mensagemField = value;
            }
        }
        
        /// <summary>
        /// The value stays null when the element is absent, so callers must test it before reading
        /// the payload.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
        public Objeto Objeto {
            get {
                return this.objetoField;
            }
            set {
                this.objetoField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer reads xs:boolean here, which accepts true, false, 1 or 0, and throws on
        /// any other text. A missing element also leaves false, so false alone does not distinguish
        /// a failed request from an absent flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlRoot lets this class be deserialized as a document of its own in the ConfiguracaoContabil
    /// namespace. IsNullable=false means the serializer writes no xsi:nil root for a null instance.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoContab" +
        "il")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoContab" +
        "il", IsNullable=false)]
    public class ContaContabil
    {
        
        private string codigoIntegracaoField;

        /// <summary>
        /// With no element attribute, the element name is the property name and the namespace comes
        /// from the class's type namespace.
        /// </summary>
        public string CodigoIntegracao {
            get {
                return this.codigoIntegracaoField;
            }
            set {
                this.codigoIntegracaoField = value;
            }
        }
    }
    
    /// <summary>
    /// XmlSerializer reads and writes only public members, which in this class are Chave,
    /// SituacaoCTeSefaz and XML. Their elements are matched in the CTe data-contract namespace.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe"+
        "")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe", IsNullable=false)]
    public class CTe
    {
        
        private bool afretamentoField;
        
        private decimal aliquotaCofinsField;
        
        private decimal aliquotaISSField;
        
        private int aliquotaIcmsDestinatarioField;
        
        private int aliquotaIcmsPobrezaField;
        
        private decimal aliquotaIcmsRemetenteField;
        
        private decimal aliquotaPisField;
        
        private long cFOPField;
        
        private bool cTeFaturadoExclusivamenteField;
        
        private object centroResultadoDestinatarioField;
        
        private string chaveField;
        
        private object chaveCTeVinculadoField;
        
        private object containeresField;
        
        private object dataAnulacaoField;
        
        private string dataAutorizacaoField;
        
        private object dataCancelamentoField;
        
        private object dataColetaField;
        
        private object dataETAField;
        
        private object dataEmbarqueField;
        
        private string dataEmissaoField;
        
        private object dataEmissaoBoletoField;
        
        private object dataEmissaoFaturaField;
        
        private object dataEmissaoMDFeVinculadoField;
        
        private object dataEntregaField;
        
        private object dataPreviaVencimentoField;
        
        private string dataPrevisaoEntregaField;
        
        private bool documentoGlobalizadoField;

        private object documentosAnteriorField;
        
        private object expedidorField;

        private bool flagDebitoIcmsField;
        
        private bool flagDebitoPisCofinsField;
        
        private bool flagIsendoContribuicoesField;
        
        private bool flagIsentoIcmsField;
        
        private bool flagIsentoPisCofinsField;
        
        private bool inticativoRetencaoIssField;
        
        private object itemServicoField;
        
        private bool lotacaoField;
        
        private string mensagemRetornoSefazField;
        
        private int modeloField;
        
        private string motivoCancelamentoField;
        
        private string municipioColetaField;
        
        private string municipioEntregaField;
        
        private string municipioRemetenteField;
        
        private object naturezaOperacaoField;
        
        private object naturezaServicoField;
        
        private long numeroField;
        
        private object numeroBoletoField;
        
        private object numeroCEFEEDERField;
        
        private object numeroCEMercanteField;
        
        private object numeroCTeAnulacaoField;
        
        private object numeroCTeComplementarField;
        
        private object numeroCTeDuplicadoField;
        
        private object numeroCTeOriginalField;
        
        private object numeroCTeSubstitutoField;
        
        private ulong numeroCargaField;
        
        private long numeroControleField;
        
        private object numeroControleCTeAnulacaoField;
        
        private object numeroControleCTeComplementarField;
        
        private object numeroControleCTeDuplicadoField;
        
        private object numeroControleCTeOriginalField;
        
        private object numeroControleCTeSubstitutoField;
        
        private object numeroMDFeVinculadoField;
        
        private object numeroManifestoField;
        
        private object numeroManifestoFEEDERField;
        
        private object numeroManifestoTransbordoField;
        
        private object numeroNFSePrefeituraField;
        
        private object numeroProtocoloANTAQField;
        
        private int numeroTituloField;
        
        private object observacoesContribuinteField;
        
        private bool ocorreuSinistroAvariaField;
        
        private object pDFField;
        
        private object pDFBoletoField;
        
        private int percentualIcmsDestinatarioField;
        
        private decimal percentualIcmsRemetenteField;
        
        private decimal pesoField;
        
        private decimal pesoCubadoField;
        
        private decimal pesoFaturadoField;
        
        private bool possuiCTeComplementarField;
        
        private object prazoPgtoClienteField;
        
        private object prazoPgtoSacadoField;
        
        private string produtoPredominanteField;
        
        private long protocoloField;
        
        private ulong protocoloAutorizacaoField;
        
        private string protocoloCancelamentoInutilizacaoField;
        
        private long protocoloCargaField;
        
        private object recebedorField;
        
        private ulong sFCSacadoField;
        
        private int serieField;
        
        private string situacaoCTeSefazField;
        
        private string xMLField;

        /// <summary>
        /// DataType integer maps xs:integer onto a string, so the key is kept as its digit text.
        /// For example, a 25-digit key is longer than long's 19-digit maximum of
        /// 9,223,372,036,854,775,807. It still keeps every digit and any leading zeros, with no
        /// numeric conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Chave {
            get {
                return this.chaveField;
            }
            set {
                this.chaveField = value;
            }
        }
        
        /// <summary>
        /// The status is a plain string rather than an enum, so status text the code does not
        /// recognise is stored as received instead of failing the read.
        /// </summary>
        public string SituacaoCTeSefaz {
            get {
                return this.situacaoCTeSefazField;
            }
            set {
                this.situacaoCTeSefazField = value;
            }
        }
        
        /// <summary>
        /// The document XML travels as element text. The serializer unescapes entities, so
        /// &amp;lt;CTe&amp;gt; in the response becomes &lt;CTe&gt; here, and callers must parse
        /// this string separately to reach the document's contents.
        /// </summary>
        public string XML {
            get {
                return this.xMLField;
            }
            set {
                this.xMLField = value;
            }
        }
    }
    
    /// <summary>
    /// The type sits in the CTe namespace, but both members are read from the ConfiguracaoContabil
    /// namespace. A child element sent under the CTe namespace would not match, which leaves
    /// CodigoIntegracao null and Valor 0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe"+
        "")]
    public class CTeCentroResultado
    {
        
        private string codigoIntegracaoField;
        
        private decimal valorField;

        /// <summary>
        /// Null when the element is missing, so callers cannot assume an integration code is
        /// present for every entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoCo" +
            "ntabil")]
        public string CodigoIntegracao {
            get {
                return this.codigoIntegracaoField;
            }
            set {
                this.codigoIntegracaoField = value;
            }
        }
        
        /// <summary>
        /// Decimal text is parsed with the invariant culture. For example, "1234.50" reads as
        /// 1234.50, while "1234,50" makes deserialization throw. A missing element leaves 0, which
        /// cannot be told apart from a real zero amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoCo" +
            "ntabil")]
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same shape and namespaces as CTeCentroResultado, kept as a separate type. A change
    /// to either class's attributes must be made in both for them to keep reading the same XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe"+
        "")]
    public class CTeCentroResultadoEscrituracao
    {
        
        private string codigoIntegracaoField;
        
        private decimal valorField;

        /// <summary>
        /// Element matching follows the same ConfiguracaoContabil namespace rule as
        /// CTeCentroResultado.CodigoIntegracao, and the value stays null when the element is
        /// absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoCo" +
            "ntabil")]
        public string CodigoIntegracao {
            get {
                return this.codigoIntegracaoField;
            }
            set {
                this.codigoIntegracaoField = value;
            }
        }
        
        /// <summary>
        /// Parsed with the invariant culture as in CTeCentroResultado.Valor, so a comma decimal
        /// separator fails the read and a missing element leaves 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.Embarcador.ConfiguracaoCo" +
            "ntabil")]
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    /// <summary>
    /// Payload of the period answer: its documents, each a CTe element in the CTe data-contract
    /// namespace, read in the order they arrive. No CTe element leaves the array null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/SGT.WebService")]
    public class Objeto
    {
        
        private CTe[] cTeField;
        
        [System.Xml.Serialization.XmlElementAttribute("CTe", Namespace="http://schemas.datacontract.org/2004/07/Dominio.ObjetosDeValor.WebService.CTe")]
        public CTe[] CTe {
            get {
                return this.cTeField;
            }
            set {
                this.cTeField = value;
            }
        }
    }
}
