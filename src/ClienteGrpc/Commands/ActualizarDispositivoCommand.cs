/*
 * Immutable record of three Guids plus Nombre and Descripcion, which default to empty strings when
 * omitted.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record ActualizarDispositivoCommand(Guid DispositivoId, Guid AdministradorId, Guid SucursalId, string Nombre="", string Descripcion = "");
