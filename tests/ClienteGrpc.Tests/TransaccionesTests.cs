/*
 * Exercises the transactions wrapper against the shared server: QR codes with and without an
 * amount, three ways to open a sale request, credit and collection listings with their summary,
 * credit-type lookup, and period reports filtered by transaction type. Each branch is created with
 * a unique external id, so QR codes and API sales can name it the way callers do. One test calls
 * TransaccionesRequestMapper directly to check the request it builds, with no server involved.
 * Because other tests add records, most counts are checked against each other rather than against
 * fixed numbers.
 */
using Grpc.Core;
using Valvidor.Comercios;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Enums;
using Valvidor.Comercios.ClienteGrpc.Mappings;
using Valvidor.Comercios.ClienteGrpc.Wrapper;
using static ClienteGrpc.Tests.ServidorFixture;

namespace ClienteGrpc.Tests;

[Collection("Servidor")]
public class TransaccionesTests(ServidorFixture servidor)
{
    private readonly ITransaccionesClienteWrapper _wrapper = servidor.Obtener<ITransaccionesClienteWrapper>();
    private readonly IAdministracionClienteWrapper _administracion = servidor.Obtener<IAdministracionClienteWrapper>();

    /// <summary>
    /// Una sucursal de La Espiga con su id externo.
    /// </summary>
    private async Task<(Guid Id, string Externo)> Sucursal()
    {
        // Format N gives 32 hex digits without hyphens, so every call yields an external id that
        // no other branch has.
        var externo = $"EXT-{Guid.NewGuid():N}";
        var creada = await _administracion.CrearSucursal(new CrearSucursalCommand(Espiga, Guid.NewGuid(), "Sucursal QR", "", "", "Calle 9", "",
            "Panamá", "Panamá", "Panamá", "", 0, 0, "", Guid.Empty, externo, Guid.Empty, []));
        return (Guid.Parse(creada.Id), externo);
    }

    /// <summary>
    /// Names the branch by its external id and leaves the seller's external id empty, with Espiga
    /// as the merchant in every case.
    /// </summary>
    private Task<GenerarQrConValorResponse> QrConValor(string sucursalExterna, decimal valor) =>
        _wrapper.GenerarQrConValorAsync(new CrearQRConValorCommand { ComercioId = Espiga, SucursalIdExterno = sucursalExterna, VendedorIdExterno = "", Valor = valor, Descripcion = "Torta" });

    [Fact]
    public async Task CodigosQr()
    {
        var sucursal = await Sucursal();
        var conValor = await QrConValor(sucursal.Externo, 33.5m);
        var informacion = await _wrapper.ObtenerInformacionVentaQrAsync(conValor.Codigo);
        // The external branch id given when the code was made comes back as the branch's internal
        // id, and 33.5 returns as a double.
        Assert.Equal((Espiga.ToString(), sucursal.Id.ToString(), 33.5, "Torta"), (informacion.ComercioId, informacion.SucursalId, informacion.Valor, informacion.Descripcion));

        var sinValor = await _wrapper.GenerarQrSinValorAsync(Espiga, sucursal.Id);
        // A QR code without an amount reads back a value of 0, and the credit type for a code is
        // resolved from the code alone.
        Assert.Equal(0, (await _wrapper.ObtenerInformacionVentaQrAsync(sinValor.Codigo)).Valor);
        Assert.Equal("Quincenal", (await _wrapper.ObtenerTipoCreditoComercioParaQr(sinValor.Codigo)).NombreTipoCredito);
    }

