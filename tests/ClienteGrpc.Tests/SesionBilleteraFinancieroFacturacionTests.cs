/*
 * Exercises the session, wallet, financial and billing wrappers against the shared server, reading
 * seeded records through ServidorFixture's static ids. Some tests create fresh branches and
 * devices so they don't collide. Others change seeded state for Espiga or Clavo, such as a new
 * card request or commission billing, and that state stays changed for the rest of the run. Their
 * assertions therefore follow the order in which the server's state moves.
 */
using System.Text;
using Grpc.Core;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Wrapper;
using static ClienteGrpc.Tests.ServidorFixture;

namespace ClienteGrpc.Tests;

[Collection("Servidor")]
public class SesionBilleteraFinancieroFacturacionTests(ServidorFixture servidor)
{
    private readonly ISesionClienteWrapper _sesion = servidor.Obtener<ISesionClienteWrapper>();
    private readonly IBilleteraClienteWrapper _billetera = servidor.Obtener<IBilleteraClienteWrapper>();
    private readonly IFinancieroClienteWrapper _financiero = servidor.Obtener<IFinancieroClienteWrapper>();
    private readonly IFacturacionClienteWrapper _facturacion = servidor.Obtener<IFacturacionClienteWrapper>();

    /// <summary>
    /// Creates a new branch under Clavo and a device in it, and returns both parsed ids, so each
    /// test gets a device no other test has used.
    /// </summary>
    private async Task<(Guid Dispositivo, Guid Sucursal)> Dispositivo()
    {
        var administracion = servidor.Obtener<IAdministracionClienteWrapper>();
        var sucursal = Guid.Parse((await administracion.CrearSucursal(new CrearSucursalCommand(Clavo, Guid.NewGuid(), "Sesiones", "", "", "", "", "", "", "", "", 0, 0, "", Guid.Empty, "", Guid.Empty, []))).Id);
        return (Guid.Parse((await administracion.CrearDispositivo(new CrearDispositivoCommand(Guid.NewGuid(), sucursal, "Tableta", "", "", ""))).Id), sucursal);
    }

    [Fact]
    public async Task Cookies()
    {
        var (dispositivo, _) = await Dispositivo();

        var deDispositivo = await _sesion.CrearCookie(dispositivo);
        Assert.Equal(("dispositivo", ""), (deDispositivo.Nombre, deDispositivo.Id));
        Assert.True(deDispositivo.FechaExpiracion > DateTime.Now);

        var dePayload = await _sesion.CrearCookieDesdePayload("{\"usuario\":\"eva\"}");
        // The payload cookie's value is the payload's UTF-8 bytes in Base64, so decoding it gives
        // the original JSON back.
        Assert.Equal("{\"usuario\":\"eva\"}", Encoding.UTF8.GetString(Convert.FromBase64String(dePayload.Valor)));
        Assert.NotEqual("", dePayload.Id);
    }

    [Fact]
    public async Task Sesiones()
    {
        var (dispositivo, sucursal) = await Dispositivo();
        var persona = Guid.NewGuid();

        // Expiry travels as round-trip ("o") ISO 8601 text. One hour ahead validates as "Activa",
        // and the merchant Clavo and the branch are filled in from the device.
        var sesion = await _sesion.CrearSesion(persona, dispositivo, DateTimeOffset.Now.AddHours(1).ToString("o"));
        var validada = await _sesion.ValidarSesion(Guid.Parse(sesion.SesionId));
        Assert.Equal("Activa", validada.Estado);
        Assert.Equal((persona, dispositivo, Clavo, sucursal), (validada.Sesion!.PersonaId, validada.Sesion.DispositivoId, validada.Sesion.ComercioId, validada.Sesion.SucursalId));

        // Created two hours in the past, this second kind of session validates as "Expirada" and
        // still carries its own external session id.
        var infoBip = await _sesion.CrearSesionInfoBip(persona, dispositivo, DateTimeOffset.Now.AddHours(-2).ToString("o"));
        var validadaInfoBip = await _sesion.ValidarSesion(Guid.Parse(infoBip.SesionId));
        Assert.Equal((infoBip.InfoBipSesionId, "Expirada"), (validadaInfoBip.Sesion!.InfoBipSesionId, validadaInfoBip.Estado));

        var vencida = await _sesion.CrearSesion(persona, dispositivo, DateTimeOffset.Now.AddHours(-1).ToString("o"));
        Assert.Equal("Expirada", (await _sesion.ValidarSesion(Guid.Parse(vencida.SesionId))).Estado);
    }

