/*
 * Delivered-order row for an electronic quote: erro and mensagem, the grupo-to-unidade key,
 * purchase order differentiator and number, proposal id, all nullable, and codigoPedido as text.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_cotacaoeletronica_retorna_pedidosentregue
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public int? grupo { get; set; }
        public int? empresa { get; set; }
        public int? filial { get; set; }
        public int? unidade { get; set; }
        public int? diferenciadorNumeroOrdemCompra { get; set; }
        public int? numeroOrdemCompra { get; set; }
        public int? idPropostaCotacaoEletronica { get; set; }
        public string codigoPedido { get; set; }
    }
}