    [Fact]
    public async Task CodigoQrNuloOQueElBackEndNoTiene()
    {
        // A null code raises ArgumentNullException on the client side, both for the lookup and for
        // the QR sale request. An unknown code reaches the server and fails with NotFound.
        await Assert.ThrowsAsync<ArgumentNullException>(() => _wrapper.ObtenerInformacionVentaQrAsync(null!));
        await Assert.ThrowsAsync<ArgumentNullException>(() => _wrapper.NuevaSolicitudVentaPorQrAsync(new CrearSolicitudVentaPorQrCommand { CodigoQr = null }));

        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerInformacionVentaQrAsync("no-existe"));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task SolicitudesDeVenta()
    {
        var sucursal = await Sucursal();
        var dispositivo = Guid.Parse((await _administracion.CrearDispositivo(new CrearDispositivoCommand(Guid.NewGuid(), sucursal.Id, "Caja QR", "X", "Movil", ""))).Id);
        var qr = await QrConValor(sucursal.Externo, 61m);

        // Each of the three paths returns a TransaccionId that must match an Id in the merchant's
        // credit listing below.
        var porDispositivo = await _wrapper.NuevaSolicitudVentaAsync(new NuevaSolicitudVentaCommand
        {
            DispositivoId = dispositivo, VendedorId = Guid.NewGuid(), NumeroCelularComprador = "+5076", Valor = 12.25m, Descripcion = "Pan",
            NombreTipoCredito = "Quincenal", CompradorNombre = "Eva", VendedorIdExterno = ""
        });
        var porApi = await _wrapper.NuevaSolicitudVentaPorApiAsync(new CrearSolicitudVentaPorApiCommand
        {
            ComercioId = Espiga, NumeroCelularComprador = "+5076", Valor = 8m, Descripcion = "Galletas", NombreTipoCredito = "Quincenal",
            CompradorNombre = "Eva", VendedorIdExterno = "", SucursalIdExterno = sucursal.Externo, TransaccionIdExterno = "API-1"
        });
        var porQr = await _wrapper.NuevaSolicitudVentaPorQrAsync(new CrearSolicitudVentaPorQrCommand
        {
            CodigoQr = qr.Codigo, NumeroCelularComprador = "+5076", Valor = 1m, Descripcion = "Torta", CompradorNombre = "Eva"
        });

        // Page 0 with size 1000 is expected to hold every credit, and ToDictionary would throw if
        // two listed credits shared an Id.
        var creditos = (await _wrapper.ObtenerCreditosComercio(Espiga, 0, 1000)).Transacciones.ToDictionary(t => t.Id);
        Assert.Equal(12.25m, creditos[porDispositivo.TransaccionId].Monto);
        // The API sale named its branch only by external id, yet the listing shows that branch's
        // name.
        Assert.Equal(("Galletas", "Sucursal QR"), (creditos[porApi.TransaccionId].Descripcion, creditos[porApi.TransaccionId].Sucursal));
        // The QR sale sent a value of 1, but the recorded amount is the 61 fixed in the QR code.
        Assert.Equal(61m, creditos[porQr.TransaccionId].Monto);
    }

    [Fact]
    public void ElResultadoDeRiesgoViajaEnLaSolicitud()
    {
        var riesgo = Guid.NewGuid();
        // The mapper alone turns each command into a request, and the risk fields of those
        // requests are compared below.
        var porApi = TransaccionesRequestMapper.Map<object>(new CrearSolicitudVentaPorApiCommand
        {
            NumeroCelularComprador = "+5076", Descripcion = "Pan", NombreTipoCredito = "Quincenal", CompradorNombre = "Eva", VendedorIdExterno = "",
            SucursalIdExterno = "", TransaccionIdExterno = "", ResultadoConsultaRiesgoId = riesgo, ResultadoConsultaRiesgoMotivo = "Historial limpio",
            ResultadoConsultaRiesgoNivelRiesgo = "Bajo"
        });
        var porQr = TransaccionesRequestMapper.Map<object>(new CrearSolicitudVentaPorQrCommand
        {
            CodigoQr = "QR", NumeroCelularComprador = "+5076", Descripcion = "Pan", CompradorNombre = "Eva", ResultadoConsultaRiesgoId = riesgo,
            ResultadoConsultaRiesgoMotivo = "Historial limpio", ResultadoConsultaRiesgoNivelRiesgo = "Bajo"
        });
        var sinRiesgo = TransaccionesRequestMapper.Map<object>(new CrearSolicitudVentaPorQrCommand { CodigoQr = "QR", NumeroCelularComprador = "+5076", Descripcion = "", CompradorNombre = "" });

        // The risk id Guid arrives in its string form, while the motive and the level pass through
        // unchanged.
        Assert.Equal((riesgo.ToString(), "Historial limpio", "Bajo"),
            (porApi.ResultadoConsultaRiesgoId, porApi.ResultadoConsultaRiesgoMotivo, porApi.ResultadoConsultaRiesgoNivelRiesgo));
        Assert.Equal((riesgo.ToString(), "Historial limpio", "Bajo"),
            (porQr.ResultadoConsultaRiesgoId, porQr.ResultadoConsultaRiesgoMotivo, porQr.ResultadoConsultaRiesgoNivelRiesgo));
        // Without risk data, the motive and the level become empty strings rather than null.
        Assert.Equal(("", ""), (sinRiesgo.ResultadoConsultaRiesgoMotivo, sinRiesgo.ResultadoConsultaRiesgoNivelRiesgo));
    }

