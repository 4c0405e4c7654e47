/*
 * Immutable positional record grouping contact, address, coordinate, account, supervisor and
 * schedule values as one command.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

/// <summary>
/// Record equality compares Horario by list reference, so equal schedules in separate lists compare
/// unequal.
/// </summary>
public record CrearSucursalCommand(
    Guid ComercioId,
    Guid AdministradorId,
    string NombreSucursal,
    string TelefonoSucursal,
    string CorreoSucursal,
    string Linea1,
    string Linea2,
    string Provincia,
    string Ciudad,
    string Pais,
    string CodigoZip,
    double Latitud,
    double Longitud,
    string DetalleLugar,
    Guid CuentaPagoId,
    string SucursalIdExterno,
    Guid SupervisorId,
    List<HorarioCommand> Horario);
