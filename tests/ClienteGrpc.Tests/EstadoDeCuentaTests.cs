/*
 * Integration tests for the account-statement client wrapper, run against the same shared server
 * and its Espiga merchant, statement, consignment and seller ids imported statically from
 * ServidorFixture. Most tests read that existing data and assert fixed amounts, counts and times.
 * The seller-day and merchant-info tests first create a fresh employee through the administration
 * wrapper. The last test skips the injected wrapper and builds EstadoDeCuentaGrpcClienteWrapper on
 * its own channel; its methods take an extra admin id and return raw values such as timestamp
 * strings.
 */
using System.Text;
using Grpc.Core;
using Valvidor.Comercios.ClienteGrpc;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Enums;
using Valvidor.Comercios.ClienteGrpc.Wrapper;
using static ClienteGrpc.Tests.ServidorFixture;

namespace ClienteGrpc.Tests;

[Collection("Servidor")]
public class EstadoDeCuentaTests(ServidorFixture servidor)
{
    private readonly IEstadoDeCuentaClienteWrapper _wrapper = servidor.Obtener<IEstadoDeCuentaClienteWrapper>();
    private readonly IAdministracionClienteWrapper _administracion = servidor.Obtener<IAdministracionClienteWrapper>();

    /// <summary>
    /// Decodes base64 content as UTF-8 so PDF and file payloads can be searched as text; invalid
    /// base64 throws FormatException.
    /// </summary>
    private static string Texto(string base64) => Encoding.UTF8.GetString(Convert.FromBase64String(base64));

    /// <summary>
    /// Creates an employee under Espiga, then recovers its server id by listing up to 1000
    /// employees and matching the random name prefix; Single throws on zero or several matches.
    /// </summary>
    private async Task<(Guid Id, string Celular)> Empleado(string rol)
    {
        var nombres = $"Emp{Guid.NewGuid():N}";
        // Next's upper bound is exclusive, so the phone number is +507 followed by eight digits
        // from 10000000 to 99999998.
        var celular = $"+507{Random.Shared.Next(10000000, 99999999)}";
        await _administracion.CrearNuevoEmpleado(new CrearNuevoEmpleadoCommand(Guid.NewGuid(), Espiga, nombres, "Vega", celular, "8-2-2", rol, "Cedula", "", $"{nombres}@x.pa"));
        var empleados = await _administracion.ObtenerEmpleadosComercio(Espiga, 1000, 0);
        return (Guid.Parse(empleados.Empleados.Single(e => e.Nombre.StartsWith(nombres)).Id), celular);
    }

    [Fact]
    public async Task EstadosDeCuenta()
    {
        // A random admin id still gets the statement listed.
        Assert.Contains((await _wrapper.ObtenerEstadosDeCuenta(Espiga, Guid.NewGuid(), 10, 0)).EstadosDeCuenta, e => e.Id == EstadoDeCuentaEspiga.ToString());
        var delComercio = await _wrapper.ObtenerEstadosDeCuentaComercio(Espiga, 10, 0);
        // With a page size of 10, the total equals the returned count only while the merchant has
        // at most 10 statements.
        Assert.Equal(delComercio.TotalRegistros, delComercio.EstadosDeCuenta.Count);

        // Page size 2 at offset 0: the statement reports 3 transactions in total but returns only
        // 2.
        var estado = await _wrapper.ObtenerEstadoDeCuenta(Espiga, EstadoDeCuentaEspiga, 2, 0);

        // 2026-12-01T02:00:00+00:00 es todavía el 30 de noviembre en America/Panama.
        Assert.Equal(new DateTime(2026, 11, 30, 21, 0, 0), estado.FechaGeneracion);
        Assert.Equal((0m, 156.9m), (estado.SaldoAnterior, estado.SaldoActual));
        // The commission line is reported as a negative value, -3.6.
        Assert.Equal(-3.6m, estado.Valores.Single(v => v.Descripcion == "Comision").Valor);
        Assert.Equal(3, estado.TransaccionesConTotal.CantidadTotalTransacciones);
        Assert.Equal(new DateTime(2026, 11, 3, 23, 30, 0), estado.TransaccionesConTotal.Transacciones.First().Fecha);
        Assert.Equal(2, estado.TransaccionesConTotal.Transacciones.Count());
    }

    [Fact]
    public async Task ArchivosDelEstadoDeCuenta()
    {
        var csv = await _wrapper.ObtenerCsvEstadoCuenta(Espiga, EstadoDeCuentaEspiga);
        // Trim removes the trailing newline so Split adds no empty row; four rows are a header
        // plus one row per transaction, matching the total of 3.
        var filas = csv.Contenido.Trim().Split('\n');
        Assert.Equal(4, filas.Length);
        Assert.Contains("d1000000-0000-4000-8000-000000000001,120.5,Luis Batista", filas[1]);

        var pdf = await _wrapper.ObtenerPdfEstadoCuenta(Espiga, EstadoDeCuentaEspiga);
        Assert.EndsWith(".pdf", pdf.Nombre);
        Assert.Contains("Saldo actual: 156.9", Texto(pdf.Contenido));
    }

