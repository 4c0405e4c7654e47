/*
 * Seller transaction kinds numbered zero to eleven; most base operations have a matching reversal
 * kind.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum TipoTransaccionVendedorEnum
{
    Venta,
    ReversionVenta,
    Pago,
    Comision,
    ReversionComision,
    ReversionPago,
    Recaudo,
    ReversionRecaudo,
    Consignacion,
    ReversionConsignacion,
    Cruce,
    Ajuste,
}
