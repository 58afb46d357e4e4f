/*
 * Holds the data returned for one cte400 document of an electronic batch as plain properties:
 * status, document key and batch, emission settings, route, addresses, issuer, six party blocks,
 * freight, fees, ICMS, cargo, vehicles, insurance, linked keys, contingency and technical contact.
 * Nearly every number is nullable and money is decimal?, so a missing value stays null instead of
 * 0, and nothing here derives one field from another.
 */
using System;

namespace Repositorio.Entidades.Funcoes
{
    public class fnc_documentoeletronicolote_retornar_cte400
    {
        /// <summary>
        /// Same status trio as the other result records: erro is false on a new instance, mensagem
        /// carries the text and exceptioncontext extra context for a failure.
        /// </summary>
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public string exceptioncontext { get; set; }

        /// <summary>
        /// grupo through numero form the document key, the same seven int? fields the pickup import
        /// records carry; numero is int? here, while numerolote below is long? and so holds wider
        /// values.
        /// </summary>
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public int? filial { get; set; }
        public int? unidade { get; set; }
        public int? diferenciadornumero { get; set; }
        public int? serie { get; set; }
        public int? numero { get; set; }
        public string chaveacesso { get; set; }
        public int? situacaolote { get; set; }
        public long? numerolote { get; set; }
        public int? codigoibgeuf { get; set; }
        public int? naturezaoperacao { get; set; }
        public string naturezaoperacaodescricao { get; set; }
        public string formapagamento { get; set; }
        /// <summary>
        /// modelo and seriesigla are strings, apart from the int? serie in the key, so leading
        /// zeros and letters are kept as returned.
        /// </summary>
        public string modelo { get; set; }
        public string seriesigla { get; set; }
        public DateTime? dtemissao { get; set; }
        public int? orientacaoformulario { get; set; }
        /// <summary>
        /// formaemissao is a string here, but the layout version record holds formaemissao as int?,
        /// so passing the value between the two needs a conversion.
        /// </summary>
        public string formaemissao { get; set; }
        public string digitochaveacesso { get; set; }
        public int? ambienteemissao { get; set; }
        public int? tipocte { get; set; }
        public int? processoemissao { get; set; }
        public string versaosistema { get; set; }
        /// <summary>
        /// Indicator fields such as indicadorcteglobalizado are int? rather than bool?, so a code
        /// other than 0 or 1 fits and null still means unset.
        /// </summary>
        public int? indicadorcteglobalizado { get; set; }
        public string observacoescteglobalizado { get; set; }
        public string tipofretemodal { get; set; }
        public int? tiposervico { get; set; }
        /// <summary>
        /// Route ends: each has a codigoibgecidade code as int? plus city and uf as text; the
        /// numeric code and the text are not checked against each other here.
        /// </summary>
        public int? codigoibgecidadeinicio { get; set; }
        public string cidadeinicio { get; set; }
        public string ufinicio { get; set; }
        public int? codigoibgecidadefim { get; set; }
        public string cidadefim { get; set; }
        public string uffim { get; set; }
        /// <summary>
        /// clienteretiradestino, tomadorfrete and tomadorservico are int? codes, kept apart from
        /// the tomador party block further down, which holds that party's document, name and
        /// address.
        /// </summary>
        public int? clienteretiradestino { get; set; }        
        public int? tomadorfrete { get; set; }
        public int? tomadorservico { get; set; }
        /// <summary>
        /// Collection address: street, number, complement, district, city code, city, cep, uf,
        /// paisbacen and pais, with no document or name; numeroenderecocoleta and cepcoleta are
        /// strings, so leading zeros and letters survive.
        /// </summary>
        public string enderecocoleta { get; set; }
        public string numeroenderecocoleta { get; set; }
        public string complementocoleta { get; set; }        
        public string bairrocoleta { get; set; }
        public int? codigoibgecidadecoleta { get; set; }
        public string cidadecoleta { get; set; }
        public string cepcoleta { get; set; }
        public string ufcoleta { get; set; }
        public string paisbacencoleta { get; set; }
        public string paiscoleta { get; set; }
        /// <summary>
        /// A bool?, so null stays distinct from false; the entrega fields that follow repeat the
        /// collection address pattern and add a document and razaosocial.
        /// </summary>
        public bool? localentregadiferentedestinatario { get; set; }
        public string cnpjcpfcodigoentrega { get; set; }
        public string razaosocialentrega { get; set; }
        public string enderecoentrega { get; set; }
        public string numeroenderecoentrega { get; set; }
        public string complementoentrega { get; set; }        
        public string bairroentrega { get; set; }
        public int? codigoibgecidadeentrega { get; set; }
        public string cidadeentrega { get; set; }
        public string cepentrega { get; set; }
        public string ufentrega { get; set; }
        public string paisbacenentrega { get; set; }
        public string paisentrega { get; set; }
        /// <summary>
        /// The issuer block differs from the party blocks below: it adds
        /// inscricaoestadualemitenteST, takes its name from nomeempresa, has no nomefantasia,
        /// e-mail or paisbacen, and ends with codigoregimetributario.
        /// </summary>
        public string cnpjemitente { get; set; }
        public string inscricaoestadualemitente { get; set; }
        public string inscricaoestadualemitenteST { get; set; }
        public string nomeempresa { get; set; }
        public string enderecoemitente { get; set; }
        public string numeroenderecoemitente { get; set; }
        public string complementoemitente { get; set; }        
        public string bairroemitente { get; set; }
        public int? codigoibgecidadeemitente { get; set; }
        public string cidadeemitente { get; set; }
        public string cepemitente { get; set; }
        public string ufemitente { get; set; }
        public string paisemitente { get; set; }
        public string foneemitente { get; set; }
        public string codigoregimetributario { get; set; }
        /// <summary>
        /// First of six party blocks, remetente, destinatario, consignatario, recebedor, expedidor
        /// and tomador, each repeating the same sixteen fields with the party as suffix; only
        /// destinatario adds inscricaosuframa and only tomador adds indicadorIEtomador.
        /// </summary>
        public string cnpjcpfcodigoremetente { get; set; }
        public string inscricaoestadualremetente { get; set; }
        public string razaosocialremetente { get; set; }
        public string nomefantasiaremetente { get; set; }
        public string foneremetente { get; set; }
        public string emailremetente { get; set; }
        public string enderecoremetente { get; set; }
        public string numeroenderecoremetente { get; set; }
        public string complementoremetente { get; set; }        
        public string bairroremetente { get; set; }
        public int? codigoibgecidaderemetente { get; set; }
        public string cidaderemetente { get; set; }
        public string cepremetente { get; set; }
        public string ufremetente { get; set; }
        public string paisbacenremetente { get; set; }
        public string paisremetente { get; set; }
        public string cnpjcpfcodigodestinatario { get; set; }
        public string inscricaoestadualdestinatario { get; set; }
        public string razaosocialdestinatario { get; set; }
        public string nomefantasiadestinatario { get; set; }
        public string fonedestinatario { get; set; }
        public string emaildestinatario { get; set; }
        public string enderecodestinatario { get; set; }
        public string numeroenderecodestinatario { get; set; }
        public string complementodestinatario { get; set; }        
        public string bairrodestinatario { get; set; }
        public int? codigoibgecidadedestinatario { get; set; }
        public string cidadedestinatario { get; set; }
        public string cepdestinatario { get; set; }
        public string ufdestinatario { get; set; }
        public string paisbacendestinatario { get; set; }
        public string paisdestinatario { get; set; }
        public string inscricaosuframadestinatario { get; set; }
        public string cnpjcpfcodigoconsignatario { get; set; }
        public string inscricaoestadualconsignatario { get; set; }
        public string razaosocialconsignatario { get; set; }
        public string nomefantasiaconsignatario { get; set; }
        public string foneconsignatario { get; set; }
        public string emailconsignatario { get; set; }
        public string enderecoconsignatario { get; set; }
        public string numeroenderecoconsignatario { get; set; }
        public string complementoconsignatario { get; set; }        
        public string bairroconsignatario { get; set; }
        public int? codigoibgecidadeconsignatario { get; set; }
        public string cidadeconsignatario { get; set; }
        public string cepconsignatario { get; set; }
        public string ufconsignatario { get; set; }
        public string paisbacenconsignatario { get; set; }
        public string paisconsignatario { get; set; }
        public string cnpjcpfcodigorecebedor { get; set; }
        public string inscricaoestadualrecebedor { get; set; }
        public string razaosocialrecebedor { get; set; }
        public string nomefantasiarecebedor { get; set; }
        public string fonerecebedor { get; set; }
        public string emailrecebedor { get; set; }
        public string enderecorecebedor { get; set; }
        public string numeroenderecorecebedor { get; set; }
        public string complementorecebedor { get; set; }        
        public string bairrorecebedor { get; set; }
        public int? codigoibgecidaderecebedor { get; set; }
        public string cidaderecebedor { get; set; }
        public string ceprecebedor { get; set; }
        public string ufrecebedor { get; set; }
        public string paisbacenrecebedor { get; set; }
        public string paisrecebedor { get; set; }
        public string cnpjcpfcodigoexpedidor { get; set; }
        public string inscricaoestadualexpedidor { get; set; }
        public string razaosocialexpedidor { get; set; }
        public string nomefantasiaexpedidor { get; set; }
        public string foneexpedidor { get; set; }
        public string emailexpedidor { get; set; }
        public string enderecoexpedidor { get; set; }
        public string numeroenderecoexpedidor { get; set; }
        public string complementoexpedidor { get; set; }        
        public string bairroexpedidor { get; set; }
        public int? codigoibgecidadeexpedidor { get; set; }
        public string cidadeexpedidor { get; set; }
        public string cepexpedidor { get; set; }
        public string ufexpedidor { get; set; }
        public string paisbacenexpedidor { get; set; }
        public string paisexpedidor { get; set; }
        public string cnpjcpfcodigotomador { get; set; }
        public string inscricaoestadualtomador { get; set; }
        public string razaosocialtomador { get; set; }
        public string nomefantasiatomador { get; set; }
        public string fonetomador { get; set; }
        public string emailtomador { get; set; }
        public int? indicadorIEtomador { get; set; }
        public string enderecotomador { get; set; }
        public string numeroenderecotomador { get; set; }
        public string complementotomador { get; set; }        
        public string bairrotomador { get; set; }
        public int? codigoibgecidadetomador { get; set; }
        public string cidadetomador { get; set; }
        public string ceptomador { get; set; }
        public string uftomador { get; set; }
        public string paisbacentomador { get; set; }
        public string paistomador { get; set; }
        /// <summary>
        /// Four freight formula slots, a to d: each nomevalorfreteformula string labels the
        /// decimal? valorfreteformula with the same letter, so nomevalorfreteformulab names
        /// valorfreteformulab, and an unused slot can leave both null.
        /// </summary>
        public string nomevalorfreteformulaa { get; set; }
        public string nomevalorfreteformulab { get; set; }
        public string nomevalorfreteformulac { get; set; }
        public string nomevalorfreteformulad { get; set; }
        public decimal? valorfreteformulaa { get; set; }
        public decimal? valorfreteformulab { get; set; }
        public decimal? valorfreteformulac { get; set; }
        public decimal? valorfreteformulad { get; set; }
        public string rota { get; set; }
        /// <summary>
        /// observacoesgerais, observacoescontribuinte, funcionarioemissor and
        /// caracteristicaadicional are plain nullable strings.
        /// </summary>
        public string observacoesgerais { get; set; }
        public string observacoescontribuinte { get; set; }
        public string funcionarioemissor { get; set; }
        public string caracteristicaadicional { get; set; }
        /// <summary>
        /// valortotalprestacao and valorareceber are separate decimal? values, so any difference
        /// between them comes as returned and is not derived here.
        /// </summary>
        public decimal? valortotalprestacao { get; set; }
        public decimal? valorareceber { get; set; }
        /// <summary>
        /// taxas is one string beside the itemized valortaxa fields; nothing here parses it or
        /// checks it against them.
        /// </summary>
        public string taxas { get; set; }
        /// <summary>
        /// One decimal? per fee component; no property adds them up, so valorliquido and the totals
        /// above are taken as returned, not summed from these fields.
        /// </summary>
        public decimal? valorfretepeso { get; set; }
        public decimal? valorfretemercadoria { get; set; }
        public decimal? valortaxagris { get; set; }
        public decimal? valortaxaseccat { get; set; }
        public decimal? valortaxaademe { get; set; }
        public decimal? valortaxadespacho { get; set; }
        public decimal? valortaxaseguro { get; set; }
        public decimal? valortaxaentrega { get; set; }
        public decimal? valortaxadescarga { get; set; }
        public decimal? valortaxareembolso { get; set; }
        public decimal? valortaxapedagio { get; set; }
        public decimal? valorliquido { get; set; }
        public decimal? valoradicionaladvalorem { get; set; }
        public decimal? valoradicionalcargaexpressa { get; set; }
        /// <summary>
        /// tipoicms is an int? code while situacaotributariaicms and gruposituacaotributariaxml are
        /// strings, and icmsdiferido is an int? flag rather than bool?.
        /// </summary>
        public int? tipoicms { get; set; }
        public string gruposituacaotributariaxml { get; set; }
        public string situacaotributariaicms { get; set; }
        public int? icmsdiferido { get; set; }
        public string observacaoicms { get; set; }
        /// <summary>
        /// Rates (perc fields) and amounts (valor fields) sit side by side as decimal?; no amount
        /// is recomputed from its base and rate here, so each is only as consistent as the returned
        /// data.
        /// </summary>
        public decimal? percaliquotaicms { get; set; }
        public decimal? percaliquotaicmssubstituicaotributaria { get; set; }
        public decimal? percbasecalculoicms { get; set; }
        public decimal? percbasecalculoicmssubstituicaotributaria { get; set; }
        public decimal? valorbasecalculoicms { get; set; }
        public decimal? valorbasecalculoicmssubstituicaotributaria { get; set; }
        public decimal? valoricms { get; set; }
        public decimal? valoricmsisento { get; set; }
        public decimal? valoricmsoutros { get; set; }
        public decimal? valorcreditopresumido { get; set; }
        public decimal? valoricmssubstituicaotributaria { get; set; }
        /// <summary>
        /// somaValorIcms is a returned value of its own, not a sum formed here from the ICMS
        /// amounts above.
        /// </summary>
        public decimal? somaValorIcms { get; set; }
        public string indsn { get; set; }        
        public decimal? valortotalmercadoria { get; set; }
        public string naturezamercadoria { get; set; }
        /// <summary>
        /// Cargo measures come as unidademedida, tipomedida and value triples for m3, peso and
        /// pesocubado; pesoaferido has only a tipomedida and a value.
        /// </summary>
        public string unidademedidam3 { get; set; }
        public string tipomedidam3 { get; set; }
        public decimal? quantidadem3 { get; set; }
        public string unidademedidapeso { get; set; }
        public string tipomedidapeso { get; set; }
        public decimal? peso { get; set; }
        public string tipomedidapesoaferido { get; set; }
        public decimal? pesoaferido { get; set; }
        public string unidademedidapesocubado { get; set; }
        public string tipomedidapesocubado { get; set; }
        public decimal? pesocubado { get; set; }
        public string unidademedida { get; set; }
        public string especiemercadoria { get; set; }
        public decimal? quantidade { get; set; }
        public string numerorntrc { get; set; }
        /// <summary>
        /// dtprevisaoentrega is a string, unlike the DateTime? dates in this record, so it is
        /// carried in whatever text form it was returned and is never parsed here.
        /// </summary>
        public string dtprevisaoentrega { get; set; }

