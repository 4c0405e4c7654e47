/*
 * Lists a merchant's consignments together with a total balance and a total record count.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ObtenerConsignacionesComercioDTO
{
    public ICollection<ConsignacionComercioDTO> Consignaciones { get; set; }
    public decimal SaldoTotal { get; set; }
    public long CantidadTotalRegistros { get; set; }
}
