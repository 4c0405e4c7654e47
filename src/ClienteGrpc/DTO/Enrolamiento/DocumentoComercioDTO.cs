/*
 * Positional record describing one document type, whether it is mandatory, and its accepted file
 * extensions.
 */
using System.Collections.Generic;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record DocumentoComercioDTO(string TipoDocumento, bool EsObligatorio, ICollection<string> ExtensionesValidas);
