/*
 * Declares asynchronous cookie creation, session creation and session validation, each returning
 * its own response or DTO type.
 */
using Valvidor.Comercios.ClienteGrpc.DTO.Sesion;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    public interface ISesionClienteWrapper
    {
        Task<CrearCookieDTO> CrearCookie(Guid DispositivoId);

        Task<CrearSesionResponse> CrearSesion(Guid PersonaId, Guid DispositivoId, String FechaExpiracion);

        Task<CrearCookieDTO> CrearCookieDesdePayload(String Payload);

        /// <summary>
        /// Takes the same three arguments as CrearSesion, expiry included as a string rather than a
        /// date type, but returns a different response.
        /// </summary>
        Task<CrearSesionInfoBipResponse> CrearSesionInfoBip(Guid PersonaId, Guid DispositivoId, String FechaExpiracion);

        Task<ValidarSesionDTO> ValidarSesion(Guid SesionId);
    }
}
