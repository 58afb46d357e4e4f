/*
 * Declares an unmapped subtype of notafiscalsimples that adds no members.
 */
namespace Repositorio.Entidades.Repositorios
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

                
    [NotMapped()]
	public class Ctf  : notafiscalsimples
	{
	}
}