    [Fact]
    public async Task SesionQueElBackEndNoTiene()
    {
        // An unknown id is not an RPC error: validation answers with a null session and the state
        // "NoExiste".
        var validada = await _sesion.ValidarSesion(Guid.NewGuid());

        Assert.Null(validada.Sesion);
        Assert.Equal("NoExiste", validada.Estado);
    }

    [Fact]
    public async Task Billetera()
    {
        var billetera = await _billetera.ObtenerBilletera(Espiga, 1, 1);

        // Page 1 of size 1 returns one of three movements, and the double balance is rounded to
        // two places before comparing.
        Assert.Equal((64.6, 3L), (Math.Round(billetera.Saldo, 2), billetera.Total));
        Assert.Equal("a1000000-0000-4000-8000-000000000002", Assert.Single(billetera.Movimientos).Id);
        // Page 3 of size 10 lies past the three movements, so it yields an empty list rather than
        // an error.
        Assert.Empty((await _billetera.ObtenerBilletera(Espiga, 3, 10)).Movimientos);
    }

    [Fact]
    public async Task Tarjetas()
    {
        Assert.Equal("2029-08", (await _billetera.ObtenerTarjetaInfo(Espiga)).FechaVencimiento);
        var actual = await _billetera.ObtenerTarjeta(Espiga);

        // Requesting a new card replaces Espiga's current card for the rest of the run, which is
        // why the expiry check comes first.
        var solicitada = await _billetera.SolicitarNuevaTarjeta(Espiga);

        Assert.NotEqual(actual.Id, solicitada.Id);
        Assert.Equal((solicitada.Id, "Solicitada"), ((await _billetera.ObtenerTarjeta(Espiga)).Id, (await _billetera.ObtenerTarjeta(Espiga)).Estado));
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => _billetera.ObtenerTarjetaInfo(Clavo))).StatusCode);
    }

    [Fact]
    public async Task EntidadesBancarias()
    {
        var bancos = await _financiero.ObtenerEntidadesBancarias(Guid.NewGuid(), Clavo, "banco", 1, 1);

        // Total counts every match for the "banco" filter (2) while page 1 of size 1 holds one;
        // page 10 of size 2 is past the end and empty.
        Assert.Equal(2, bancos.Total);
        Assert.Equal("Banco General", Assert.Single(bancos.Entidades).Nombre);
        Assert.Empty((await _financiero.ObtenerEntidadesBancarias(Guid.NewGuid(), Clavo, "banco", 10, 2)).Entidades);
    }

    [Fact]
    public async Task FacturacionDeComisiones()
    {
        // Marks commissions up to the given UTC cutoff. Afterwards, the count returned with the
        // ids must equal the number of ids.
        Assert.True(await _facturacion.MarcarComisionesParaFacturar(new DateTime(2026, 11, 30, 0, 0, 0, DateTimeKind.Utc)));
        var (cantidad, ids) = await _facturacion.ObtenerComercioIdsEnProcesoFacturaComision();
        Assert.Contains(Clavo.ToString(), ids);
        Assert.Equal(cantidad, ids.Count);

        // Invoicing keeps Clavo in process and the credit note removes it, after which invoicing
        // Clavo again returns false instead of throwing.
        Assert.True(await _facturacion.CrearFacturaComisionPorId(Clavo));
        Assert.Contains(Clavo.ToString(), (await _facturacion.ObtenerComercioIdsEnProcesoFacturaComision()).Ids);
        Assert.True(await _facturacion.CrearNotaCreditoComisionPorId(Clavo));
        Assert.DoesNotContain(Clavo.ToString(), (await _facturacion.ObtenerComercioIdsEnProcesoFacturaComision()).Ids);
        Assert.False(await _facturacion.CrearFacturaComisionPorId(Clavo));
    }
}
