/*
 * Groups consignment transactions, which must be set at creation, with a separate total record
 * count.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class InformacionTransaccionesConsignacionDTO
{
    public required ICollection<TransaccionesConsignacionDTO> Transacciones { get; set; }
    public long CantidadTotalRegistros { get; set; }
}
