/*
 * Example of two jobs of the Repositorio library that no program of this project reaches:
 *   cte <file>                                           reads a CT-e period answer (MULTICTE classes)
 *   ctf <produto> <quantidade> [<valorunitario> <valortotal>]  turns a draft invoice item into an invoice item (Ctf_Item)
 */
namespace Exemplo
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Xml.Serialization;
    using Repositorio.Entidades.PelvivioIDEEService.MULTICTE;
    using Repositorio.Entidades.Repositorios;

    public static class Program
    {
        /// <summary>
        /// cte takes exactly two arguments and ctf three or five. Anything else, four ctf arguments
        /// included, prints the usage and returns 1.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "cte")
                return LerRespostaPeriodo(args[1]);
            if ((args.Length == 3 || args.Length == 5) && args[0] == "ctf")
                return TransformarItem(args);

            Console.Error.WriteLine("Usage: Exemplo.exe cte <file> | ctf <produto> <quantidade> [<valorunitario> <valortotal>]");
            return 1;
        }

        private static int LerRespostaPeriodo(string pArquivo)
        {
            BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult resposta;
            try
            {
                // The file's root element must match the result class. XmlSerializer wraps parse
                // errors in an InvalidOperationException whose InnerException holds the detail, so
                // both messages are printed.
                using (StreamReader leitor = new StreamReader(pArquivo))
                    resposta = (BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult)new XmlSerializer(typeof(BuscarCTesPorPeriodoResponseBuscarCTesPorPeriodoResult)).Deserialize(leitor);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Error: " + e.Message + (e.InnerException == null ? "" : " " + e.InnerException.Message));
                return 1;
            }

            Console.WriteLine("CodigoMensagem: " + resposta.CodigoMensagem);
            Console.WriteLine("Status: " + resposta.Status);
            Console.WriteLine("Mensagem: " + resposta.Mensagem);
            // Objeto and its CTe array may be absent; either way, the empty array gives no CTe
            // lines.
            foreach (CTe cte in resposta.Objeto?.CTe ?? new CTe[0])
                Console.WriteLine("CTe " + cte.Chave + ": " + cte.SituacaoCTeSefaz);
            return 0;
        }

        private static int TransformarItem(string[] args)
        {
            // Invariant culture, so "2.5" is read as two and a half on any machine: ctf 77 2.5 10
            // 25 gives quantidade 2.5, valorunitario 10 and valortotal 25.
            CultureInfo cultura = CultureInfo.InvariantCulture;
            // Only product, quantity and prices are set; the key fields stay 0 and basepara stays
            // null.
            pre_notafiscalsimples_item preItem = new pre_notafiscalsimples_item
            {
                produto = int.Parse(args[1], cultura),
                quantidade = decimal.Parse(args[2], cultura),
                valorunitario = args.Length == 5 ? decimal.Parse(args[3], cultura) : (decimal?)null,
                valortotal = args.Length == 5 ? decimal.Parse(args[4], cultura) : (decimal?)null,
            };

            // Held as the base type so each call reaches Ctf_Item's override. The steps run in
            // order: transform, defaults, then the document-type parameters, here with no record.
            notafiscalsimples_item item = new Ctf_Item();
            // An empty draft header, so the description complement it carries is null.
            item = item.TransformaPreItemEmNotaFiscalSimplesItem(item, preItem, new pre_notafiscalsimples());
            item = item.atribuiValoresPadrao(item);
            item = item.atribuiValoresCadVinParamTipDoc(item, null);

            Console.WriteLine("produto: " + item.produto);
            Console.WriteLine("quantidade: " + item.quantidade.ToString(cultura));
            // The null-conditional prints nothing after the label when a price is null.
            Console.WriteLine("valorunitario: " + item.valorunitario?.ToString(cultura));
            Console.WriteLine("valortotal: " + item.valortotal?.ToString(cultura));
            Console.WriteLine("basepara: " + item.basepara);
            Console.WriteLine("tipo: " + item.tipo);
            Console.WriteLine("ratearcentrocusto: " + item.ratearcentrocusto);
            Console.WriteLine("combustivelrefrigeracaopara: " + item.combustivelrefrigeracaopara);
            Console.WriteLine("compoesomentecustoacertoviagem: " + item.compoesomentecustoacertoviagem);
            return 0;
        }
    }
}
