/*
 * Pairs a file's content, held as a string, with its name.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Comun;

public record FileDataDTO(string Contenido, string Nombre);