    [Fact]
    public async Task SinIdSeEntregaElUltimoEstadoDeCuenta()
    {
        // A page of size 1 is expected to hold the latest statement, which is what a null id
        // resolves to below.
        var ultimo = (await _wrapper.ObtenerEstadosDeCuentaComercio(Espiga, 1, 0)).EstadosDeCuenta.Single().Id;

        // The file name follows estado-de-cuenta-{id} plus the format's extension.
        Assert.Equal($"estado-de-cuenta-{ultimo}.csv", (await _wrapper.ObtenerCsvEstadoCuenta(Espiga, null)).Nombre);
        Assert.Equal($"estado-de-cuenta-{ultimo}.pdf", (await _wrapper.ObtenerPdfEstadoCuenta(Espiga, null)).Nombre);
    }

    [Fact]
    public async Task JornadaDelVendedor()
    {
        var historial = await _wrapper.ObtenerHistorialTransaccionesVendedor(Espiga, VendedorLuis, 2, 0);
        // Cantidad is the full count of 4, not the page size of 2.
        Assert.Equal(4, historial.Cantidad);
        Assert.Equal("d1000000-0000-4000-8000-000000000004", historial.Transacciones[0].Id);

        // A fresh seller, branch and device give daily totals that contain only the sale made
        // here.
        var vendedor = await Empleado("Cajero");
        var sucursal = Guid.Parse((await _administracion.CrearSucursal(new CrearSucursalCommand(Espiga, Guid.NewGuid(), "Jornada", "", "", "", "", "", "", "", "", 0, 0, "", Guid.Empty, "", Guid.Empty, []))).Id);
        var dispositivo = Guid.Parse((await _administracion.CrearDispositivo(new CrearDispositivoCommand(Guid.NewGuid(), sucursal, "Caja", "", "", ""))).Id);
        // One credit sale of 18.5 through the transactions wrapper should count as one credit and
        // no collections.
        await servidor.Obtener<ITransaccionesClienteWrapper>().NuevaSolicitudVentaAsync(new NuevaSolicitudVentaCommand
        {
            DispositivoId = dispositivo, VendedorId = vendedor.Id, NumeroCelularComprador = "", Valor = 18.5m, Descripcion = "Pan", NombreTipoCredito = "Quincenal",
            CompradorNombre = "Eva", VendedorIdExterno = ""
        });

        var totales = await _wrapper.ObtenerTotalTransaccionesDiariasVendedor(Espiga, vendedor.Id);
        Assert.Equal((1, 18.5, 0), (totales.CantidadCredito, totales.TotalCredito, totales.CantidadRecaudo));
        Assert.Contains("Creditos: 1 por 18.5", Texto((await _wrapper.ObtenerPdfMiJornadaVendedor(Espiga, vendedor.Id)).File));
    }

    [Fact]
    public async Task InformacionDelComercio()
    {
        var cajero = await Empleado("Cajero");

        var porId = await _wrapper.ObtenerInformacionComercioPorId(cajero.Id);
        // The Cajero role is expected to allow charges but not general administration.
        Assert.Equal((Espiga.ToString(), "Cajero", true, false), (porId.ComercioId, porId.NombreRol, porId.PermiteCobros, porId.AdministradorGeneral));

        var porCelular = await _wrapper.ObtenerInformacionComercioPorNumeroCelular(cajero.Celular);
        Assert.Equal((Espiga.ToString(), cajero.Id.ToString()), (porCelular.ComercioId, porCelular.InformacionVendedor.Id));
        // The sale limit reported for the seller must equal Espiga's risk parameters.
        Assert.Equal((await _administracion.ObtenerParametrosRiesgos(Espiga)).VentaMaxima, porCelular.InformacionVentaDetalle.VentaMaxima);
    }

    [Fact]
    public async Task ComercioQueElBackEndNoTiene()
    {
        // An unknown merchant id makes the server answer NotFound.
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerEstadosDeCuentaComercio(Guid.NewGuid(), 10, 0));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task Consignaciones()
    {
        // The cutoff carries a fixed offset of minus five hours, so the instant sent does not
        // depend on the test machine's time zone.
        var limite = new DateTimeOffset(2026, 12, 1, 23, 59, 0, TimeSpan.FromHours(-5));
        Assert.True((await _wrapper.ActualizarTransaccionesVendedorPorConsignar(Espiga, limite)).Resultado);
        Assert.Contains((await _wrapper.ObtenerComerciosPendientesPorConsignacion(10, 0, limite)).Comercios, c => c.Id == Espiga.ToString());

        var consignacion = await _wrapper.ObtenerConsignacion(Espiga, ConsignacionEspiga, EstadoFinancieroEnum.Pagado);
        // With the Pagado filter, the consignment still reports the full totals, 3 transactions
        // and 156.9, but lists only 2 transactions, all paid.
        Assert.Equal((EstadoConsignacionEnum.Pagado, 3L, 156.9m), (consignacion.EstadoConsignacion, consignacion.CantidadTotal, consignacion.SaldoTotal));
        Assert.Equal(2, consignacion.InformacionTransacciones.CantidadTotalRegistros);
        Assert.All(consignacion.InformacionTransacciones.Transacciones, t => Assert.Equal(EstadoFinancieroEnum.Pagado, t.Estado));

        // This call takes the consignment id before the merchant id, and its paging arguments come
        // as 0 then 10.
        var enProceso = await _wrapper.ObtenerTransaccionesComercioPorConsignacionId(ConsignacionEspiga, Espiga, EstadoFinancieroEnum.EnProceso, 0, 10);
        var comision = Assert.Single(enProceso.Transacciones);
        // The one in-process item is the -3.6 commission with its authorization code.
        Assert.Equal((TipoTransaccionVendedorEnum.Comision, -3.6m, "AUT-3"), (comision.TipoTransaccion, comision.Saldo, comision.CodigoAutorizacion));
    }

