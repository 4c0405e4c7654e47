/*
 * Checks that registering the client library with only a server address makes all eight wrapper
 * interfaces resolvable from a scope, each as its concrete class. It also checks that the
 * registered date service converts into America/Panama by default, or into a zone passed as the
 * second argument. TimeHelper is exercised directly for text with an offset and for empty or
 * unreadable text. No test here calls the server, so the unreachable address only has to be
 * well-formed.
 */
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Comercios.ClienteGrpc;
using Valvidor.Comercios.ClienteGrpc.Wrapper;
using Valvidor.Comun.Servicios;

namespace ClienteGrpc.Tests;

public class RegistroTests
{
    [Fact]
    public void UnScopeResuelveLosOchoWrappersYLaZonaHoraria()
    {
        using var proveedor = new ServiceCollection().AddComercioServiceClient("http://127.0.0.1:1").BuildServiceProvider();
        using var scope = proveedor.CreateScope();
        var sp = scope.ServiceProvider;

        Assert.IsType<AdministracionClienteWrapper>(sp.GetRequiredService<IAdministracionClienteWrapper>());
        Assert.IsType<EnrolamientoClienteWrapper>(sp.GetRequiredService<IEnrolamientoClienteWrapper>());
        Assert.IsType<EstadoDeCuentaClienteWrapper>(sp.GetRequiredService<IEstadoDeCuentaClienteWrapper>());
        Assert.IsType<TransaccionesClienteWrapper>(sp.GetRequiredService<ITransaccionesClienteWrapper>());
        Assert.IsType<SesionClienteWrapper>(sp.GetRequiredService<ISesionClienteWrapper>());
        Assert.IsType<BilleteraClienteWrapper>(sp.GetRequiredService<IBilleteraClienteWrapper>());
        Assert.IsType<FinancieroClienteWrapper>(sp.GetRequiredService<IFinancieroClienteWrapper>());
        Assert.IsType<FacturacionClienteWrapper>(sp.GetRequiredService<IFacturacionClienteWrapper>());

        // America/Panama no tiene horario de verano: siempre UTC-5.
        var utc = new DateTimeOffset(2026, 1, 15, 3, 0, 0, TimeSpan.Zero);
        // 03:00 UTC minus five hours gives 22:00 on the previous day, and the result keeps the -5
        // offset.
        var enPanama = sp.GetRequiredService<IDateTimeService>().ConvertToTimeZone(utc);
        Assert.Equal(TimeSpan.FromHours(-5), enPanama.Offset);
        Assert.Equal(new DateTime(2026, 1, 14, 22, 0, 0), enPanama.DateTime);
    }

    [Fact]
    public void OtraZonaHorariaSeRespeta()
    {
        // Tokyo is UTC+9, so 20:00 UTC becomes 05:00 on the next day.
        using var proveedor = new ServiceCollection().AddComercioServiceClient("http://127.0.0.1:1", "Asia/Tokyo").BuildServiceProvider();
        using var scope = proveedor.CreateScope();

        var enTokio = scope.ServiceProvider.GetRequiredService<IDateTimeService>()
            .ConvertToTimeZone(new DateTimeOffset(2026, 1, 15, 20, 0, 0, TimeSpan.Zero));

        Assert.Equal(new DateTime(2026, 1, 16, 5, 0, 0), enTokio.DateTime);
    }

    [Fact]
    public void TextoConDesplazamientoLlegaALaHoraLocalDeLaZona()
    {
        var helper = new TimeHelper("America/Panama");

        // 10:30 at -02:00 is 12:30 UTC, and five hours back gives 07:30 as a plain DateTime in the
        // zone.
        Assert.Equal(new DateTime(2026, 3, 1, 7, 30, 0), helper.ParseToTimeZone("2026-03-01T10:30:00-02:00"));
    }

    [Theory]
    [InlineData("")]
    [InlineData("no es una fecha")]
    public void TextoVacioOIlegibleDaElRespaldo(string texto)
    {
        var helper = new TimeHelper("America/Panama");
        var respaldo = new DateTime(2020, 5, 5);

        // Both inputs return the fallback unchanged, and DateTime.MinValue is returned when no
        // fallback is given.
        Assert.Equal(respaldo, helper.ParseToTimeZone(texto, respaldo));
        Assert.Equal(DateTime.MinValue, helper.ParseToTimeZone(texto));
    }
}
