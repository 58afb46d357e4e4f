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
	        notafiscalsimples_item pPreNotaItem, 
	        pre_notafiscalsimples_item prenota_item, 
	        pre_notafiscalsimples prenota)
	    {
	        pPreNotaItem.grupo = prenota_item.grupo;
	        pPreNotaItem.empresa = prenota_item.empresa;
	        pPreNotaItem.filial = prenota_item.filial;
	        pPreNotaItem.unidade = prenota_item.unidade;
	        pPreNotaItem.diferenciadorsequencia = prenota_item.diferenciadorsequencia;
	        pPreNotaItem.sequenciaitem = prenota_item.sequenciaitem;
	        pPreNotaItem.dtinc = prenota_item.dtinc;
	        pPreNotaItem.produto = prenota_item.produto;
	        pPreNotaItem.grupoproduto = prenota_item.grupoproduto;
	        pPreNotaItem.subgrupoproduto = prenota_item.subgrupoproduto;
	        // A null basepara on the draft is stored as 0.
	        pPreNotaItem.basepara = prenota_item.basepara ?? 0;
	        pPreNotaItem.tipocombustivel = prenota_item.tipocombustivel;
	        pPreNotaItem.reduzido = prenota_item.reduzido;
	        pPreNotaItem.centrocusto = prenota_item.centrocusto;
	        pPreNotaItem.complementodescricaoproduto = prenota.complementodescricaoproduto;
	        pPreNotaItem.quantidade = prenota_item.quantidade;
	        pPreNotaItem.tipocombustivel = prenota_item.tipocombustivel;

	        // Prices, including the discount, are copied only when both valorunitario and
	        // valortotal are null on the target. For example, a target with valorunitario 5 and no
	        // total keeps 5 and gets no total or discount from the draft.
	        if(!pPreNotaItem.valorunitario.HasValue)
	        {
	            if(!pPreNotaItem.valortotal.HasValue)
	            {
	                pPreNotaItem.valorunitario = prenota_item.valorunitario;
	                pPreNotaItem.valortotal = prenota_item.valortotal;
	                pPreNotaItem.valordesconto = prenota_item.valordesconto;
	            }
	        }
	        return pPreNotaItem;
	    }

	    /// <summary>
	    /// Sets fixed values on four fields and overwrites anything the item already held.
	    /// </summary>
	    public override notafiscalsimples_item atribuiValoresPadrao(notafiscalsimples_item pPreNotaItem)
	    {
	        pPreNotaItem.tipo = 1;
	        pPreNotaItem.ratearcentrocusto = 2;
	        pPreNotaItem.valordescontomoedautilizada = 0;
	        pPreNotaItem.combustivelrefrigeracaopara = 2;
	        return pPreNotaItem;
	    }

	    public override notafiscalsimples_item atribuiValoresCadVinParamTipDoc(notafiscalsimples_item pPreNotaItem, 
	        cadastro_vinculo_parametrotipodocumento pCadVinParamTipDoc)
	    {
	        // Starts at 2 so the field is set even when no parameter record is passed. A non-null
	        // record replaces it with its compoesomentecustoacertoviagemimportacaopedagio value.
	        pPreNotaItem.compoesomentecustoacertoviagem = 2;
            if(pCadVinParamTipDoc != null)
                pPreNotaItem.compoesomentecustoacertoviagem =
                    pCadVinParamTipDoc.compoesomentecustoacertoviagemimportacaopedagio;
            return pPreNotaItem;
	    }
	}
}
