/*
 * STAND-IN for the tax authority's CT-e reception and answer web service, which can't be had here.
 * A small HTTP server on http://localhost:<port>/ that computes every answer from the XML it receives:
 *   POST /cterecepcao     an enviCTe batch: not well-formed or holding no document -> cStat 225;
 *                         else a new receipt (nRec), cStat 103 and tMed.
 *   POST /cteretrecepcao  a consReciCTe: known receipt -> cStat 104 and one protCTe per document, whose
 *                         chCTe is the infCte Id without "CTe": cStat 100 and a protocol when that key
 *                         has 44 digits, cStat 236 otherwise; unknown receipt -> cStat 106.
 * Start: mono stubs/SefazCTe/bin/Debug/net48/SefazCTe.exe <port>   (stop it with Ctrl+C or kill)
 */
namespace SefazCTe
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;

    public class ServidorCTe : IDisposable
    {
        private static readonly XNamespace ns = "http://www.portalfiscal.inf.br/cte";
        private readonly HttpListener ouvinte = new HttpListener();
        private readonly Dictionary<long, List<string>> chavesPorRecibo = new Dictionary<long, List<string>>();
        private long ultimoRecibo = 350000000000000;
        private long ultimoProtocolo = 135000000000000;

        public ServidorCTe(int pPorta)
        {
            ouvinte.Prefixes.Add("http://localhost:" + pPorta + "/");
            ouvinte.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            using (new ServidorCTe(int.Parse(args[0])))
            {
                Console.WriteLine("CT-e stand-in listening on http://localhost:{0}/", args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            ouvinte.Close();
        }

        private void Atender()
        {
            while (ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = ouvinte.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                string corpo = new StreamReader(contexto.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XElement resposta;
                lock (chavesPorRecibo)
                {
                    if (contexto.Request.Url.AbsolutePath == "/cterecepcao")
                        resposta = Recepcao(corpo);
                    else if (contexto.Request.Url.AbsolutePath == "/cteretrecepcao")
                        resposta = RetRecepcao(corpo);
                    else
                        resposta = null;
                }

                if (resposta == null)
                    contexto.Response.StatusCode = 404;
                else
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(resposta.ToString(SaveOptions.DisableFormatting));
                    contexto.Response.ContentType = "application/xml; charset=utf-8";
                    contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                contexto.Response.Close();
            }
        }

        private XElement Recepcao(string pCorpo)
        {
            // Only well-formedness and the presence of infCte are checked, so any parseable batch
            // with an infCte gets 103. The real service also validates the batch against the CT-e
            // schema and checks the documents' signatures.
            XElement envio = Ler(pCorpo);
            if (envio == null)
                return Retorno("retEnviCte", 225, "Rejeicao: Falha no Schema XML do lote de CT-e");

            List<string> chaves = envio.Descendants(ns + "infCte").Select(e => ((string)e.Attribute("Id") ?? "").Replace("CTe", "")).ToList();
            if (chaves.Count == 0)
                return Retorno("retEnviCte", 225, "Rejeicao: Lote sem CT-e");

            chavesPorRecibo[++ultimoRecibo] = chaves;
            XElement retorno = Retorno("retEnviCte", 103, "Lote recebido com sucesso");
            retorno.Add(new XElement(ns + "infRec", new XElement(ns + "nRec", ultimoRecibo), new XElement(ns + "dhRecbto", DateTime.Now.ToString("s")), new XElement(ns + "tMed", 1)));
            return retorno;
        }

        private XElement RetRecepcao(string pCorpo)
        {
            XElement consulta = Ler(pCorpo);
            long recibo;
            List<string> chaves;
            if (consulta == null || !long.TryParse((string)consulta.Element(ns + "nRec"), out recibo) || !chavesPorRecibo.TryGetValue(recibo, out chaves))
                return Retorno("retConsReciCTe", 106, "Rejeicao: Lote nao localizado");

            XElement retorno = Retorno("retConsReciCTe", 104, "Lote processado");
            foreach (string chave in chaves)
            {
                // A key passes here on length and digits alone; the real service also checks the
                // key's check digit and its fields.
                bool valida = chave.Length == 44 && chave.All(char.IsDigit);
                retorno.Add(new XElement(ns + "protCTe", new XAttribute("versao", "4.00"), new XElement(ns + "infProt",
                    new XElement(ns + "chCTe", chave),
                    new XElement(ns + "dhRecbto", DateTime.Now.ToString("s")),
                    valida ? new XElement(ns + "nProt", ++ultimoProtocolo) : null,
                    new XElement(ns + "cStat", valida ? 100 : 236),
                    new XElement(ns + "xMotivo", valida ? "Autorizado o uso do CT-e" : "Rejeicao: Chave de Acesso invalida"))));
            }
            return retorno;
        }

        private static XElement Ler(string pCorpo)
        {
            try
            {
                return XElement.Parse(pCorpo);
            }
            catch (XmlException)
            {
                return null;
            }
        }

        private static XElement Retorno(string pNome, int pCStat, string pXMotivo)
        {
            return new XElement(ns + pNome, new XAttribute("versao", "4.00"), new XElement(ns + "tpAmb", 2), new XElement(ns + "cStat", pCStat), new XElement(ns + "xMotivo", pXMotivo));
        }
    }
}
