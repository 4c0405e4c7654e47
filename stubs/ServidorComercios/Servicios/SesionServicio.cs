// Stand-in del back-end de comercios: ServicioSesion desde el almacén en memoria. No es el back-end real.
using System.Text;
using Grpc.Core;
using Valvidor.Comercios;
using static ServidorComercios.Almacen;

namespace ServidorComercios.Servicios;

public class SesionServicio(Almacen almacen) : ServicioSesion.ServicioSesionBase
{
    private static readonly TimeSpan VigenciaCookie = TimeSpan.FromDays(30);

    private CrearCookieResponse Cookie(string id, string nombre, string valor)
    {
        var cookie = new CrearCookieResponse { Id = id, Nombre = nombre, Valor = valor, FechaExpiracion = DateTimeOffset.Now.Add(VigenciaCookie).ToString("o") };
        almacen.Cookies[valor] = cookie;
        return cookie;
    }

    public override Task<CrearCookieResponse> CrearCookie(CrearCookieRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var dispositivo = Buscar(almacen.Dispositivos, r.DispositivoId, "Dispositivo");
        return Cookie("", "dispositivo", Convert.ToBase64String(Guid.Parse(dispositivo.Id).ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray()));
    });

    public override Task<CrearCookieResponse> CrearCookieDesdePayload(CrearCookieDesdePayloadRequest r, ServerCallContext c) =>
        almacen.Responder(() => Cookie(NuevoId(), "sesion", Convert.ToBase64String(Encoding.UTF8.GetBytes(r.Payload))));

    private SesionResponse Sesion(string sesionId, string personaId, string dispositivoId, string infoBipSesionId)
    {
        var dispositivo = Buscar(almacen.Dispositivos, dispositivoId, "Dispositivo");
        var sesion = new SesionResponse
        {
            PersonaId = personaId, DispositivoId = dispositivo.Id, ComercioId = dispositivo.ComercioId, SucursalId = dispositivo.SucursalId, InfoBipSesionId = infoBipSesionId
        };
        almacen.Sesiones[sesionId] = sesion;
        return sesion;
    }

    public override Task<CrearSesionResponse> CrearSesion(CrearSesionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var id = NuevoId();
        Sesion(id, r.PersonaId, r.DispositivoId, "");
        almacen.Expiraciones[id] = r.FechaExpiracion;
        return new CrearSesionResponse { SesionId = id };
    });

    public override Task<CrearSesionInfoBipResponse> CrearSesionInfoBip(CrearSesionInfoBipRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        var id = NuevoId();
        var sesion = Sesion(id, r.PersonaId, r.DispositivoId, NuevoId());
        almacen.Expiraciones[id] = r.FechaExpiracion;
        return new CrearSesionInfoBipResponse { SesionId = id, InfoBipSesionId = sesion.InfoBipSesionId };
    });

    /// <summary>
    /// Una sesión que no existe no es un error: vuelve sin sesión y con estado NoExiste.
    /// </summary>
    public override Task<ValidarSesionResponse> ValidarSesion(ValidarSesionRequest r, ServerCallContext c) => almacen.Responder(() =>
    {
        if (!almacen.Sesiones.TryGetValue(r.SesionId, out var sesion)) return new ValidarSesionResponse { Estado = "NoExiste" };
        var expirada = almacen.Expiraciones.TryGetValue(r.SesionId, out var expiracion) && DateTimeOffset.TryParse(expiracion, out var fecha) && fecha < DateTimeOffset.Now;
        return new ValidarSesionResponse { Estado = expirada ? "Expirada" : "Activa", Sesion = sesion.Clone() };
    });
}
