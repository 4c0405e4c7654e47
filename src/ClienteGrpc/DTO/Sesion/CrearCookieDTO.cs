/*
 * Immutable record carrying a cookie's expiry, name, value and optional id.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.DTO.Sesion;
public record CrearCookieDTO(DateTime FechaExpiracion, string Nombre, string Valor, string Id = "");
