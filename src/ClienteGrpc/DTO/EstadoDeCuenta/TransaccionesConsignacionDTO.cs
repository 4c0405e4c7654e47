/*
 * Describes one consignment transaction, with its transaction type and financial state taken from
 * the Enums namespace and its amount in Saldo.
 */
using Valvidor.Comercios.ClienteGrpc.Enums;

namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class TransaccionesConsignacionDTO
{
    public Guid Id { get; set; }
    public string TransaccionId { get; set; }
    public Enums.TipoTransaccionVendedorEnum TipoTransaccion { get; set; }
    public decimal Saldo { get; set; }
    public Enums.EstadoFinancieroEnum Estado { get; set; }
    public DateTime FechaTransaccion { get; set; }
    /// <summary>
    /// These credit and buyer fields are not required, so they stay null unless a caller sets them.
    /// </summary>
    public string CreditoIdExterno { get; set; }
    public string CodigoAutorizacion { get; set; }
    public string TipoCredito { get; set; }
    public string NombreComprador { get; set; }
}
