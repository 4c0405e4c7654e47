/*
 * Three product kinds for a merchant, implicitly numbered zero to two.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum ProductoComercioEnum
{
    Venta,
    Recaudo,
    Tarjeta
}
