namespace Valvidor.Comercios.ClienteGrpc.Commands;

/// <summary>
/// UsuarioValvidor may be null; it is then sent as an empty string.
/// </summary>
public record ActualizarTipoConsignacionCommand(
    Guid ComercioId,
    string TipoConsignacion,
    string FrecuenciaConsignacion,
    string? UsuarioValvidor);
