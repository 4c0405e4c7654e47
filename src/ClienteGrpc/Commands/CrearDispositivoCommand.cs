/*
 * Immutable positional record bundling administrator, branch and device fields; two instances
 * compare equal when all values match.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.Commands
{
    public record CrearDispositivoCommand(
        Guid AdministradorId, 
        Guid SucursalId, 
        string NombreDispositivo, 
        string Identificador, 
        string TipoDispositivo, 
        string Descripcion);
}
