/*
 * Describes one consignment in detail: ids, merchant name, total count and balance, status, date,
 * name of the generated file, and its transactions with their own record count.
 */
using Valvidor.Comercios.ClienteGrpc.Enums;

namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ObtenerConsignacionDetalleDTO
{
    public Guid Id { get; set; }
    public Guid ComercioId { get; set; }
    public string NombreComercio { get; set; }
    public long CantidadTotal { get; set; }
    public decimal SaldoTotal { get; set; }
    public Enums.EstadoConsignacionEnum EstadoConsignacion { get; set; }
    public DateTime Fecha { get; set; }
    public string NombreArchivoGenerado { get; set; }
    public InformacionTransaccionesConsignacionDTO InformacionTransacciones { get; set; }
}
