/*
 * Describes a merchant's account statement; every property is required, so an object initializer
 * must set all seven.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public class ObtenerEstadoDeCuentaDTO
{
    public required string NombreComercio { get; set; }
    public required string Tipo { get; set; }
    /// <summary>
    /// The balances use decimal, which keeps base-10 money amounts exact.
    /// </summary>
    public required Decimal SaldoAnterior { get; set; }
    public required Decimal SaldoActual { get; set; }
    public required DateTime FechaGeneracion { get; set; }
    public required IEnumerable<ObtenerEstadoDeCuentaComercioValoresDTO> Valores { get; set; }
    public required ObtenerEstadoDeCuentaComercioTransaccionesConTotalDTO TransaccionesConTotal { get; set; }
}
