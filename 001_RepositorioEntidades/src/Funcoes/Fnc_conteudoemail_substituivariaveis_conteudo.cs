/*
 * Holds one string, the e-mail body after its template variables are replaced.
 */
using Repositorio.Entidades;
using System.ComponentModel.DataAnnotations;

namespace Repositorio.Entidades.Funcoes
{
    public class Fnc_conteudoemail_substituivariaveis_conteudo
    {
        public string ConteudoEmail { get; set; }
    }
}
