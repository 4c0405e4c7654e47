using Valvidor.Comercios.ClienteGrpc.Commands;
using Valvidor.Comercios.ClienteGrpc.DTO.Administracion;

namespace Valvidor.Comercios.ClienteGrpc.Wrapper
{
	/// <summary>
	/// Wrapper para la comunicación con el microservicio de administración de comercios mediante gRPC.
	/// Proporciona métodos para gestionar comercios, sucursales, dispositivos, empleados y operaciones relacionadas.
	/// </summary>
	public interface IAdministracionClienteWrapper
	{
		/// <summary>
		/// Obtiene la lista de entidades recaudadoras disponibles.
		/// </summary>
		/// <returns>Lista de entidades recaudadoras.</returns>
		Task<List<EntidadesRecaudadoraDTO>> ObtenerEntidadesRecaudadoras();

		/// <summary>
		/// Actualiza la información de un comercio existente.
		/// </summary>
		/// <param name="command">Comando con los datos a actualizar.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarComercioResponse> ActualizarComercio(ActualizarComercioCommand command);

		/// <summary>
		/// Actualiza los datos de una cuenta bancaria.
		/// </summary>
		/// <param name="command">Comando con los datos a actualizar.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarCuentaBancariaResponse> ActualizarCuentaBancaria(ActualizarCuentaBancariaCommand command);

		/// <summary>
		/// Actualiza la información de un dispositivo.
		/// </summary>
		/// <param name="command">Comando con los datos a actualizar.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarDispositivoResponse> ActualizarDispositivo(ActualizarDispositivoCommand command);

		/// <summary>
		/// Actualiza el rol asignado a un empleado.
		/// </summary>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="NombreRol">Nombre del nuevo rol.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarRolEmpleadoResponse> ActualizarRolEmpleado(Guid EmpleadoId, Guid AdministradorId, Guid ComercioId, string NombreRol);

		/// <summary>
		/// Actualiza la información de una sucursal.
		/// </summary>
		/// <param name="command">Comando con los datos a actualizar.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarSucursalResponse> ActualizarSucursal(ActualizarSucursalCommand command);

		/// <summary>
		/// Crea una nueva cuenta bancaria para un comercio.
		/// </summary>
		/// <param name="command">Comando con los datos de la cuenta a crear.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<CrearCuentaBancariaResponse> CrearCuentaBancaria(CrearCuentaBancariaCommand command);

		/// <summary>
		/// Crea un nuevo dispositivo para un comercio.
		/// </summary>
		/// <param name="command">Comando con los datos del dispositivo a crear.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<CrearDispositivoResponse> CrearDispositivo(CrearDispositivoCommand command);

		/// <summary>
		/// Crea un dispositivo desde el administrador.
		/// </summary>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <param name="NombreAdministrador">Nombre del administrador.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<CrearDispositivoDesdeAdministradorResponse> CrearDispositivoDesdeAdministrador(Guid EmpleadoId, Guid SucursalId, string NombreAdministrador);

		/// <summary>
		/// Crea un nuevo empleado para un comercio.
		/// </summary>
		/// <param name="command">Comando con los datos del empleado a crear.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<CrearNuevoEmpleadoResponse> CrearNuevoEmpleado(CrearNuevoEmpleadoCommand command);

		/// <summary>
		/// Crea una nueva sucursal para un comercio.
		/// </summary>
		/// <param name="command">Comando con los datos de la sucursal a crear.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<CrearSucursalResponse> CrearSucursal(CrearSucursalCommand command);

		/// <summary>
		/// Desactiva un dispositivo.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<DesactivarDispositivoResponse> DesactivarDispositivo(Guid AdministradorId, Guid DispositivoId);

		/// <summary>
		/// Desactiva una sucursal.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<DesactivarSucursalResponse> DesactivarSucursal(Guid AdministradorId, Guid SucursalId);

		/// <summary>
		/// Desvincula un empleado de un comercio.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<DesvincularEmpleadoResponse> DesvincularEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId);

		/// <summary>
		/// Elimina una cuenta bancaria.
		/// </summary>
		/// <param name="CuentaBancariaId">Identificador de la cuenta bancaria.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<EliminarCuentaBancariaResponse> EliminarCuentaBancaria(Guid CuentaBancariaId, Guid ComercioId, Guid AdministradorId);