    [Fact]
    public async Task CreacionDelEstadoDeCuenta()
    {
        var ahora = DateTimeOffset.Now;
        // Before creation, Espiga is listed among merchants needing a Venta statement.
        Assert.Contains((await _wrapper.ObtenerComerciosParaCrearEstadoCuenta(ProductoComercioEnum.Venta, ahora, ahora, 0, 10)).Comercios, c => c.ComercioId == Espiga);

        // Un mismo límite para las dos llamadas: el wrapper lo envía en segundos enteros, y una venta de
        // otra prueba en ese segundo entraría en la segunda llamada si esta cayera en el segundo siguiente.
        var limite = DateTime.Now;
        Assert.True(await _wrapper.CrearEstadoDeCuentaComercio(Espiga, ProductoComercioEnum.Venta, limite));

        Assert.DoesNotContain((await _wrapper.ObtenerComerciosParaCrearEstadoCuenta(ProductoComercioEnum.Venta, ahora, ahora, 0, 10)).Comercios, c => c.ComercioId == Espiga);
        // Once the statement exists, Espiga drops off that list, and a second creation with the
        // same limit returns false.
        Assert.False(await _wrapper.CrearEstadoDeCuentaComercio(Espiga, ProductoComercioEnum.Venta, limite));
        var ultimo = (await _wrapper.ObtenerEstadosDeCuentaComercio(Espiga, 1, 0)).EstadosDeCuenta.Single();
        Assert.Equal("Venta", ultimo.Tipo);
        // Other tests may add sales, so only a lower bound is checked: the carried balance is at
        // least the earlier 156.9.
        Assert.True(ultimo.SaldoAnterior >= 156.9);
    }

    [Fact]
    public async Task EstadosDeCuentaSobreUnCanal()
    {
        // The channel is built directly from the fixture URL and disposed by using at the end of
        // the test.
        using var canal = new GrpcChannelFactory().CreateChannel(servidor.Url);
        IEstadoDeCuentaGrpcClienteWrapper wrapper = new EstadoDeCuentaGrpcClienteWrapper(canal);
        var admin = Guid.NewGuid();

        Assert.Contains((await wrapper.ObtenerEstadosDeCuenta(Espiga, admin, 10, 0)).EstadosDeCuenta, e => e.Id == EstadoDeCuentaEspiga.ToString());
        // Here the generation time comes back as the raw offset string, not the local DateTime the
        // injected wrapper returns.
        Assert.Equal("2026-12-01T02:00:00+00:00", (await wrapper.ObtenerEstadoDeCuenta(Espiga, admin, EstadoDeCuentaEspiga, 10, 0)).FechaGeneracion);
        Assert.StartsWith("Fecha,Tipo", (await wrapper.ObtenerCsvEstadoCuenta(Espiga, admin, EstadoDeCuentaEspiga)).Contenido);
        Assert.Contains("Saldo anterior: 0", Texto((await wrapper.ObtenerPdfEstadoCuenta(Espiga, admin, EstadoDeCuentaEspiga)).Contenido));
        Assert.Equal(4, (await wrapper.ObtenerHistorialTransaccionesVendedor(Espiga, VendedorLuis, 10, 0)).Cantidad);
        Assert.Equal(0, (await wrapper.ObtenerTotalTransaccionesDiariasVendedor(Espiga, VendedorLuis)).CantidadRecaudo);
        Assert.NotEmpty((await wrapper.ObtenerPdfMiJornadaVendedor(Espiga, VendedorLuis)).File);
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => wrapper.ObtenerInformacionComercioPorId(Guid.NewGuid()))).StatusCode);
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => wrapper.ObtenerInformacionComercioPorNumeroCelular("+0"))).StatusCode);

        // This overload takes no cutoff, unlike the injected wrapper's call in Consignaciones.
        await wrapper.ActualizarTransaccionesVendedorPorConsignar(Espiga);
        Assert.Contains((await wrapper.ObtenerComerciosPendientesPorConsignacion(10, 0)).Comercios, c => c.Id == Espiga.ToString());
    }
}
