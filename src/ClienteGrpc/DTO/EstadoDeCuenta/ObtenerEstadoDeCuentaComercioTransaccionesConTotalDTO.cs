/*
 * Models a statement's transaction rows with their count; every property is required, so object
 * initializers must set all of them, and EstadoDeCuentaResponseMapper fills both types from the
 * gRPC response.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ObtenerEstadoDeCuentaComercioTransaccionesConTotalDTO
{
    public required long CantidadTotalTransacciones { get; set; }
    
    public required IEnumerable<ObtenerEstadoDeCuentaComercioTransaccionesDTO> Transacciones { get; set; }
}

public class ObtenerEstadoDeCuentaComercioTransaccionesDTO
{
    public required string Tipo { get; set; }
    public required DateTime Fecha { get; set; }
    public required string Id { get; set; }
    public required decimal Monto { get; set; }
    public required string Usuario { get; set; }
    public required string Sucursal { get; set; }
    public required string Descripcion { get; set; }
}