		/// <summary>
		/// Elimina un dispositivo.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<EliminarDispositivoResponse> EliminarDispositivo(Guid AdministradorId, Guid DispositivoId);

		/// <summary>
		/// Elimina una sucursal.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<EliminarSucursalResponse> EliminarSucursal(Guid AdministradorId, Guid SucursalId);

		/// <summary>
		/// Obtiene la información de un comercio por su identificador.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con la información del comercio.</returns>
		Task<ObtenerComercioResponse> ObtenerComercio(Guid ComercioId);

		/// <summary>
		/// Obtiene una cuenta bancaria por su identificador.
		/// </summary>
		/// <param name="CuentaBancariaId">Identificador de la cuenta bancaria.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <returns>Respuesta con la información de la cuenta bancaria.</returns>
		Task<ObtenerCuentaBancariaResponse> ObtenerCuentaBancariaPorId(Guid CuentaBancariaId, Guid ComercioId, Guid AdministradorId);

		/// <summary>
		/// Obtiene todas las cuentas bancarias de un comercio.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <returns>Lista de cuentas bancarias.</returns>
		Task<List<ObtenerCuentaBancariaResponse>> ObtenerCuentasBancarias(Guid ComercioId, Guid AdministradorId);

		/// <summary>
		/// Obtiene la información de un dispositivo por su identificador.
		/// </summary>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <returns>Respuesta con la información del dispositivo.</returns>
		Task<ObtenerDispositivoPorIdResponse> ObtenerDispositivoPorId(Guid DispositivoId, Guid AdministradorId);

		/// <summary>
		/// Obtiene la información de un dispositivo (detalle) por su identificador.
		/// </summary>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <returns>Respuesta con la información del dispositivo.</returns>
		Task<ObtenerDispositivoResponse> ObtenerDispositivo(Guid DispositivoId);

		/// <summary>
		/// Obtiene todos los dispositivos de un comercio con paginación.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de dispositivos.</returns>
		Task<ObtenerDispositivosResponse> ObtenerDispositivos(Guid ComercioId, Guid AdministradorId, int Limit, int Offset);

		/// <summary>
		/// Obtiene todos los dispositivos de un comercio sin validar permisos de administrador.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de dispositivos.</returns>
		Task<ObtenerDispositivosResponse> ObtenerDispositivosComercio(Guid ComercioId, int Limit, int Offset);

		/// <summary>
		/// Obtiene los dispositivos de una sucursal específica del comercio.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de dispositivos de la sucursal.</returns>
		Task<ObtenerDispositivosResponse> ObtenerDispositivosPorSucursal(Guid ComercioId, Guid AdministradorId, Guid SucursalId, int Limit, int Offset);

		/// <summary>
		/// Obtiene todos los empleados de un comercio con paginación.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de empleados.</returns>
		Task<ObtenerEmpleadosResponse> ObtenerEmpleados(Guid ComercioId, Guid AdministradorId, int Limit, int Offset);

		/// <summary>
		/// Obtiene todos los empleados de un comercio sin validar permisos de administrador.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de empleados.</returns>
		Task<ObtenerEmpleadosResponse> ObtenerEmpleadosComercio(Guid ComercioId, int Limit, int Offset);

		/// <summary>
		/// Obtiene la información de un empleado válido para crear referidos.
		/// </summary>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con la información del empleado.</returns>
		Task<ObtenerEmpleadoValidoParaCrearReferidoResponse> ObtenerEmpleadoValidoParaCrearReferidos(Guid EmpleadoId, Guid ComercioId);

		/// <summary>
		/// Obtiene los permisos asignados a un empleado.
		/// </summary>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con los permisos del empleado.</returns>
		Task<ObtenerPermisosEmpleadoResponse> ObtenerPermisosEmpleado(Guid EmpleadoId, Guid ComercioId);

		/// <summary>
		/// Obtiene la información de una sucursal por su identificador.
		/// </summary>
		/// <param name="sucursal">Identificador de la sucursal.</param>
		/// <returns>Respuesta con la información de la sucursal.</returns>
		Task<ObtenerSucursalResponse> ObtenerSucursal(Guid sucursal);

