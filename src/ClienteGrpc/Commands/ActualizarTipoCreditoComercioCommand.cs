/*
 * Immutable record holding the new limits, rates and terms for one credit type of one comercio.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record ActualizarTipoCreditoComercioCommand(
    Guid ComercioId,
    Guid TipoCreditoId,
    decimal ValorMinimo,
    decimal ValorMaximo,
    decimal Tasa,
    decimal Comision,
    int FrecuenciaDias,
    int PlazoMinimo,
    int PlazoMaximo,
    string TipoTasa);
