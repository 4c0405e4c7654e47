// Stand-in del back-end de comercios: almacén en memoria. Lo que crean, cambian o borran las llamadas
// queda aquí; lo que ninguna llamada crea viene de semilla.json. No es el back-end real.
using System.Globalization;
using Google.Protobuf;
using Grpc.Core;
using Valvidor.Comercios;

namespace ServidorComercios;

public class Almacen
{
    public required Semilla Semilla { get; init; }
    public Dictionary<string, ComercioSemilla> Comercios { get; } = new();
    public Dictionary<string, CuentaBancaria> Cuentas { get; } = new();
    public Dictionary<string, Sucursal> Sucursales { get; } = new();
    public Dictionary<string, ObtenerDispositivoResponse> Dispositivos { get; } = new();
    public Dictionary<string, Empleado> Empleados { get; } = new();
    public Dictionary<string, ByteString> Logos { get; } = new();
    public Dictionary<string, Prospecto> Prospectos { get; } = new();
    public Dictionary<string, Qr> Qrs { get; } = new();
    public Dictionary<string, CrearCookieResponse> Cookies { get; } = new();
    public Dictionary<string, SesionResponse> Sesiones { get; } = new();
    public Dictionary<string, string> Expiraciones { get; } = new();

    public static Almacen Cargar(string ruta)
    {
        var almacen = new Almacen { Semilla = JsonParser.Default.Parse<Semilla>(File.ReadAllText(ruta)) };
        foreach (var comercio in almacen.Semilla.Comercios)
            almacen.Comercios[comercio.Comercio.ComercioId] = comercio;
        return almacen;
    }

    /// <summary>
    /// Atiende una llamada con el almacén bloqueado, porque Kestrel atiende llamadas en paralelo.
    /// </summary>
    public Task<T> Responder<T>(Func<T> respuesta)
    {
        lock (this)
            return Task.FromResult(respuesta());
    }

    public ComercioSemilla Comercio(string id) => Buscar(Comercios, id, "Comercio");

    public static DateTimeOffset Fecha(string texto) => DateTimeOffset.Parse(texto, CultureInfo.CurrentCulture);

    public DetalleRolResponse? Rol(string nombre) => Semilla.Roles.FirstOrDefault(r => r.Nombre == nombre);

    /// <summary>
    /// Los permisos de un empleado salen de su rol: caja cobra, vende y recauda; administrador
    /// administra; finanzas ve la información financiera; invitar crea clientes.
    /// </summary>
    public ObtenerPermisosEmpleadoResponse Permisos(Empleado e)
    {
        var rol = Rol(e.Datos.Rol) ?? new DetalleRolResponse();
        return new ObtenerPermisosEmpleadoResponse
        {
            EmpleadoId = e.Id, NombreRol = e.Datos.Rol, Estado = e.Estado, NombreCompleto = $"{e.Datos.Nombres} {e.Datos.Apellidos}",
            NumeroCelular = e.Datos.NumeroCelular, PermiteCobros = rol.Caja, PermiteCreditos = rol.Caja, PermiteRecaudos = rol.Caja,
            PermiteRecaudosTarjeta = rol.Caja, AdministradorGeneral = rol.Administrador, AdministradorSucursal = rol.Administrador,
            PermiteInformacionFinanciera = rol.Finanzas, PermiteCrearClientes = rol.Invitar
        };
    }

    public static T Buscar<T>(IDictionary<string, T> tabla, string id, string que) =>
        tabla.TryGetValue(id, out var valor) ? valor : throw NoEncontrado(que, id);

    public static RpcException NoEncontrado(string que, string id) =>
        new(new Status(StatusCode.NotFound, $"{que} {id} no existe"));

    public static string NuevoId() => Guid.NewGuid().ToString();

    public static IEnumerable<T> Paginar<T>(IEnumerable<T> lista, int offset, int limit) =>
        lista.Skip(Math.Max(offset, 0)).Take(limit > 0 ? limit : int.MaxValue);

