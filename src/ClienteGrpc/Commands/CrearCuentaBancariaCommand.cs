/*
 * Immutable record of three Guids, five strings and an Activo flag that defaults to true when
 * omitted.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record CrearCuentaBancariaCommand(Guid ComercioId, Guid PersonaId, string NombreCuentaBancaria, string NumeroCuentaBancaria, Guid EntidadBancariaId, string TipoCuentaBancaria, string FormaPago, string AliasCuentaBancaria, bool Activo = true);
