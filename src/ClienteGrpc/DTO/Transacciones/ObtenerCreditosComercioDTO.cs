/*
 * Holds a total count and transaction rows; both must be set at creation.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Transacciones;

public class ObtenerCreditosComercioDTO
{
    public required long Total { get; set; }

    public required IEnumerable<MonitorTransaccionesDTO> Transacciones { get; set; }
}
