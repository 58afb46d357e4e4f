/*
 * Holds one string, the e-mail subject after its template variables are replaced.
 */
using Repositorio.Entidades;
using System.ComponentModel.DataAnnotations;

namespace Repositorio.Entidades.Funcoes
{
    public class Fnc_conteudoemail_substituivariaveis_assunto
    {
        public string Assunto { get; set; }
    }
}
