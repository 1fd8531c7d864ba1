/*
 * Declares ApiLansatoRepsository, a repository class with no members.
 */
namespace Lansato.Evvidor.Repositories
{
    public class ApiLansatoRepsository
    {
    }
}
