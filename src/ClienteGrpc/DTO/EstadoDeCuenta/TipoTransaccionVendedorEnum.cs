/*
 * Eleven transaction-type members with explicit values 0 to 10; an uninitialized field reads as
 * Venta.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;

public enum TipoTransaccionVendedorEnum
{
    Venta = 0,
    ReversionVenta = 1,
    Pago = 2,
    Comision = 3,
    ReversionPago = 4,
    Recaudo = 5,
    ReversionRecaudo = 6,
    Consignacion = 7,
    ReversionConsignacion = 8,
    Cruce = 9,
    Ajuste = 10
}
