/*
 * One transaction row with type, date, string id, decimal amount, user, branch and description;
 * TransaccionesResponseMapper builds it from gRPC transactions.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Transacciones;

public class MonitorTransaccionesDTO
{
    public required string Tipo { get; set; }
    public required DateTime Fecha { get; set; }
    public required string Id { get; set; }
    public required decimal Monto { get; set; }
    public required string Usuario { get; set; }
    public required string Sucursal { get; set; }
    public required string Descripcion { get; set; }
}
