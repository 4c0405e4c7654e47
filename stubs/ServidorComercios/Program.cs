// Stand-in del back-end de comercios: no es el servidor real del fabricante. Sirve por gRPC cada rpc
// que llaman los wrappers, desde un almacén en memoria sembrado con semilla.json.
// Uso: dotnet run --project stubs/ServidorComercios -- --urls http://127.0.0.1:5080
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ServidorComercios;
using ServidorComercios.Servicios;

var builder = WebApplication.CreateBuilder(args);
// gRPC sin TLS necesita HTTP/2 en el endpoint.
builder.WebHost.ConfigureKestrel(o => o.ConfigureEndpointDefaults(e => e.Protocols = HttpProtocols.Http2));
builder.Services.AddGrpc();
builder.Services.AddSingleton(Almacen.Cargar(Path.Combine(AppContext.BaseDirectory, "semilla.json")));

var app = builder.Build();
app.MapGrpcService<AdministracionServicio>();
app.MapGrpcService<EnrolamientoServicio>();
app.MapGrpcService<EstadoDeCuentaServicio>();
app.MapGrpcService<TransaccionesServicio>();
app.MapGrpcService<SesionServicio>();
app.MapGrpcService<BilleteraServicio>();
app.MapGrpcService<FinancieroServicio>();
app.MapGrpcService<FacturacionServicio>();
app.Run();
