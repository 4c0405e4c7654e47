/*
 * Adapts a session gRPC client. The cookie, session-creation and session-validation methods each
 * build a request from string forms of their arguments, await the matching Async call, and either
 * return the generated response or copy it into a DTO. DateTime.Parse and Guid.Parse read the
 * server's text and throw on values they cannot read.
 */
using Valvidor.Comercios.ClienteGrpc.Enums;
using Valvidor.Comercios.ClienteGrpc.DTO.Sesion;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper;

public class SesionClienteWrapper:ISesionClienteWrapper
{
    private readonly ServicioSesion.ServicioSesionClient _servicioSesionClient;

    public SesionClienteWrapper(ServicioSesion.ServicioSesionClient servicioSesionClient)
    {
        _servicioSesionClient = servicioSesionClient;
    }
    
    public async Task<CrearCookieDTO> CrearCookie(Guid DispositivoId)
    {
        var  request = new CrearCookieRequest()
        {
           DispositivoId = DispositivoId.ToString()
        };
        var response = await _servicioSesionClient.CrearCookieAsync(request);

        // The expiry text is parsed with DateTime.Parse under the current culture. The last
        // argument is an empty string here, whereas the payload variant passes the server's Id.
        return new CrearCookieDTO(DateTime.Parse(response.FechaExpiracion), response.Nombre,
            response.Valor, "");
    }
    
    public async Task<CrearCookieDTO> CrearCookieDesdePayload(string Payload)
    {
        var  request = new CrearCookieDesdePayloadRequest()
        {
            Payload = Payload
        };
        
        var response = await _servicioSesionClient.CrearCookieDesdePayloadAsync(request);
        return new CrearCookieDTO(DateTime.Parse(response.FechaExpiracion), response.Nombre,
            response.Valor, response.Id);
    }
    /// <summary>
    /// FechaExpiracion is forwarded as the caller gave it, with no parsing or format check; the
    /// InfoBip variant below does the same.
    /// </summary>
    public async Task<CrearSesionResponse> CrearSesion(Guid PersonaId, Guid DispositivoId,  string FechaExpiracion)
    {
        var request = new CrearSesionRequest
        {
            PersonaId = PersonaId.ToString(),
            DispositivoId = DispositivoId.ToString(),
            FechaExpiracion = FechaExpiracion
        };
        return await _servicioSesionClient.CrearSesionAsync(request);
    }
    
    public async Task<CrearSesionInfoBipResponse> CrearSesionInfoBip(Guid PersonaId, Guid DispositivoId, string FechaExpiracion)
    {
        var request = new CrearSesionInfoBipRequest
        {
            PersonaId = PersonaId.ToString(),
            DispositivoId = DispositivoId.ToString(),
            FechaExpiracion = FechaExpiracion
        };
        return await _servicioSesionClient.CrearSesionInfoBipAsync(request);
    }
    
    public async Task<ValidarSesionDTO> ValidarSesion(Guid SesionId)
    {
        ValidarSesionRequest request = new ValidarSesionRequest()
        {
            SesionId = SesionId.ToString()
        };
        var response = await _servicioSesionClient.ValidarSesionAsync(request);

        // Estado is always copied. Sesion starts as null and stays null when the server omits it,
        // so callers must check it before use.
        var sesionConsultaResponse = new ValidarSesionDTO
        {
            Estado = response.Estado,
            Sesion = null
        };
        
        if (response.Sesion != null)
        {
            // When a session is present, all four ids must be Guid text, otherwise Guid.Parse
            // throws and no result is returned; InfoBipSesionId is copied as a plain string.
            sesionConsultaResponse.Sesion = new SesionDTO()
            {
                ComercioId = Guid.Parse(response.Sesion.ComercioId),
                DispositivoId = Guid.Parse(response.Sesion.DispositivoId),
                SucursalId = Guid.Parse(response.Sesion.SucursalId),
                PersonaId = Guid.Parse(response.Sesion.PersonaId),
                InfoBipSesionId = response.Sesion.InfoBipSesionId,
                
            };
        }
        return sesionConsultaResponse;
    }
}