        /// <summary>
        /// lotacao is an int? code; veiculo and carreta1 to carreta3 are independent nullable
        /// strings, so one carreta slot may be empty while a later one is filled.
        /// </summary>
        public int? lotacao { get; set; }
        public string veiculo { get; set; }
        public string carreta1 { get; set; }
        public string carreta2 { get; set; }

        public string carreta3 { get; set; }

        /// <summary>
        /// The entradaanulacao group: the document as text, a DateTime? emission date, and int?
        /// serie and numero.
        /// </summary>
        public string cnpjcpfcodigonotafiscalentradaanulacao { get; set; }
        public DateTime? dtemissaonotafiscalentradaanulacao { get; set; }

        public int? serienotafiscalentradaanulacao { get; set; }
        public int? numeronotafiscalentradaanulacao { get; set; }

        /// <summary>
        /// A separate decimal? from valortotalmercadoria, so the two can differ; responsavelseguro
        /// is an int? code and the seguradora fields are strings.
        /// </summary>
        public decimal? valortotalmercadoriaefeitoseguro { get; set; }

        public int? responsavelseguro { get; set; }
        public string cnpjcpfcodigoseguradora { get; set; }
        public string nomeseguradora { get; set; }
        public string numeroapoliceseguradora { get; set; }
        public string numeroaverbacaoseguradora { get; set; }

