using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Comun;
using Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;
using Valvidor.Comercios.ClienteGrpc.Enums;
using EstadoFinancieroEnum = Valvidor.Comercios.ClienteGrpc.Enums.EstadoFinancieroEnum;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
    /// <summary>
    /// Wrapper para la comunicación con el microservicio de estados de cuenta de comercios mediante gRPC.
    /// Proporciona métodos para gestionar estados de cuenta, consignaciones y transacciones de comercios.
    /// </summary>
    public interface IEstadoDeCuentaClienteWrapper
    {
        /// <summary>
        /// Marks a merchant's seller transactions as pending settlement, up to the given cutoff.
        /// The cutoff is a DateTimeOffset, so its offset travels with the value rather than being
        /// assumed as UTC.
        /// </summary>
        Task<ActualizarTransaccionesVendedorPorConsignarResponse> ActualizarTransaccionesVendedorPorConsignar(Guid ComercioId, DateTimeOffset fechaLimiteTransaccion);

        /// <summary>
        /// Limit comes before Offset here. fechaConsulta is the reference instant for deciding
        /// which merchants are pending settlement.
        /// </summary>
        Task<ObtenerComerciosPendientesPorConsignacionResponse> ObtenerComerciosPendientesPorConsignacion(Int32 Limit, Int32 Offset, DateTimeOffset fechaConsulta);

        /// <summary>
        /// Produces the account statement as a CSV file. EstadoDeCuentaId is nullable, so callers
        /// may omit a specific statement.
        /// </summary>
        Task<FileDataDTO> ObtenerCsvEstadoCuenta(Guid ComercioId, Guid? EstadoDeCuentaId);

        /// <summary>
        /// Returns a paged view of a single statement. Both identifiers are required, and Limit
        /// comes before Offset.
        /// </summary>
        Task<ObtenerEstadoDeCuentaDTO> ObtenerEstadoDeCuenta(Guid ComercioId, Guid EstadoDeCuentaId, Int32 Limit, Int32 Offset);


        /// <summary>
        /// Obtiene todos los estados de cuenta de un comercio con paginación.
        /// </summary>
        /// <param name="ComercioId">Identificador del comercio.</param>
        /// <param name="AdministradorId">Identificador del administrador.</param>
        /// <param name="Limit">Límite de resultados por página.</param>
        /// <param name="Offset">Desplazamiento de resultados.</param>
        /// <returns>Respuesta con la lista de estados de cuenta.</returns>
        Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuenta(Guid ComercioId, Guid AdministradorId, Int32 Limit, Int32 Offset);

        /// <summary>
        /// Obtiene todos los estados de cuenta de un comercio sin validar permisos de administrador.
        /// </summary>
        /// <param name="ComercioId">Identificador del comercio.</param>
        /// <param name="Limit">Límite de resultados por página.</param>
        /// <param name="Offset">Desplazamiento de resultados.</param>
        /// <returns>Respuesta con la lista de estados de cuenta.</returns>
        Task<ObtenerEstadosDeCuentaResponse> ObtenerEstadosDeCuentaComercio(Guid ComercioId, Int32 Limit, Int32 Offset);

        /// <summary>
        /// Obtiene el historial de transacciones de un vendedor con paginación.
        /// </summary>
        /// <param name="ComercioId">Identificador del comercio.</param>
        /// <param name="VendedorId">Identificador del vendedor.</param>
        /// <param name="Limit">Límite de resultados por página.</param>
        /// <param name="Offset">Desplazamiento de resultados.</param>
        /// <returns>Respuesta con el historial de transacciones del vendedor.</returns>
        Task<ObtenerHistorialTransaccionesVendedorResponse> ObtenerHistorialTransaccionesVendedor(Guid ComercioId, Guid VendedorId, Int32 Limit, Int32 Offset);

        /// <summary>
        /// Obtiene la información del comercio de un empleado por su identificador.
        /// </summary>
        /// <param name="EmpleadoId">Identificador del empleado.</param>
        /// <returns>Respuesta con la información del comercio del empleado.</returns>
        Task<ObtenerInformacionComercioPorIdResponse> ObtenerInformacionComercioPorId(Guid EmpleadoId);

        /// <summary>
        /// Obtiene la información del comercio de un empleado por su número de celular.
        /// </summary>
        /// <param name="NumeroCelular">Número de celular del empleado.</param>
        /// <returns>Respuesta con la información del comercio del empleado.</returns>
        Task<ObtenerInformacionComercioPorNumeroCelularResponse> ObtenerInformacionComercioPorNumeroCelular(String NumeroCelular);

        /// <summary>
        /// PDF counterpart of ObtenerCsvEstadoCuenta. It takes the same arguments, including a
        /// nullable statement identifier.
        /// </summary>
        Task<FileDataDTO> ObtenerPdfEstadoCuenta(Guid ComercioId, Guid? EstadoDeCuentaId);

        /// <summary>
        /// Obtiene el PDF de la jornada diaria del vendedor.
        /// </summary>
        /// <param name="ComercioId">Identificador del comercio.</param>
        /// <param name="VendedorId">Identificador del vendedor.</param>
        /// <returns>El PDF de la jornada diaria en formato de bytes.</returns>
        Task<ObtenerPdfMiJornadaVendedorResponse> ObtenerPdfMiJornadaVendedor(Guid ComercioId, Guid VendedorId);

        /// <summary>
        /// Obtiene la sumatoria de transacciones diarias de un vendedor.
        /// </summary>
        /// <param name="ComercioId">Identificador del comercio.</param>
        /// <param name="VendedorId">Identificador del vendedor.</param>
        /// <returns>Total de transacciones de hoy y fecha de última consulta.</returns>
        Task<ObtenerTotalTransaccionesDiariasVendedorResponse> ObtenerTotalTransaccionesDiariasVendedor(Guid ComercioId, Guid VendedorId);

        /// <summary>
        /// Obtiene el detalle completo de una consignación de un comercio con información paginada de transacciones.
        /// </summary>
        /// <param name="comercioId">Identificador del comercio propietario de la consignación.</param>
        /// <param name="consignacionId">Identificador de la consignación a consultar.</param>
        /// <param name="offset">Desplazamiento desde el inicio de la lista de transacciones.</param>
        /// <param name="estadoFinanciero">Estado para delimitar las transacciones del resultado.</param>
        /// <param name="limit">Número máximo de transacciones a retornar.</param>
        /// <returns>DTO con los datos completos de la consignación y sus transacciones paginadas.</returns>
        Task<ObtenerConsignacionDetalleDTO> ObtenerConsignacion(Guid comercioId, Guid consignacionId,
            EstadoFinancieroEnum estadoFinanciero, Int32 offset = 0, Int32 limit = 50);

        /// <summary>
        /// Obtiene las transacciones paginadas de un comercio relacionadas a una consignación específica.
        /// </summary>
        /// <param name="consignacionId">Identificador de la consignación.</param>
        /// <param name="comercioId">Identificador del comercio.</param>
        /// <param name="estadoFinanciero">Estado para delimitar las transacciones del resultado.</param>
        /// <param name="offset">Desplazamiento desde el inicio de la lista</param>
        /// <param name="limit">Número máximo de registros a retornar</param>
        /// <returns>DTO con el listado de transacciones y metadatos de paginación</returns>
        Task<InformacionTransaccionesConsignacionDTO> ObtenerTransaccionesComercioPorConsignacionId(Guid consignacionId,
            Guid comercioId, EstadoFinancieroEnum estadoFinanciero, Int32 offset, Int32 limit);

        /// <summary>
        /// Obtiene los comercios que serán incluidos en el estado de cuenta.
        /// </summary>
        /// <param name="productoComercio">Presenta el tipo de producto que utiliza el comercio, tiene dos valores (Credito/Debito).</param>
        /// <param name="fechaConsulta">Esta es la fecha hasta la cual se toman las transacciones que cumple la condición que su FechaRecaudo menor igual a FechaConsulta.</param>
        /// <param name="fechaLimiteTransaccion">Esta es la fecha hasta la cual se toman las transacciones en cuestión de días que cumple la condición que su FechaRecaudo menor igual a FechaConsulta y FechaLimiteTransacción mayor igual a Consignacion del Comercio.</param>
        /// <param name="offset">Desplazamiento desde el inicio de la lista</param>
        /// <param name="limit">Número máximo de registros a retornar</param>
        Task<ObtenerComerciosParaCrearEstadoDeCuentaDTO> ObtenerComerciosParaCrearEstadoCuenta(ProductoComercioEnum productoComercio, DateTimeOffset fechaConsulta, DateTimeOffset fechaLimiteTransaccion, Int32 offset, Int32 limit);


        /// <summary>
        /// Creates the statement for one merchant and product. The cutoff is a DateTime, not the
        /// DateTimeOffset used by ObtenerComerciosParaCrearEstadoCuenta, so its Kind decides how
        /// the instant is read. The result is only a bool.
        /// </summary>
        Task<Boolean> CrearEstadoDeCuentaComercio(Guid ComercioId, ProductoComercioEnum productoComercio, DateTime fechaLimiteTransaccion);
    }
}
