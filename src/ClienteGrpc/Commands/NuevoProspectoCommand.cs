/*
 * Immutable positional record carrying name, email and phone strings together.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record NuevoProspectoCommand(
    string Nombres,
    string Apellidos,
    string CorreoElectronico,
    string NumeroCelular);
