/*
 * Immutable record of six strings, compared by value like any record.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record ActualizarResultadoFirmaContratoCommand(string ProcesoId, string ProcesoMasivoId, string Email, string EstadoFirma, string Identificacion, string UsuarioValvidor);
