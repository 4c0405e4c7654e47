/*
 * Declares an internal mapper class that has no members and no behavior.
 */
namespace Valvidor.Comercios.ClienteGrpc.Mappings
{
    internal class AdministracionResponseMapper
    {
    }
}
