// Ejemplo de la biblioteca: registra el cliente, crea una sucursal para un comercio y lista sus sucursales.
// Uso: dotnet run --project examples/Ejemplo -- http://127.0.0.1:5080 [comercioId]
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Comercios.ClienteGrpc;
using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.Wrapper;

// Builds a service container with the comercio gRPC client pointed at the given URL. It resolves
// the administration wrapper from a scope, creates one branch with a single Monday schedule for
// the chosen comercio, and then reads back and prints that comercio's branches.
var url = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
// Un comercio de stubs/ServidorComercios/semilla.json.
var comercioId = Guid.Parse(args.Length > 1 ? args[1] : "6a1f0c52-8d3e-4b7a-9f21-3c5d7e9a1b01");

using var proveedor = new ServiceCollection().AddComercioServiceClient(url).BuildServiceProvider();
// GetRequiredService throws when no IAdministracionClienteWrapper is registered, so the container
// must be built by AddComercioServiceClient first.
using var scope = proveedor.CreateScope();
var administracion = scope.ServiceProvider.GetRequiredService<IAdministracionClienteWrapper>();

var creada = await administracion.CrearSucursal(new CrearSucursalCommand(
    comercioId, Guid.NewGuid(), "Sucursal Costa del Este", "+5072000000", "costa@ejemplo.pa",
    "Av. Centenario", "Local 4", "Panamá", "Panamá", "Panamá", "0801", 9.01, -79.47, "Frente al parque",
    Guid.Empty, "EXT-01", Guid.Empty,
    [new HorarioCommand { DiaDeLaSemana = "Lunes", HoraApertura = new TimeOnly(8, 0), HoraCierre = new TimeOnly(17, 0), TipoHorario = "Normal" }]));
Console.WriteLine($"Sucursal creada: {creada.Id} ({creada.Estado})");

var sucursales = await administracion.ObtenerSucursalesComercio(comercioId, 50, 0);
Console.WriteLine($"Sucursales del comercio ({sucursales.TotalSucursales}):");
foreach (var sucursal in sucursales.Resultado)
    Console.WriteLine($"- {sucursal.Id} {sucursal.Nombre} [{sucursal.Estado}] {sucursal.Direccion}");
