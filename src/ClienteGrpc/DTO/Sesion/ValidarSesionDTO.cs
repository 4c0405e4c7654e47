/*
 * Holds a session check result: a status string and an optional session carrying device, merchant,
 * person and branch ids.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Sesion;

public class ValidarSesionDTO
{
    public required string Estado { get; set; }
    public SesionDTO? Sesion;
}

public class SesionDTO
{
    public required Guid DispositivoId;
    public required Guid ComercioId;
    public required Guid PersonaId;
    public required Guid SucursalId;
    public string? InfoBipSesionId;
}
