/*
 * Overrides three steps of notafiscalsimples_item that fill an invoice item from a draft item and
 * its draft header. Each method writes into the item it receives and returns that same instance,
 * so the caller's object is changed in place.
 */
namespace Repositorio.Entidades.Repositorios
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

	
    [NotMapped()]
	public class Ctf_Item  : notafiscalsimples_item
	{
	    /// <summary>
	    /// Copies identity, product, cost-centre and quantity fields from prenota_item, and the
	    /// description complement from the header prenota. Both arguments must be non-null, or a
	    /// NullReferenceException is thrown.
	    /// </summary>
	    public override notafiscalsimples_item TransformaPreItemEmNotaFiscalSimplesItem(
	        notafiscalsimples_item pNotaItem, 
	        pre_notafiscalsimples_item prenota_item, 
	        pre_notafiscalsimples prenota)
	    {
	        pNotaItem.grupo = prenota_item.grupo;
	        pNotaItem.empresa = prenota_item.empresa;
	        pNotaItem.filial = prenota_item.filial;
	        pNotaItem.unidade = prenota_item.unidade;
	        pNotaItem.diferenciadorsequencia = prenota_item.diferenciadorsequencia;
	        pNotaItem.sequenciaitem = prenota_item.sequenciaitem;
	        pNotaItem.dtinc = prenota_item.dtinc;
	        pNotaItem.produto = prenota_item.produto;
	        pNotaItem.grupoproduto = prenota_item.grupoproduto;
	        pNotaItem.subgrupoproduto = prenota_item.subgrupoproduto;
	        // A null basepara on the draft is stored as 0.
	        pNotaItem.basepara = prenota_item.basepara ?? 0;
	        pNotaItem.tipocombustivel = prenota_item.tipocombustivel;
	        pNotaItem.reduzido = prenota_item.reduzido;
	        pNotaItem.centrocusto = prenota_item.centrocusto;
	        pNotaItem.complementodescricaoproduto = prenota.complementodescricaoproduto;
	        pNotaItem.quantidade = prenota_item.quantidade;
	        pNotaItem.tipocombustivel = prenota_item.tipocombustivel;

	        // Prices, including the discount, are copied only when both valorunitario and
	        // valortotal are null on the target. For example, a target with valorunitario 5 and no
	        // total keeps 5 and gets no total or discount from the draft.
	        if(!pNotaItem.valorunitario.HasValue)
	        {
	            if(!pNotaItem.valortotal.HasValue)
	            {
	                pNotaItem.valorunitario = prenota_item.valorunitario;
	                pNotaItem.valortotal = prenota_item.valortotal;
	                pNotaItem.valordesconto = prenota_item.valordesconto;
	            }
	        }
	        return pNotaItem;
	    }

	    /// <summary>
	    /// Sets fixed values on four fields and overwrites anything the item already held.
	    /// </summary>
	    public override notafiscalsimples_item atribuiValoresPadrao(notafiscalsimples_item pNotaItem)
	    {
	        pNotaItem.tipo = 1;
	        pNotaItem.ratearcentrocusto = 2;
	        pNotaItem.valordescontomoedautilizada = 0;
	        pNotaItem.combustivelrefrigeracaopara = 2;
	        return pNotaItem;
	    }

	    public override notafiscalsimples_item atribuiValoresCadVinParamTipDoc(notafiscalsimples_item pNotaItem, 
	        cadastro_vinculo_parametrotipodocumento pCadVinParamTipDoc)
	    {
	        // Starts at 2 so the field is set even when no parameter record is passed. A non-null
	        // record replaces it with its compoesomentecustoacertoviagemimportacaopedagio value.
	        pNotaItem.compoesomentecustoacertoviagem = 2;
            if(pCadVinParamTipDoc != null)
                pNotaItem.compoesomentecustoacertoviagem =
                    pCadVinParamTipDoc.compoesomentecustoacertoviagemimportacaopedagio;
            return pNotaItem;
	    }
	}
}