        /// <summary>
        /// complementar and complementarimposto are int? flags; each chaveacesso field that follows
        /// holds another document's key as text and stays null when not set.
        /// </summary>
        public int? complementar { get; set; }
        public int? complementarimposto { get; set; }
        public string chaveacessoctecomplementado { get; set; }

        public string chaveacessocteanulado { get; set; }
        public DateTime? dtemissaocteanulado { get; set; }

        public string chaveacessoctesubstituido { get; set; }
        public string chaveacessocteentrada { get; set; }

        /// <summary>
        /// The nfentrada group mixes types: key, document, modelo and seriesigla as strings, numero
        /// as int?, valor as decimal? and emission date as DateTime?.
        /// </summary>
        public string chaveacessonfeentrada { get; set; }
        public string cnpjcpfcodigonfentrada { get; set; }

        public string modelonfentrada { get; set; }
        public string seriesiglanfentrada { get; set; }
        public int? numeronfentrada { get; set; }
        public decimal? valornfentrada { get; set; }
        public DateTime? dtemissaonfentrada { get; set; }        
        /// <summary>
        /// contingencia is bool? here, with its DateTime?, motivo, int? modalidade and
        /// servicovirtual fields after it; the layout version record carries contingencia as int?.
        /// </summary>
        public bool? contingencia { get; set; }
        public DateTime? datahoracontingencia { get; set; }
        public string motivocontingencia { get; set; }
        public int? modalidadecontingencia { get; set; }

