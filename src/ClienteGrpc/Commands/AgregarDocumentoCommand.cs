/*
 * Record of a Guid, three strings and a Stream, which record equality compares by reference.
 */
namespace Valvidor.Comercios.ClienteGrpc.Commands;

public record AgregarDocumentoCommand(Guid ProspectoComercioId, string TipoDocumentoComercio, Stream Documento, string NombreArchivo, string ExtensionDocumento);
