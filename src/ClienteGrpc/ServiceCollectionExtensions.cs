/*
 * Registers eight gRPC clients in the dependency-injection container, all aimed at the same
 * serviceUrl, and pairs each with a scoped wrapper interface and its implementation. It also
 * registers a date-time service built for the given time zone. The collection is returned so the
 * call can be chained with other registrations.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Valvidor.Comercios.ClienteGrpc.Protos;

namespace Valvidor.Comercios.ClienteGrpc;

/// <summary>
/// Métodos de extensión para el servicio
/// </summary>
public static class ServiceCollectionExtensions
{
    /// <param name="timeZoneId">Zona horaria donde se procesan las solicitudes, por defecto "America/Panama".</param>
    public static IServiceCollection AddComercioServiceClient(this IServiceCollection services, string serviceUrl,  string timeZoneId = "America/Panama")
    {
        // Each client is registered under its own name, so its options are configured on their
        // own. The lambda runs when the client's options are built, not during this call, so a
        // null or malformed serviceUrl only fails once a client is first resolved.
        services.AddGrpcClient<ServicioEnrolamiento.ServicioEnrolamientoClient>("ServicioEnrolamiento_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        // Scoped lifetime gives one wrapper instance per scope, such as per request in a web host.
        services.AddScoped<Wrapper.IEnrolamientoClienteWrapper, Wrapper.EnrolamientoClienteWrapper>();

        services.AddGrpcClient<ServicioAdministracion.ServicioAdministracionClient>("ServicioAdministracion_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.IAdministracionClienteWrapper, Wrapper.AdministracionClienteWrapper>();

        services.AddGrpcClient<ServicioBilletera.ServicioBilleteraClient>("ServicioBilletera_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.IBilleteraClienteWrapper, Wrapper.BilleteraClienteWrapper>();

        services.AddGrpcClient<ServicioSesion.ServicioSesionClient>("ServicioSesion_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.ISesionClienteWrapper, Wrapper.SesionClienteWrapper>();

        services.AddGrpcClient<ServicioTransacciones.ServicioTransaccionesClient>("ServicioTransacciones_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.ITransaccionesClienteWrapper, Wrapper.TransaccionesClienteWrapper>();

        services.AddGrpcClient<ServicioEstadoDeCuenta.ServicioEstadoDeCuentaClient>("ServicioEstadoDeCuenta_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.IEstadoDeCuentaClienteWrapper, Wrapper.EstadoDeCuentaClienteWrapper>();

        services.AddGrpcClient<ServicioFinanciero.ServicioFinancieroClient>("ServicioFinanciero_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.IFinancieroClienteWrapper, Wrapper.FinancieroClienteWrapper>();
        
        services.AddGrpcClient<ServicioFacturacion.ServicioFacturacionClient>("ServicioFacturacion_Comercio", options =>
        {
            options.Address = new Uri(serviceUrl);
        });

        services.AddScoped<Wrapper.IFacturacionClienteWrapper, Wrapper.FacturacionClienteWrapper>();

        // TryAddScoped leaves any IDateTimeService registered earlier in place. In that case
        // timeZoneId has no effect, and a second call to this method with another zone keeps the
        // first one.
        services.TryAddScoped<Valvidor.Comun.Servicios.IDateTimeService>(_ =>
        {
            return new Valvidor.Comun.Servicios.DateTimeService(timeZoneId);
        });

        // Returning the same collection lets callers chain further registrations.
        return services;
    }
}
