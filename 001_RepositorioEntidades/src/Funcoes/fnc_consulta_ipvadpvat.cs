/*
 * Result of a vehicle tax lookup; Erro and ExisteIpvaDpvat start false, so an unfilled instance
 * reads as no error and no match.
 */
namespace Repositorio.Entidades.Funcoes
{
    public class fnc_consulta_ipvadpvat
    {
        public bool Erro { get; set; } = false;
        public string Mensagem { get; set; }
        public string ExceptionContext { get; set; }

        public bool ExisteIpvaDpvat { get; set; } = false;
        public int? IdIpvaDpvat { get; set; }
    }
}