		/// <summary>
		/// Obtiene todas las sucursales de un comercio con paginación.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de sucursales.</returns>
		Task<ObtenerSucursalesResponse> ObtenerSucursales(Guid ComercioId, Guid AdministradorId, int Limit, int Offset);

		/// <summary>
		/// Obtiene todas las sucursales de un comercio sin validar permisos de administrador.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="Limit">Límite de resultados por página.</param>
		/// <param name="Offset">Desplazamiento de resultados.</param>
		/// <returns>Respuesta con la lista de sucursales.</returns>
		Task<ObtenerSucursalesResponse> ObtenerSucursalesComercio(Guid ComercioId, int Limit, int Offset);

		/// <summary>
		/// Reactiva un dispositivo previamente desactivado.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ReactivarDispositivoResponse> ReactivarDispositivo(Guid AdministradorId, Guid DispositivoId);

		/// <summary>
		/// Reactiva un empleado previamente suspendido.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ReactivarEmpleadoResponse> ReactivarEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId);

		/// <summary>
		/// Reactiva una sucursal previamente desactivada.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ReactivarSucursalResponse> ReactivarSucursal(Guid AdministradorId, Guid SucursalId);

		/// <summary>
		/// Solicita un código de validación para un dispositivo.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<SolicitarCodigoValidacionDispositivoResponse> SolicitarCodigoValidacionDispositivo(Guid AdministradorId, Guid DispositivoId);

		/// <summary>
		/// Suspende un empleado temporalmente.
		/// </summary>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="EmpleadoId">Identificador del empleado.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<SuspenderEmpleadoResponse> SuspenderEmpleado(Guid AdministradorId, Guid EmpleadoId, Guid ComercioId);

		/// <summary>
		/// Valida un dispositivo.
		/// </summary>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ValidarDispositivoResponse> ValidarDispositivo(Guid DispositivoId, Guid ComercioId, Guid AdministradorId);

		/// <summary>
		/// Vincula un dispositivo a una sucursal específica.
		/// </summary>
		/// <param name="DispositivoId">Identificador del dispositivo.</param>
		/// <param name="AdministradorId">Identificador del administrador.</param>
		/// <param name="SucursalId">Identificador de la sucursal.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<VincularDispositivoSucursalResponse> VincularDispositivoSucursal(Guid DispositivoId, Guid AdministradorId, Guid SucursalId);

		/// <summary>
		/// Busca empleados filtrando por nombre o apellido.
		/// </summary>
		/// <param name="command">Comando con los datos de búsqueda.</param>
		/// <returns>Respuesta con la lista de empleados.</returns>
		Task<BuscarEmpleadosResponse> BuscarEmpleados(BuscarEmpleadosCommand command);

		/// <summary>
		/// Obtiene la configuración por defecto del comercio.
		/// Esta configuración se utiliza cuando no se proporciona una configuración específica.
		/// </summary>
		/// <returns>Respuesta con los parámetros de configuración por defecto.</returns>
		Task<ObtenerComercioConfiguracionDefectoResponse> ObtenerComercioConfiguracionDefecto();


		/// <summary>
		/// Checks whether a device and employee pair may collect payments. The verdict comes back
		/// as a DTO rather than an exception, so callers must read the result before going on with
		/// a collection.
		/// </summary>
		Task<DispositivoPuedeRecaudarDTO> ValidarDispositivoPuedeRecaudar(Guid dispositivoId, Guid empleadoId);

		/// <summary>
		/// Obtiene un dispositivo activo asociado a un comercio.
		/// </summary>
		Task<ObtenerDispositivoPorComercioResponse> ObtenerDispositivoPorComercio(Guid ComercioId);

		/// <summary>
		/// Obtiene un empleado activo asociado a un comercio.
		/// </summary>
		Task<ObtenerEmpleadoParaRecaudoResponse> ObtenerEmpleadoParaRecaudo(Guid ComercioId);