    /// <summary>
    /// Aplica los filtros en orden: cada uno se une al resultado anterior con su OperadorLogico
    /// ("or", si no "and"). Operadores: igual (eq, =), distinto (ne, !=) y contiene (like).
    /// </summary>
    public static bool CumpleFiltros(IMessage mensaje, IEnumerable<Filtro> filtros)
    {
        bool? resultado = null;
        foreach (var filtro in filtros)
        {
            var valor = ValorCampo(mensaje, filtro.Campo);
            var esperado = filtro.Valor?.Texto ?? "";
            var cumple = filtro.Operador.ToLowerInvariant() switch
            {
                "igual" or "eq" or "=" or "==" => string.Equals(valor, esperado, StringComparison.OrdinalIgnoreCase),
                "distinto" or "ne" or "!=" => !string.Equals(valor, esperado, StringComparison.OrdinalIgnoreCase),
                "contiene" or "like" or "contains" => valor.Contains(esperado, StringComparison.OrdinalIgnoreCase),
                _ => throw new RpcException(new Status(StatusCode.InvalidArgument, $"Operador {filtro.Operador} desconocido"))
            };
            resultado = resultado is null ? cumple
                : filtro.OperadorLogico.Equals("or", StringComparison.OrdinalIgnoreCase) ? resultado.Value || cumple
                : resultado.Value && cumple;
        }
        return resultado ?? true;
    }

    /// <summary>
    /// Ordena por el campo nombrado, "desc" invierte; sin campo deja el orden de llegada.
    /// </summary>
    public static IEnumerable<T> Ordenar<T>(IEnumerable<T> lista, Func<T, IMessage> mensaje, string campo, string orden)
    {
        if (string.IsNullOrEmpty(campo)) return lista;
        var ordenada = lista.OrderBy(x => ValorCampo(mensaje(x), campo), StringComparer.OrdinalIgnoreCase);
        return orden.Equals("desc", StringComparison.OrdinalIgnoreCase) ? ordenada.Reverse() : ordenada;
    }

    /// <summary>
    /// El texto de un campo del mensaje, nombrado con o sin guiones bajos y sin importar mayúsculas.
    /// </summary>
    public static string ValorCampo(IMessage mensaje, string campo)
    {
        var clave = campo.Replace("_", "");
        var descriptor = mensaje.Descriptor.Fields.InDeclarationOrder()
            .FirstOrDefault(f => f.Name.Replace("_", "").Equals(clave, StringComparison.OrdinalIgnoreCase))
            ?? throw new RpcException(new Status(StatusCode.InvalidArgument, $"Campo {campo} desconocido"));
        return descriptor.Accessor.GetValue(mensaje)?.ToString() ?? "";
    }

    /// <summary>
    /// Copia los campos de un mensaje a otro tipo con los mismos números de campo.
    /// </summary>
    public static T Convertir<T>(IMessage origen) where T : IMessage<T>, new() =>
        new MessageParser<T>(() => new T()).WithDiscardUnknownFields(true).ParseFrom(origen.ToByteString());
}

public record CuentaBancaria(string ComercioId, ObtenerCuentaBancariaResponse Datos);

public record Sucursal(string ComercioId, SucursalResponse Datos);

public record Qr(ObtenerInformacionVentaQrResponse Datos, string VendedorIdExterno);

public class Empleado(string id, CrearNuevoEmpleadoRequest datos)
{
    public string Id { get; } = id;
    public CrearNuevoEmpleadoRequest Datos { get; } = datos;
    public string Estado { get; set; } = "Activo";
}

public class Prospecto(ProspectoResponse datos, NuevoProspectoRequest persona)
{
    /// <summary>
    /// Lo que ObtenerProspecto devuelve, salvo los documentos, que se arman al leer.
    /// </summary>
    public ProspectoResponse Datos { get; } = datos;
    public NuevoProspectoRequest Persona { get; } = persona;
    public AgregarRepresentanteLegalRequest? RepresentanteLegal { get; set; }
    public Dictionary<string, ObtenerProspectoParaRevisarDocumentosResponse> Documentos { get; } = new();
    public Dictionary<string, ByteString> Archivos { get; } = new();
    public Dictionary<string, RevisarDocumentosProspectoRequest> RevisionesDocumentos { get; } = new();
    public List<ObtenerProspectoParaRevisarObservacionesResponse> Observaciones { get; } = new();
    public List<ValidacionInformacionResponse> Validaciones { get; } = new();
    public string UsuarioValvidor { get; set; } = "";
    public string FechaCreacion { get; } = DateTimeOffset.Now.ToString("o");
    public string FechaActualizacion { get; private set; } = DateTimeOffset.Now.ToString("o");

    public string Estado
    {
        get => Datos.EstadoProspecto;
        set
        {
            Datos.EstadoProspecto = value;
            FechaActualizacion = DateTimeOffset.Now.ToString("o");
        }
    }
}