    [Fact]
    public async Task CreditosDelComercioEnLaZonaConfigurada()
    {
        var creditos = await _wrapper.ObtenerCreditosComercio(Espiga, 0, 1000);

        // En la semilla: 2026-12-01T14:15:00+00:00, que en America/Panama son las 09:15.
        var venta = creditos.Transacciones.Single(t => t.Id == "d1000000-0000-4000-8000-000000000004");
        // The seeded 14:15 UTC is shifted five hours back to 09:15, so listings use the zone
        // registered by default.
        Assert.Equal(new DateTime(2026, 12, 1, 9, 15, 0), venta.Fecha);
        Assert.Equal(75m, venta.Monto);
        // With page size 1000 every credit fits on page 0, so Total equals the count, and page 1
        // of size 1 holds exactly one.
        Assert.Equal(creditos.Total, creditos.Transacciones.Count());
        Assert.Single((await _wrapper.ObtenerCreditosComercio(Espiga, 1, 1)).Transacciones);
    }

    [Fact]
    public async Task RecaudosYResumen()
    {
        var recaudos = await _wrapper.ObtenerRecaudosComercio(Guid.NewGuid(), Espiga, 0, 1000);
        var resumen = await _wrapper.ObtenerResumenTransacciones(Guid.NewGuid(), Espiga);

        Assert.Contains(recaudos.Recaudos, r => r.Id == "d1000000-0000-4000-8000-000000000002");
        // The summary is checked against the listings rather than fixed figures, since other tests
        // in the run add sales to Espiga.
        Assert.Equal((recaudos.Total, recaudos.Recaudos.Sum(r => r.Monto)), (resumen.CantidadRecaudos, resumen.TotalRecaudos));
        Assert.Equal(resumen.CantidadVentas, (await _wrapper.ObtenerCreditosComercio(Espiga, 0, 1000)).Total);
        // Both summary calls return equal values, so the overload taking only the merchant id
        // gives the same figures.
        Assert.Equal(resumen, await _wrapper.ObtenerResumenTransaccionesComercio(Espiga));
    }

    [Fact]
    public async Task TipoDeCreditoParaUnaVenta()
    {
        var tipo = await _wrapper.ObtenerTipoCreditoComercio(Espiga, "Quincenal");

        var configurado = (await _administracion.ObtenerTiposCredito(Espiga)).Single();
        // Espiga has exactly one configured credit type, whose PlazoMaximo and Tasa come back as
        // the lookup's Plazo and TasaInteres.
        Assert.Equal(("Quincenal", configurado.PlazoMaximo, configurado.Tasa), (tipo.NombreTipoCredito, tipo.Plazo, tipo.TasaInteres));
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerTipoCreditoComercio(Espiga, "Mensual"))).StatusCode);
    }

    [Fact]
    public async Task ReportesPorPeriodo()
    {
        var inicio = new DateTime(2026, 11, 1);
        var fin = new DateTime(2026, 11, 30);

        // Over the period, sales plus collections number 2: the one sale and the one paid
        // collection found below.
        Assert.Equal(2, (await _wrapper.ObtenerTotalTransaccionesRegistradas([TipoTransaccionVendedorEnum.Venta, TipoTransaccionVendedorEnum.Recaudo], inicio, fin)).Total);
        var ventas = await _wrapper.ObtenerVentas([TipoTransaccionVendedorEnum.Venta], inicio, fin, 0, 10);
        Assert.Equal("d1000000-0000-4000-8000-000000000001", Assert.Single(ventas.Ventas).Id);
        var pagados = await _wrapper.ObtenerTransaccionRecaudoPagado(inicio, fin, 0, 10);
        Assert.Equal("d1000000-0000-4000-8000-000000000002", Assert.Single(pagados.Ventas).Id);
        // Page 0 holds the single sale, so page 1 of size 10 is empty, which shows that pages
        // count from 0 here.
        Assert.Empty((await _wrapper.ObtenerVentas([TipoTransaccionVendedorEnum.Venta], inicio, fin, 1, 10)).Ventas);
    }

    [Fact]
    public async Task SinTiposNoSeFiltraPorTipo()
    {
        var total = await _wrapper.ObtenerTotalTransaccionesRegistradas([], new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));

        // An empty type list drops the type filter, so all 5 transactions in the period count,
        // against 2 when filtering by sale and collection.
        Assert.Equal(5, total.Total);
    }
}
