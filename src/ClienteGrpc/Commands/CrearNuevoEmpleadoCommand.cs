/*
 * Immutable positional record holding an administrator's request to create one employee.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.Commands
{
    /// <summary>
    /// Strings are unchecked here, so nulls and empty values are accepted as given.
    /// </summary>
    public record CrearNuevoEmpleadoCommand(
        Guid AdministradorId,
        Guid ComercioId,
        string Nombres,
        string Apellidos,
        string NumeroCelular,
        string Identificacion,
        string Rol,
        string TipoIdentificacion,
        string IdExterno,
        string CorreoElectronico);
}
