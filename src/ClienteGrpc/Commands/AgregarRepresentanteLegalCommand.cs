/*
 * Immutable record holding a legal representative's identity and contact data, tied to a
 * prospective comercio.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record AgregarRepresentanteLegalCommand(
    Guid ProspectoComercioId,
    string TipoIdentificacion,
    string Identificacion,
    string Nombres,
    string Apellidos,
    string CorreoElectronico,
    string NumeroCelular,
    bool SoyRepresentanteLegal);
