/*
 * Starts the ServidorComercios server as a child dotnet process on a free loopback port, waits
 * until the port accepts connections, then builds a service provider registered against that URL.
 * Test classes in the "Servidor" collection share one instance, so they see one server and one
 * seeded data set whose ids are exposed as static fields. Dispose releases the provider and ends
 * the whole process tree.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Comercios.ClienteGrpc;

namespace ClienteGrpc.Tests;

/// <summary>
/// Arranca el stand-in stubs/ServidorComercios en 127.0.0.1, en un puerto libre, y registra la
/// biblioteca contra él como lo haría un llamador.
/// </summary>
public sealed class ServidorFixture : IDisposable
{
    // Datos de stubs/ServidorComercios/semilla.json.
    public static readonly Guid Espiga = Guid.Parse("6a1f0c52-8d3e-4b7a-9f21-3c5d7e9a1b01");
    public static readonly Guid Clavo = Guid.Parse("6a1f0c52-8d3e-4b7a-9f21-3c5d7e9a1b02");
    public static readonly Guid BancoNacional = Guid.Parse("b1000000-0000-4000-8000-000000000001");
    public static readonly Guid EstadoDeCuentaEspiga = Guid.Parse("e1000000-0000-4000-8000-000000000001");
    public static readonly Guid ConsignacionEspiga = Guid.Parse("f1000000-0000-4000-8000-000000000001");
    public static readonly Guid VendedorLuis = Guid.Parse("3b5d7f91-1a2c-4e6b-8d0f-4a6c8e0b2d41");

    private readonly Process _servidor;
    private readonly ServiceProvider _proveedor;

    public string Url { get; }

    public ServidorFixture()
    {
        // Binding to port 0 lets the OS choose a free port, and the listener is stopped at once so
        // the server can bind that port.
        var escucha = new TcpListener(IPAddress.Loopback, 0);
        escucha.Start();
        var puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
        escucha.Stop();
        Url = $"http://127.0.0.1:{puerto}";

        // El stand-in se compila con la misma configuración que las pruebas (ver la referencia del .csproj).
        var salida = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        var raiz = salida;
        while (!File.Exists(Path.Combine(raiz.FullName, "Comercios.sln"))) raiz = raiz.Parent!;
        // The server DLL is taken from the same configuration and framework folder names as the
        // test output, under the directory that holds Comercios.sln; that file must exist in some
        // ancestor directory.
        var dll = Path.Combine(raiz.FullName, "stubs", "ServidorComercios", "bin", salida.Parent!.Name, salida.Name, "ServidorComercios.dll");

        var inicio = new ProcessStartInfo("dotnet") { ArgumentList = { dll, "--urls", Url } };
        // Maps to the Logging:LogLevel:Default setting, which limits the server's console output
        // to warnings and above.
        inicio.Environment["Logging__LogLevel__Default"] = "Warning";
        _servidor = Process.Start(inicio)!;
        EsperarPuerto(puerto);

        _proveedor = new ServiceCollection().AddComercioServiceClient(Url).BuildServiceProvider();
    }

    private void EsperarPuerto(int puerto)
    {
        var limite = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                using var cliente = new TcpClient();
                cliente.Connect(IPAddress.Loopback, puerto);
                return;
            }
            catch (SocketException) when (DateTime.UtcNow < limite && !_servidor.HasExited)
            {
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>
    /// Un wrapper tal como lo resuelve un scope del llamador.
    /// </summary>
    public T Obtener<T>() where T : notnull => _proveedor.CreateScope().ServiceProvider.GetRequiredService<T>();

    public void Dispose()
    {
        _proveedor.Dispose();
        // Kill(true) ends the dotnet host and any child processes, and WaitForExit blocks until
        // the process has actually exited.
        _servidor.Kill(true);
        _servidor.WaitForExit();
    }
}

[CollectionDefinition("Servidor")]
public class ServidorColeccion : ICollectionFixture<ServidorFixture>;
