/*
 * Two classes: a processing result with erro, mensagem, a nullable long sequencia and
 * camposadicionais text, and a separate class holding a status description and a nullable protocol
 * number.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_documentoeletronicoeventoregistrado_processar
    {
        public bool erro { get; set; }
        public string mensagem { get; set; }
        public long? sequencia { get; set; }
        public string camposadicionais { get; set; }
    }
    
    public class envFncDocEleEventoRegCamposAdicionais
    {
        public string descricaostatusresposta { get; set; }

        public long? numeroprotocolo { get; set; }
    }
}
