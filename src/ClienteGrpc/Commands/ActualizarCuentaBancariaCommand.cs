/*
 * Positional record carrying the values for updating a commerce's bank account.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record ActualizarCuentaBancariaCommand(
   Guid ComercioId,
   string AliasCuentaBancaria,
   Guid CuentaBancariaId,
   bool EsCuentaPrincipal,
   Guid EmpleadoId);
