/*
 * Checks each step of Ctf_Item with values the tests can tell apart. The transform tests expect
 * the draft's key, product and quantity, and the header's description complement, to be copied.
 * They also expect a null basepara to become 0, and the draft's prices to be copied only when the
 * item has no unit price. The defaults test expects fixed values to replace whatever the item
 * held. The parameter test expects 2 with no record and the record's value otherwise.
 */
using Repositorio.Entidades.Repositorios;
using Xunit;

namespace Tests
{
    // Ctf_Item's three steps, called as a caller of the library holds the item: as notafiscalsimples_item.
    public class CtfItemTests
    {
        /// <summary>
        /// Each field gets a distinct value, so a field copied from the wrong source fails an
        /// assert; basepara comes from the caller so that both null and a value can be tried.
        /// </summary>
        private static pre_notafiscalsimples_item PreItem(int? basepara)
        {
            return new pre_notafiscalsimples_item
            {
                grupo = 1, empresa = 2, filial = 3, unidade = 4, diferenciadorsequencia = 5, sequenciaitem = 6,
                produto = 77, basepara = basepara, quantidade = 2.5m,
                valorunitario = 10m, valortotal = 25m, valordesconto = 1.5m
            };
        }

        [Fact]
        public void TransformaCopiaORascunhoEPrecosQuandoOItemNaoTemPreco()
        {
            notafiscalsimples_item item = new Ctf_Item();
            var prenota = new pre_notafiscalsimples { complementodescricaoproduto = "diesel S10" };

            var resultado = item.TransformaPreItemEmNotaFiscalSimplesItem(item, PreItem(null), prenota);

            // The step returns the very instance it was given, not a copy.
            Assert.Same(item, resultado);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 77 }, new[] { item.grupo, item.empresa, item.filial, item.unidade,
                item.diferenciadorsequencia, item.sequenciaitem, item.produto });
            Assert.Equal(0, item.basepara);
            Assert.Equal(2.5m, item.quantidade);
            Assert.Equal("diesel S10", item.complementodescricaoproduto);
            Assert.Equal(10m, item.valorunitario);
            Assert.Equal(25m, item.valortotal);
            Assert.Equal(1.5m, item.valordesconto);
        }

        [Fact]
        public void TransformaMantemPrecosDoItemQuandoUmDelesJaExiste()
        {
            // Only valorunitario is set, yet the asserts expect valortotal and valordesconto to
            // stay null, so one existing price keeps all three draft prices out.
            notafiscalsimples_item item = new Ctf_Item { valorunitario = 5m };

            item.TransformaPreItemEmNotaFiscalSimplesItem(item, PreItem(9), new pre_notafiscalsimples());

            Assert.Equal(9, item.basepara);
            Assert.Equal(5m, item.valorunitario);
            Assert.Null(item.valortotal);
            Assert.Null(item.valordesconto);
        }

        [Fact]
        public void ValoresPadraoSobrescrevemOItem()
        {
            // Each value is 9, which differs from every default, so the asserts show the step
            // overwrites set fields instead of filling only empty ones.
            notafiscalsimples_item item = new Ctf_Item { tipo = 9, ratearcentrocusto = 9, valordescontomoedautilizada = 9m, combustivelrefrigeracaopara = 9 };

            item.atribuiValoresPadrao(item);

            Assert.Equal(1, item.tipo);
            Assert.Equal(2, item.ratearcentrocusto);
            Assert.Equal(0m, item.valordescontomoedautilizada);
            Assert.Equal(2, item.combustivelrefrigeracaopara);
        }

        [Fact]
        public void ParametroDoTipoDeDocumentoDefineCompoeSomenteCusto()
        {
            notafiscalsimples_item item = new Ctf_Item();

            item.atribuiValoresCadVinParamTipDoc(item, null);
            Assert.Equal(2, item.compoesomentecustoacertoviagem);

            // The second call on the same item shows the record's value replaces the 2 written by
            // the first call.
            item.atribuiValoresCadVinParamTipDoc(item, new cadastro_vinculo_parametrotipodocumento { compoesomentecustoacertoviagemimportacaopedagio = 1 });
            Assert.Equal(1, item.compoesomentecustoacertoviagem);
        }
    }
}