        public string servicovirtualcontingencia { get; set; }

        public bool? documentoanteriorinformado { get; set; }
        /// <summary>
        /// obsicmsxml and autXML are single strings; any structure inside them is left to the code
        /// that reads this record.
        /// </summary>
        public string obsicmsxml { get; set; }

        public string autXML { get; set; }

        /// <summary>
        /// The partilha group: base, rates and the fundocombatepobreza and per-uf split amounts are
        /// eight independent decimal? fields, none derived from another here.
        /// </summary>
        public decimal? valorbasecalculoufterminoprestacao { get; set; }
        public decimal? percicmsfundocombatepobreza { get; set; }
        public decimal? aliquotainternaufterminoprestacao { get; set; }
        public decimal? aliquotainterestadualufenvolvidas { get; set; }
        public decimal? percprovisoriopartilha { get; set; }
        public decimal? valoricmsfundocombatepobreza { get; set; }
        public decimal? valoricmspartilhaufterminoprestacao { get; set; }
        public decimal? valoricmspartilhaufinicioprestacao { get; set; }

        public decimal? percreducaobasecalculoicmsoutrauf { get; set; }
        public decimal? valorbasecalculooicmsutrauf { get; set; }
        public decimal? percaliquotaicmsoutrauf { get; set; }
        public decimal? valoricmsoutrauf { get; set; }
        public string codigootm { get; set; }
        public int? negociavel { get; set; }
        public int? indicadoralteratomador { get; set; }
        public string qrcodecte { get; set; }
        /// <summary>
        /// gerartagduplicata is an int? flag and duplicatas a single string, not a collection, so
        /// it is carried as returned.
        /// </summary>
        public int? gerartagduplicata { get; set; }
        public string duplicatas { get; set; }
        public string caracteristicaadicionalservico { get; set; }

        /// <summary>
        /// Technical contact fields and the indcsrt and csrt pair are all plain strings.
        /// </summary>
        public string cnpjresptec { get; set; }

        public string contatoresptec { get; set; }

        public string emailresptec { get; set; }

        public string foneresptec { get; set; }

        public string indcsrt { get; set; }

        public string csrt { get; set; }

        /// <summary>
        /// Same name and type as numeroserialcertificadodigital in the layout version record.
        /// </summary>
        public string numeroserialcertificadodigital { get; set; }
    }
}
