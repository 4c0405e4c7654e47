/*
 * Tests IAdministracionClienteWrapper end to end against the server that ServidorFixture provides,
 * checking comercios, cuentas bancarias, sucursales, dispositivos, empleados and credit settings
 * through returned values and RpcException status codes. Every test in the "Servidor" collection
 * shares that fixture, so data written by one test stays visible to the others. The comercios
 * Espiga and Clavo already exist there, and across tests they gain sucursales, dispositivos,
 * cuentas and empleados. That is why the helpers put a fresh Guid into names, and why assertions
 * pick items out with Single, Contains or a unique value instead of counting whole lists.
 */
using Grpc.Core;
using Valvidor.Comercios;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Wrapper;
using static ClienteGrpc.Tests.ServidorFixture;

namespace ClienteGrpc.Tests;

[Collection("Servidor")]
public class AdministracionTests(ServidorFixture servidor)
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own wrapper, but the
    /// server behind the fixture is the same one.
    /// </summary>
    private readonly IAdministracionClienteWrapper _wrapper = servidor.Obtener<IAdministracionClienteWrapper>();
    /// <summary>
    /// Static, so every test in the class uses the same random administrador id. It is never
    /// created as an empleado, only passed along as the id of whoever makes the change.
    /// </summary>
    private static readonly Guid Admin = Guid.NewGuid();

    /// <summary>
    /// Creates a sucursal with fixed contact and address data and one Monday horario from 08:00 to
    /// 17:30. Leaving out cuentaPagoId passes Guid.Empty. The Sucursales test reads these values
    /// back.
    /// </summary>
    private Task<CrearSucursalResponse> CrearSucursal(Guid comercioId, string nombre, Guid cuentaPagoId = default) =>
        _wrapper.CrearSucursal(new CrearSucursalCommand(comercioId, Admin, nombre, "+5072000000", "s@x.pa", "Calle 1", "", "Panamá",
            "Panamá", "Panamá", "0801", 9, -79, "Esquina", cuentaPagoId, "EXT", Guid.Empty,
            [new HorarioCommand { DiaDeLaSemana = "Lunes", HoraApertura = new TimeOnly(8, 0), HoraCierre = new TimeOnly(17, 30), TipoHorario = "Normal" }]));

    private async Task<Guid> CrearEmpleado(Guid comercioId, string rol, string apellidos = "Pérez")
    {
        // The Guid in nombres keeps this empleado distinct from all the others that tests add to
        // the same comercio.
        var nombres = $"Emp{Guid.NewGuid():N}";
        await _wrapper.CrearNuevoEmpleado(new CrearNuevoEmpleadoCommand(Admin, comercioId, nombres, apellidos, "+50760000000",
            "8-1-1", rol, "Cedula", "V-1", $"{nombres}@x.pa"));
        // The id is read back from the comercio's list by matching the unique nombres prefix.
        // Single fails the test if the empleado is missing or appears twice, and the limit of 1000
        // assumes the comercio has fewer empleados than that.
        var empleados = await _wrapper.ObtenerEmpleadosComercio(comercioId, 1000, 0);
        return Guid.Parse(empleados.Empleados.Single(e => e.Nombre.StartsWith(nombres)).Id);
    }

    private async Task<Guid> CrearDispositivo(Guid sucursalId) =>
        Guid.Parse((await _wrapper.CrearDispositivo(new CrearDispositivoCommand(Admin, sucursalId, "Caja 1", "IMEI-1", "Movil", "Mostrador"))).Id);

    [Fact]
    public async Task PerfilDelComercio()
    {
        // The stream holds arbitrary bytes. Only FileExtension and the comercio id show up in the
        // expected logo URL: for Espiga with ".png" it is /logos/{Espiga}.png.
        using var logo = new MemoryStream([1, 2, 3]);
        await _wrapper.ActualizarComercio(new ActualizarComercioCommand
        {
            ComercioId = Espiga, AdministradorId = Admin, LogoFile = logo, FileExtension = ".png",
            Descripcion = "Pan de masa madre", NombreComercial = "La Espiga"
        });

        var comercio = await _wrapper.ObtenerComercio(Espiga);
        Assert.Equal("La Espiga", comercio.NombreComercial);
        Assert.Equal("Pan de masa madre", comercio.Descripcion);
        Assert.Equal($"/logos/{Espiga}.png", comercio.LogoUrl);
        // Identificacion is not part of the command, so it must keep the value the comercio
        // already had.
        Assert.Equal("155-601-2024", comercio.Identificacion);
    }

    [Fact]
    public async Task TextoEnBlancoYSinLogoNoCambiaNada()
    {
        // Snapshot taken before the update. The whole response must compare equal to the one read
        // afterwards.
        var antes = await _wrapper.ObtenerComercio(Clavo);

        // A whitespace Descripcion, an empty NombreComercial and no LogoFile must all count as not
        // given.
        await _wrapper.ActualizarComercio(new ActualizarComercioCommand
        {
            ComercioId = Clavo, AdministradorId = Admin, Descripcion = " ", NombreComercial = ""
        });

        Assert.Equal(antes, await _wrapper.ObtenerComercio(Clavo));
    }

    [Fact]
    public async Task CuentasBancarias()
    {
        // BancoNacional is a bank id from the fixture, and the reply resolves it to the bank's
        // display name. The account number is used only here, so Single finds this account even
        // though Sucursales adds another one to Clavo.
        await _wrapper.CrearCuentaBancaria(new CrearCuentaBancariaCommand(Clavo, Admin, "Operativa", "04-01-99", BancoNacional, "Ahorros", "ACH", "Principal"));
        var cuenta = (await _wrapper.ObtenerCuentasBancarias(Clavo, Admin)).Single(c => c.NumeroCuentaBancaria == "04-01-99");
        Assert.Equal("Banco Nacional de Panamá", cuenta.NombreEntidadBancaria);
        var id = Guid.Parse(cuenta.Id);

        // The arguments are, in order: comercio, new alias, account id, principal flag,
        // administrador.
        await _wrapper.ActualizarCuentaBancaria(new ActualizarCuentaBancariaCommand(Clavo, "Nómina", id, true, Admin));
        var leida = await _wrapper.ObtenerCuentaBancariaPorId(id, Clavo, Admin);
        Assert.Equal("Nómina", leida.AliasCuentaBancaria);
        Assert.True(leida.EsCuentaPrincipal);

        await _wrapper.EliminarCuentaBancaria(id, Clavo, Admin);
        // After the deletion, the wrapper passes the back-end's NotFound on as an RpcException
        // instead of returning an empty result.
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerCuentaBancariaPorId(id, Clavo, Admin));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task Sucursales()
    {
        // This account number differs from the one in CuentasBancarias, so neither test can pick
        // up the other's account.
        await _wrapper.CrearCuentaBancaria(new CrearCuentaBancariaCommand(Clavo, Admin, "Pagos", "05-05-303030-3", BancoNacional, "Corriente", "ACH", "Pagos"));
        var cuenta = (await _wrapper.ObtenerCuentasBancarias(Clavo, Admin)).Single(c => c.NumeroCuentaBancaria == "05-05-303030-3");
        var id = Guid.Parse((await CrearSucursal(Clavo, "Centro", Guid.Parse(cuenta.Id))).Id);
        var sucursal = (await _wrapper.ObtenerSucursal(id)).Resultado;
        Assert.Equal("Centro", sucursal.Nombre);
        // The sucursal's CuentaPago carries the linked account's number, bank name and route.
        Assert.Equal(("05-05-303030-3", "Banco Nacional de Panamá"), (sucursal.CuentaPago.NumeroCuentaBancaria, sucursal.CuentaPago.NombreEntidadBancaria));
        Assert.Equal(cuenta.RutaEntidadBancaria, sucursal.CuentaPago.RutaEntidadBancaria);
        // Times come back as HH:mm strings, so TimeOnly 17:30 reads as "17:30".
        Assert.Equal(("Lunes", "08:00", "17:30"), (sucursal.Horario[0].DiaDeLaSemana, sucursal.Horario[0].HoraApertura, sucursal.Horario[0].HoraCierre));

        // Sin cuenta de pago, sin supervisor y sin horario.
        await _wrapper.ActualizarSucursal(new ActualizarSucursalCommand(id, Clavo, Admin, "Centro Norte", "", "", "Calle 2", "", "",
            "Colón", "Panamá", "", 0, 0, "", null, "EXT", null, null));
        sucursal = (await _wrapper.ObtenerSucursal(id)).Resultado;
        Assert.Equal("Centro Norte", sucursal.Nombre);
        Assert.Empty(sucursal.Horario);

        // The deactivation shows both in the returned state and in the administrador's listing.
        // The reactivation then shows in the comercio listing.
        Assert.Equal("Inactiva", (await _wrapper.DesactivarSucursal(Admin, id)).EstadoSucursal);
        Assert.Equal("Inactiva", (await _wrapper.ObtenerSucursales(Clavo, Admin, 100, 0)).Resultado.Single(s => s.Id == id.ToString()).Estado);
        Assert.Equal("Activa", (await _wrapper.ReactivarSucursal(Admin, id)).EstadoSucursal);
        Assert.Contains((await _wrapper.ObtenerSucursalesComercio(Clavo, 100, 0)).Resultado, s => s.Id == id.ToString() && s.Estado == "Activa");

        await _wrapper.EliminarSucursal(Admin, id);
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerSucursal(id));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task ListaDeSucursalesPaginadaConTotal()
    {
        var comercio = Espiga;
        // Adding two sucursales makes the total at least 2, so total - 1 is a valid offset
        // whatever earlier tests added.
        await CrearSucursal(comercio, "P1");
        await CrearSucursal(comercio, "P2");
        var total = (await _wrapper.ObtenerSucursalesComercio(comercio, 100, 0)).TotalSucursales;

        // The parameters are limit, then offset. With a total of 5, limit 1 and offset 4 return
        // only the last sucursal. TotalSucursales still reports 5 because it counts the whole
        // list, not the page.
        var pagina = await _wrapper.ObtenerSucursalesComercio(comercio, 1, (int)total - 1);

        Assert.Equal(total, pagina.TotalSucursales);
        Assert.Single(pagina.Resultado);
        // An offset equal to the total is past the end and gives an empty page, not an error.
        Assert.Empty((await _wrapper.ObtenerSucursalesComercio(comercio, 10, (int)total)).Resultado);
    }

    [Fact]
    public async Task Dispositivos()
    {
        var sucursal = Guid.Parse((await CrearSucursal(Clavo, "Dispositivos A")).Id);
        var otra = Guid.Parse((await CrearSucursal(Clavo, "Dispositivos B")).Id);
        // Only the sucursal is passed, and the comercio id comes back derived from it. A new
        // device starts as PorValidar.
        var creado = await _wrapper.CrearDispositivo(new CrearDispositivoCommand(Admin, sucursal, "Caja 1", "IMEI-1", "Movil", "Mostrador"));
        Assert.Equal((Clavo.ToString(), sucursal.ToString(), "PorValidar"), (creado.ComercioId, creado.SucursalId, creado.EstadoDispositivo));
        var id = Guid.Parse(creado.Id);

        // Changing the name and description does not validate the device, and the Identificador
        // given at creation stays the same.
        var actualizado = await _wrapper.ActualizarDispositivo(new ActualizarDispositivoCommand(id, Admin, sucursal, "Caja 2", "Entrada"));
        Assert.Equal(("Caja 2", "Entrada", "PorValidar"), (actualizado.Nombre, actualizado.Descripcion, actualizado.EstadoDispositivo));
        Assert.Equal("IMEI-1", (await _wrapper.ObtenerDispositivo(id)).Identificador);
        Assert.Equal("Dispositivos A", (await _wrapper.ObtenerDispositivoPorId(id, Admin)).SucursalNombre);

        // This test created otra, so after the move otra holds exactly this device and the first
        // sucursal holds none.
        await _wrapper.VincularDispositivoSucursal(id, Admin, otra);
        Assert.Equal(otra.ToString(), (await _wrapper.ObtenerDispositivo(id)).SucursalId);
        Assert.Single((await _wrapper.ObtenerDispositivosPorSucursal(Clavo, Admin, otra, 10, 0)).Dispositivos);
        Assert.Empty((await _wrapper.ObtenerDispositivosPorSucursal(Clavo, Admin, sucursal, 10, 0)).Dispositivos);
        Assert.Contains((await _wrapper.ObtenerDispositivos(Clavo, Admin, 100, 0)).Dispositivos, d => d.Id == id.ToString());
        Assert.Contains((await _wrapper.ObtenerDispositivosComercio(Clavo, 100, 0)).Dispositivos, d => d.Id == id.ToString());

        Assert.Equal("Inactivo", (await _wrapper.DesactivarDispositivo(Admin, id)).EstadoDispositivo);
        // A fresh device is validated so that the comercio surely has an Activo one, since the
        // device just deactivated would not count.
        var activo = await CrearDispositivo(sucursal);
        await _wrapper.ValidarDispositivo(activo, Clavo, Admin);
        // Otras pruebas también crean dispositivos en el comercio: el que vuelve debe estar activo.
        var delComercio = Guid.Parse((await _wrapper.ObtenerDispositivoPorComercio(Clavo)).DispositivoId);
        Assert.Equal("Activo", (await _wrapper.ObtenerDispositivo(delComercio)).EstadoDispositivo);
        // Reactivation goes from Inactivo straight to Activo, without passing through PorValidar
        // again.
        Assert.Equal("Activo", (await _wrapper.ReactivarDispositivo(Admin, id)).EstadoDispositivo);
        await _wrapper.EliminarDispositivo(Admin, id);
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerDispositivo(id))).StatusCode);

        // A random empleado id makes the call fail with NotFound. The check below shows that no
        // device was created along the way.
        var fallido = await Assert.ThrowsAsync<RpcException>(() => _wrapper.CrearDispositivoDesdeAdministrador(Guid.NewGuid(), sucursal, "Sin empleado"));
        Assert.Equal(StatusCode.NotFound, fallido.StatusCode);
        Assert.DoesNotContain((await _wrapper.ObtenerDispositivosPorSucursal(Clavo, Admin, sucursal, 10, 0)).Dispositivos, d => d.Nombre == "Sin empleado");
        // With a real Administrador empleado the same call succeeds, and the device is Activo at
        // once, unlike devices made with CrearDispositivo.
        var administrador = await CrearEmpleado(Clavo, "Administrador");
        Assert.True((await _wrapper.CrearDispositivoDesdeAdministrador(administrador, sucursal, "Celular de Ana")).Resultado);
        Assert.Contains((await _wrapper.ObtenerDispositivosPorSucursal(Clavo, Admin, sucursal, 10, 0)).Dispositivos,
            d => d.Nombre == "Celular de Ana" && d.EstadoDispositivo == "Activo");
    }

    [Fact]
    public async Task ValidacionDelDispositivo()
    {
        var dispositivo = await CrearDispositivo(Guid.Parse((await CrearSucursal(Espiga, "Validación")).Id));
        var cajero = await CrearEmpleado(Espiga, "Cajero");

        // Asking for a code gives a six-digit string but does not validate the device. Recaudar is
        // refused with FailedPrecondition until ValidarDispositivo is called.
        var codigo = await _wrapper.SolicitarCodigoValidacionDispositivo(Admin, dispositivo);
        Assert.Matches("^[0-9]{6}$", codigo.CodigoPorValidar);
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ValidarDispositivoPuedeRecaudar(dispositivo, cajero));
        Assert.Equal(StatusCode.FailedPrecondition, error.StatusCode);

        Assert.Equal(dispositivo.ToString(), (await _wrapper.ValidarDispositivo(dispositivo, Espiga, Admin)).DispositivoId);
        var puede = await _wrapper.ValidarDispositivoPuedeRecaudar(dispositivo, cajero);
        // The reply holds Guids, so they compare directly with the ids the helpers returned.
        Assert.Equal((Espiga, cajero, dispositivo), (puede.ComercioId, puede.EmpleadoId, puede.DispositivoId));
        Assert.Equal("Validación", puede.SucursalNombre);
    }

    [Fact]
    public async Task Empleados()
    {
        var id = await CrearEmpleado(Clavo, "Cajero", apellidos: "Zapata");
        Assert.Contains((await _wrapper.ObtenerEmpleados(Clavo, Admin, 1000, 0)).Empleados, e => e.Id == id.ToString() && e.EstadoProductoEmpleado == "Activo");

        // The role change and the suspension are independent, and RolYEstado reads both back
        // together.
        await _wrapper.ActualizarRolEmpleado(id, Admin, Clavo, "Finanzas");
        await _wrapper.SuspenderEmpleado(Admin, id, Clavo);
        Assert.Equal(("Finanzas", "Suspendido"), await RolYEstado(id));
        await _wrapper.ReactivarEmpleado(Admin, id, Clavo);
        Assert.Equal("Activo", (await RolYEstado(id)).Item2);
        // Desvincular keeps the empleado in the comercio's list with the state Desvinculado, so
        // the Single in RolYEstado still finds it.
        await _wrapper.DesvincularEmpleado(Admin, id, Clavo);
        Assert.Equal("Desvinculado", (await RolYEstado(id)).Item2);
    }

    /// <summary>
    /// Reads role and state from Clavo's full list, so it only works for empleados of Clavo.
    /// </summary>
    private async Task<(string, string)> RolYEstado(Guid id)
    {
        var empleado = (await _wrapper.ObtenerEmpleadosComercio(Clavo, 1000, 0)).Empleados.Single(e => e.Id == id.ToString());
        return (empleado.Rol, empleado.EstadoProductoEmpleado);
    }

    [Fact]
    public async Task BuscarEmpleadosConFiltrosOrdenYPagina()
    {
        // A unique apellido separates exactly the three empleados created here from everything
        // else in Espiga.
        var apellido = $"Busq{Guid.NewGuid():N}";
        foreach (var rol in new[] { "Cajero", "Finanzas", "Cajero" }) await CrearEmpleado(Espiga, rol, apellido);
        // The two filters are joined with and, so only the two Cajero of the three remain.
        var filtros = new List<FiltroCommand>
        {
            new() { Campo = "apellidos", Operador = "igual", Valor = new Valor { Texto = apellido }, OperadorLogico = "and" },
            new() { Campo = "rol", Operador = "igual", Valor = new Valor { Texto = "Cajero" }, OperadorLogico = "and" }
        };

        var todos = await _wrapper.BuscarEmpleados(new BuscarEmpleadosCommand { ComercioId = Espiga, AdministradorId = Admin, Filtros = filtros, SortBy = "nombres", SortOrder = "asc", Limit = 10 });
        // The same filters sorted descending, taking only the second item. If ascending order is
        // [A, B], descending is [B, A], and offset 1 gives A, the first item of the ascending
        // list.
        var segundo = await _wrapper.BuscarEmpleados(new BuscarEmpleadosCommand { ComercioId = Espiga, AdministradorId = Admin, Filtros = filtros, SortBy = "nombres", SortOrder = "desc", Limit = 1, Offset = 1 });

        Assert.Equal(2, todos.Empleados.Count);
        Assert.All(todos.Empleados, e => Assert.Equal("Cajero", e.NombreRol));
        // The nombres differ only in their Guid hex, so the ascending order is checked with an
        // ordinal comparison.
        Assert.True(string.CompareOrdinal(todos.Empleados[0].Nombres, todos.Empleados[1].Nombres) < 0);
        Assert.Equal(todos.Empleados[0].Id, Assert.Single(segundo.Empleados).Id);
    }

    [Fact]
    public async Task NombreRolNuloFallaAntesDeLlamar()
    {
        // Both ids are random, so a call that reached the server would fail with NotFound, as in
        // Dispositivos. Getting ArgumentNullException instead shows that the null name is rejected
        // before any call is made.
        await Assert.ThrowsAsync<ArgumentNullException>(() => _wrapper.ActualizarRolEmpleado(Guid.NewGuid(), Admin, Clavo, null!));
        await Assert.ThrowsAsync<ArgumentNullException>(() => _wrapper.CrearDispositivoDesdeAdministrador(Guid.NewGuid(), Guid.NewGuid(), null!));
    }

    [Fact]
    public async Task PermisosYConsultasDeEmpleados()
    {
        var roles = (await _wrapper.ObtenerRolesDeEmpleado()).Roles;
        // The role catalogue marks Cajero as allowed to use the caja and not as administrador.
        Assert.Contains(roles, r => r.Nombre == "Cajero" && r.Caja && !r.Administrador);

        var cajero = await CrearEmpleado(Espiga, "Cajero");
        var administrador = await CrearEmpleado(Espiga, "Administrador");
        var permisos = await _wrapper.ObtenerPermisosEmpleado(cajero, Espiga);
        // For a Cajero, the permissions match the catalogue: cobros are allowed and general
        // administration is not.
        Assert.Equal(("Cajero", true, false), (permisos.NombreRol, permisos.PermiteCobros, permisos.AdministradorGeneral));

        // Only the Administrador empleado is valid for creating referidos.
        Assert.Equal("NoValido", (await _wrapper.ObtenerEmpleadoValidoParaCrearReferidos(cajero, Espiga)).Resultado);
        Assert.Equal("Valido", (await _wrapper.ObtenerEmpleadoValidoParaCrearReferidos(administrador, Espiga)).Resultado);
        // Espiga has at least the two empleados just created, so some empleado for recaudo must
        // come back.
        Assert.NotEqual("", (await _wrapper.ObtenerEmpleadoParaRecaudo(Espiga)).EmpleadoId);
    }

    [Fact]
    public async Task EntidadesRecaudadoras()
    {
        // Exactly one entidad recaudadora exists, and it belongs to Espiga.
        var entidad = Assert.Single(await _wrapper.ObtenerEntidadesRecaudadoras());
        Assert.Equal((Espiga, "Luis Batista"), (entidad.ComercioId, entidad.NombreRecaudador));
    }

    [Fact]
    public async Task BuscarComercios()
    {
        // A contiene search for the text clavo on the razón social must match only the Clavo
        // comercio, and the comercio's RUC comes back as Ruc.
        var filtro = new FiltroCommand { Campo = "razon_social", Operador = "contiene", Valor = new Valor { Texto = "clavo" }, OperadorLogico = "and" };

        var resultado = await _wrapper.BuscarComerciosFiltro(new BuscarComerciosCommand { Filtros = [filtro] });

        var comercio = Assert.Single(resultado.Comercios);
        Assert.Equal((Clavo.ToString(), "155-602-2024"), (comercio.ComercioId, comercio.Ruc));
    }

    [Fact]
    public async Task ParametrosDeRiesgo()
    {
        // VentaMaxima is sent as a decimal and read back as a double. MaximoMora is not set in the
        // command, so it reads 0.
        await _wrapper.ActualizarParametrosRiesgos(new ActualizarParametrosRiesgosCommand { ComercioId = Clavo, VentaMaxima = 950.5m, MaximoPeriodosMoraRecuperacionRecaudos = 4 });

        var parametros = await _wrapper.ObtenerParametrosRiesgos(Clavo);
        Assert.Equal((950.5, 4, 0d), (parametros.VentaMaxima, parametros.MaximoPeriodosMoraRecuperacionRecaudos, parametros.MaximoMora));
    }

    [Fact]
    public async Task TiposDeCredito()
    {
        Assert.Equal("Quincenal", (await _wrapper.ObtenerComercioConfiguracionDefecto()).TipoCredito.Nombre);
        var tipo = Assert.Single(await _wrapper.ObtenerTiposCredito(Espiga));
        Assert.Equal(new DateTime(2025, 7, 1), tipo.FechaCreacion.Date);

        // The values checked below are: 20 as ValorMinimo, 900 as ValorMaximo, 3.1 as Tasa, 30 as
        // FrecuenciaDias, 12 as PlazoMaximo and Anual as TipoTasa. The two 2s are not read back.
        Assert.True(await _wrapper.ActualizarTipoCredito(new ActualizarTipoCreditoComercioCommand(Espiga, Guid.Parse(tipo.Id), 20, 900, 3.1m, 2, 30, 2, 12, "Anual")));

        // There is still a single tipo afterwards, so the update changes the existing one in
        // place.
        var actualizado = Assert.Single(await _wrapper.ObtenerTiposCredito(Espiga));
        Assert.Equal((20d, 900d, 3.1, 30, 12, "Anual"), (actualizado.ValorMinimo, actualizado.ValorMaximo, actualizado.Tasa, actualizado.FrecuenciaDias, actualizado.PlazoMaximo, actualizado.TipoTasa));
    }

    [Fact]
    public async Task TipoDeConsignacion()
    {
        // The last argument is null, and the call still returns true.
        Assert.True(await _wrapper.ActualizarTipoConsignacion(new ActualizarTipoConsignacionCommand(Clavo, "Automatica", "Quincenal", null)));

        var tipo = await _wrapper.ObtenerTipoConsignacion(Clavo);
        Assert.Equal(("Automatica", "Quincenal"), (tipo.TipoConsignacion, tipo.FrecuenciaConsignacion));
    }

    [Fact]
    public async Task Representantes()
    {
        // The legal representative and the comercio's representative are separate records with
        // different apellidos.
        Assert.Equal("Quintero", (await _wrapper.ObtenerRepresentanteLegal(Espiga)).Apellidos);
        Assert.Equal("Batista", (await _wrapper.ObtenerRepresentanteComercio(Espiga)).Apellidos);
    }

    [Fact]
    public async Task Directorio()
    {
        // The text espiga, the category list [10] and both flags set to true narrow the directory
        // to one comercio with id 1, and the total counts only that filtered set.
        var conPromocion = await _wrapper.ObtenerComerciosDirectorio(0, 10, "espiga", [10], true, true);
        Assert.Equal((1, 1), (Assert.Single(conPromocion.Comercios).Id, conPromocion.CantidadTotal));

        // A null text and a null category list are accepted and act as no filter, since the total
        // grows to 3. The one-item page requested with 1, 1 holds id 2.
        var todos = await _wrapper.ObtenerComerciosDirectorio(1, 1, null!, null!, false, true);
        Assert.Equal((3, 2), (todos.CantidadTotal, Assert.Single(todos.Comercios).Id));

        var detalle = await _wrapper.ObtenerComercioDirectorioDetalle(1);
        Assert.Equal("Casa matriz", Assert.Single(detalle.Sucursales).Nombre);
    }

    [Fact]
    public async Task UnComercioQueElBackEndNoTieneLlegaComoNotFound()
    {
        // An unknown comercio id reaches the client as an RpcException with NotFound, not as an
        // empty comercio.
        var error = await Assert.ThrowsAsync<RpcException>(() => _wrapper.ObtenerComercio(Guid.NewGuid()));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }
}