		/// <summary>
		/// Obtiene la lista de nombres de roles válidos para empleados.
		/// </summary>
		/// <returns>Respuesta con la lista de nombres de roles.</returns>
		Task<ObtenerRolesDeEmpleadoResponse> ObtenerRolesDeEmpleado();

		/// <summary>
		/// Obtiene los parámetros de riesgos de transacción asociados a un comercio.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con los parámetros de riesgos de transacción del comercio.</returns>
		Task<ObtenerParametrosRiesgosResponse> ObtenerParametrosRiesgos(Guid ComercioId);

		/// <summary>
		/// Busca comercios filtrando por razón social, nombre comercial, slug o username.
		/// </summary>
		/// <param name="command">Comando con los datos de búsqueda.</param>
		/// <returns>Respuesta con la lista de comercios.</returns>
		Task<BuscarComerciosResponse> BuscarComerciosFiltro(BuscarComerciosCommand command);

		/// <summary>
		/// Actualiza los parámetros de riesgos de transacción para un comercio.
		/// </summary>
		/// <param name="command">Comando con los datos a actualizar.</param>
		/// <returns>Respuesta de la operación.</returns>
		Task<ActualizarParametrosRiesgosResponse> ActualizarParametrosRiesgos(ActualizarParametrosRiesgosCommand command);

		/// <summary>
		/// Obtiene el representante legal de la entidad.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con los datos del representante.</returns>
		Task<ObtenerRepresentanteResponse> ObtenerRepresentanteLegal(Guid ComercioId);

		/// <summary>
		/// Obtiene el representante de comercio de la entidad.
		/// </summary>
		/// <param name="ComercioId">Identificador del comercio.</param>
		/// <returns>Respuesta con los datos del representante.</returns>
		Task<ObtenerRepresentanteResponse> ObtenerRepresentanteComercio(Guid ComercioId);


		/// <summary>
		/// Lists the credit types configured for a merchant. The identifier is the same merchant
		/// Guid used by ActualizarTipoCredito.
		/// </summary>
		Task<List<TipoCreditoDTO>> ObtenerTiposCredito(Guid comercioId);

		/// <summary>
		/// Updates a merchant's credit type. The only result is a bool, so a false value carries no
		/// reason, and callers wanting details must query ObtenerTiposCredito afterwards.
		/// </summary>
		Task<bool> ActualizarTipoCredito(ActualizarTipoCreditoComercioCommand command);

		/// <summary>
		/// Updates how a merchant is settled. Like ActualizarTipoCredito, it reports only success
		/// or failure as a bool.
		/// </summary>
		Task<bool> ActualizarTipoConsignacion(ActualizarTipoConsignacionCommand command);

		/// <summary>
		/// Reads the settlement type set through ActualizarTipoConsignacion for the given merchant.
		/// </summary>
		Task<ObtenerTipoConsignacionResponse> ObtenerTipoConsignacion(Guid ComercioId);

		/// <summary>
		/// Obtiene los comercios visibles en el directorio con paginación y filtros opcionales.
		/// </summary>
		/// <param name="offset">Desplazamiento desde el inicio de la lista.</param>
		/// <param name="limit">Número máximo de registros a retornar.</param>
		/// <param name="filtroNombre">Texto para filtrar por nombre comercial del comercio (opcional).</param>
		/// <param name="categoriasIds">Lista de identificadores de categorías para filtrar (opcional).</param>
		/// <param name="soloConPromocion">Indica si el directorio debe proyectarse desde promociones.</param>
		/// <param name="detallePaginacion">Indica si se deben contar registros para metadatos de paginación.</param>
		/// <returns>Respuesta con la lista de comercios y metadatos de paginación.</returns>
		Task<ObtenerComerciosDirectorioResponse> ObtenerComerciosDirectorio(int offset, int limit, string filtroNombre,
			IEnumerable<int> categoriasIds, bool soloConPromocion, bool detallePaginacion);

		/// <summary>
		/// Obtiene el detalle de un comercio visible en el directorio.
		/// </summary>
		/// <param name="id">Identificador del comercio.</param>
		/// <returns>Respuesta con el detalle del comercio del directorio.</returns>
		Task<ObtenerComercioDirectorioDetalleResponse> ObtenerComercioDirectorioDetalle(int id);
	}
}
