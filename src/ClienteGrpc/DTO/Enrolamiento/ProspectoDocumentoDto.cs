/*
 * Positional record for one prospect document: name, state, URL, mandatory flag and accepted
 * extensions, typed as List.
 */
using System.Collections.Generic;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public record ProspectoDocumentoDto(string Documento, string Nombre, string Estado, string Url, bool EsObligatorio, List<string> ExtensionesValidas);
