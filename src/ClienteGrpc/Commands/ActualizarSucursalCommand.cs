namespace Valvidor.Comercios.ClienteGrpc.Commands;

/// <summary>
/// Same data as CrearSucursalCommand plus the branch id; the payment account, the supervisor and
/// the schedule may be left null.
/// </summary>
public record ActualizarSucursalCommand(
    Guid SucursalId,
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
    Guid? CuentaPagoId,
    string SucursalIdExterno,
    Guid? SupervisorId,
    List<HorarioCommand>? Horario);
