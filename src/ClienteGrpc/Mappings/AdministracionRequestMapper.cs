/*
 * Converts administration command objects into gRPC request messages through a set of static
 * Map<T> overloads, and converts one response message into a DTO. The compiler picks the overload
 * by the argument's type. Because T appears in no parameter, callers must give the type argument
 * explicitly. Each overload reads only its argument and builds a new object, so no state is shared
 * and the calls can run in any order. Outgoing identifiers are turned into strings with ToString,
 * and the incoming ones are parsed back with Guid.Parse.
 */
using Valvidor.Comercios.ClienteGrpc.Commands;

namespace Valvidor.Comercios.ClienteGrpc.Mappings
{
    public class AdministracionRequestMapper
    {
        /// <summary>
        /// This is the only asynchronous overload, because it has to read the logo content, and the
        /// caller must await it to get the request. Identifiers are always set, while the logo,
        /// description and trade name are added only when they are present.
        /// </summary>
        public static async Task<ActualizarComercioRequest> Map<T>(ActualizarComercioCommand command)
        {
            var request = new ActualizarComercioRequest
            {
                ComercioId = command.ComercioId.ToString(),
                EmpleadoId = command.AdministradorId.ToString(),
            };

            // With no logo, neither LogoFile nor FileExtension is set, so the extension is sent
            // only together with file content.
            if (command.LogoFile != null)
            {
                using (var memoryStream = new MemoryStream())
                {
                    // The whole logo is buffered in the memory stream, and then ToArray and
                    // ByteString.CopyFrom each make another copy, so a large file is held in
                    // memory several times at once.
                    await command.LogoFile.CopyToAsync(memoryStream);

                    // Convertir el archivo a bytes[]
                    var fileData = memoryStream.ToArray();
                    request.LogoFile = Google.Protobuf.ByteString.CopyFrom(fileData);
                    request.FileExtension = command.FileExtension;
                }
            }

            // Null, empty or whitespace-only text such as "   " is skipped, and the message field
            // keeps its default value.
            if (!string.IsNullOrWhiteSpace(command.Descripcion))
            {
                request.Descripcion = command.Descripcion;
            }

            // The trade name follows the same rule as the description, so a blank value is not
            // copied.
            if (!string.IsNullOrWhiteSpace(command.NombreComercial))
            {
                request.NombreComercial = command.NombreComercial;
            }

            return request;
        }

        /// <summary>
        /// Copies the account fields one to one: identifiers become strings, and the alias and the
        /// principal-account flag pass through unchanged.
        /// </summary>
        public static ActualizarCuentaBancariaRequest Map<T>(ActualizarCuentaBancariaCommand command)
        {
            return new ActualizarCuentaBancariaRequest
            {
                ComercioId = command.ComercioId.ToString(),
                CuentaBancariaId = command.CuentaBancariaId.ToString(),
                AliasCuentaBancaria = command.AliasCuentaBancaria,
                EsCuentaPrincipal = command.EsCuentaPrincipal,
                EmpleadoId = command.EmpleadoId.ToString(),
            };
        }

        /// <summary>
        /// The message's EmpleadoId is filled from the command's PersonaId, and the bank entity id
        /// is converted to a string like the other identifiers.
        /// </summary>
        public static CrearCuentaBancariaRequest Map<T>(CrearCuentaBancariaCommand command)
        {
            return new CrearCuentaBancariaRequest()
            {
                ComercioId = command.ComercioId.ToString(),
                EmpleadoId = command.PersonaId.ToString(),
                NombreCuentaBancaria = command.NombreCuentaBancaria,
                NumeroCuentaBancaria = command.NumeroCuentaBancaria,
                EntidadBancariaId = command.EntidadBancariaId.ToString(),
                TipoCuentaBancaria = command.TipoCuentaBancaria,
                FormaPago = command.FormaPago,
                AliasCuentaBancaria = command.AliasCuentaBancaria,
            };
        }

        /// <summary>
        /// The command's AdministradorId is sent as EmpleadoId, and the name and description are
        /// copied as given.
        /// </summary>
        public static ActualizarDispositivoRequest Map<T>(ActualizarDispositivoCommand command)
        {
            return new ActualizarDispositivoRequest()
            {
                DispositivoId = command.DispositivoId.ToString(),
                EmpleadoId = command.AdministradorId.ToString(),
                SucursalId = command.SucursalId.ToString(),
                Nombre = command.Nombre,
                Descripcion = command.Descripcion
            };
        }

        /// <summary>
        /// Copies the device data as given, converting only the administrator and branch
        /// identifiers to strings.
        /// </summary>
        public static CrearDispositivoRequest Map<T>(CrearDispositivoCommand command)
        {
            return new CrearDispositivoRequest()
            {
                AdministradorId = command.AdministradorId.ToString(),
                SucursalId = command.SucursalId.ToString(),
                NombreDispositivo = command.NombreDispositivo,
                Identificador = command.Identificador,
                TipoDispositivo = command.TipoDispositivo,
                Descripcion = command.Descripcion,
            };
        }

        public static ActualizarSucursalRequest Map<T>(ActualizarSucursalCommand command)
        {
            // Each schedule entry becomes a HorarioRequest whose opening and closing times are
            // 24-hour strings, so 9:05 in the evening becomes "21:05" and 7:30 in the morning
            // becomes "07:30". A null Horario makes this null rather than an empty list.
            var horarioRequest = command.Horario?
                .Select(h => new HorarioRequest()
                {
                    DiaDeLaSemana = h.DiaDeLaSemana,
                    HoraApertura = h.HoraApertura.ToString("HH:mm"),
                    HoraCierre = h.HoraCierre.ToString("HH:mm"),
                    TipoHorario = h.TipoHorario
                })
                .ToList();

            // A null payment account or supervisor id is sent as an empty string, so a missing
            // supervisor goes out as "".
            var updateSucursalRequest = new ActualizarSucursalRequest
            {
                SucursalId = command.SucursalId.ToString(),
                ComercioId = command.ComercioId.ToString(),
                AdministradorId = command.AdministradorId.ToString(),
                NombreSucursal = command.NombreSucursal,
                TelefonoSucursal = command.TelefonoSucursal,
                CorreoSucursal = command.CorreoSucursal,
                Linea1 = command.Linea1,
                Linea2 = command.Linea2,
                Provincia = command.Provincia,
                Ciudad = command.Ciudad,
                Pais = command.Pais,
                CodigoZip = command.CodigoZip,
                Latitud = command.Latitud,
                Longitud = command.Longitud,
                DetalleLugar = command.DetalleLugar,
                SucursalIdExterno = command.SucursalIdExterno,
                CuentaPagoId = command.CuentaPagoId?.ToString() ?? string.Empty,
                SupervisorId = command.SupervisorId?.ToString() ?? string.Empty,
            };

            // The converted entries are added to the message's Horario collection only when the
            // command had a schedule; otherwise the collection stays empty.
            if (horarioRequest != null)
            {
                updateSucursalRequest.Horario.Add(horarioRequest);
            }

            return updateSucursalRequest;
        }

        /// <summary>
        /// Builds the same branch fields as the update overload except SucursalId, and repeats the
        /// same schedule conversion.
        /// </summary>
        public static CrearSucursalRequest Map<T>(CrearSucursalCommand command)
        {
            var horarioRequest = command.Horario?
                .Select(h => new HorarioRequest()
                {
                    DiaDeLaSemana = h.DiaDeLaSemana,
                    HoraApertura = h.HoraApertura.ToString("HH:mm"),
                    HoraCierre = h.HoraCierre.ToString("HH:mm"),
                    TipoHorario = h.TipoHorario
                })
                .ToList();

            // The Horario initializer adds the converted entries to the message's existing
            // collection, and a null schedule falls back to an empty list, so nothing is added.
            // Here CuentaPagoId and SupervisorId are converted with a plain ToString call, without
            // the empty-string fallback used in the update overload.
            return new CrearSucursalRequest()
            {
                ComercioId = command.ComercioId.ToString(),
                AdministradorId = command.AdministradorId.ToString(),
                NombreSucursal = command.NombreSucursal,
                TelefonoSucursal = command.TelefonoSucursal,
                CorreoSucursal = command.CorreoSucursal,
                Linea1 = command.Linea1,
                Linea2 = command.Linea2,
                Provincia = command.Provincia,
                Ciudad = command.Ciudad,
                Pais = command.Pais,
                CodigoZip = command.CodigoZip,
                Latitud = command.Latitud,
                Longitud = command.Longitud,
                DetalleLugar = command.DetalleLugar,
                SucursalIdExterno = command.SucursalIdExterno,
                CuentaPagoId = command.CuentaPagoId.ToString(),
                SupervisorId = command.SupervisorId.ToString(),
                Horario = { horarioRequest ?? new List<HorarioRequest>() }
            };
        }

        /// <summary>
        /// Copies the new employee's data field by field; only the administrator and merchant
        /// identifiers are converted to strings.
        /// </summary>
        public static CrearNuevoEmpleadoRequest Map<T>(CrearNuevoEmpleadoCommand command)
        {
            return new CrearNuevoEmpleadoRequest()
            {
                AdministradorId = command.AdministradorId.ToString(),
                ComercioId = command.ComercioId.ToString(),
                Nombres = command.Nombres,
                Apellidos = command.Apellidos,
                NumeroCelular = command.NumeroCelular,
                Identificacion = command.Identificacion,
                Rol = command.Rol,
                TipoIdentificacion = command.TipoIdentificacion,
                IdExterno = command.IdExterno,
                CorreoElectronico = command.CorreoElectronico
            };
        }

        /// <summary>
        /// The Filtros initializer turns each command filter into a Filtro with the same field,
        /// operator, logical operator and value, and keeps their order. The Select runs lazily when
        /// the initializer adds it to the message, so command.Filtros is read at that point. Sort
        /// and paging values pass through unchanged.
        /// </summary>
        public static BuscarEmpleadosRequest Map<T>(BuscarEmpleadosCommand command)
        {
            return new BuscarEmpleadosRequest()
            {
                ComercioId = command.ComercioId.ToString(),
                AdministradorId = command.AdministradorId.ToString(),
                Filtros =
                {
                    command.Filtros.Select(f => new Filtro
                    {
                        Campo = f.Campo,
                        Operador = f.Operador,
                        OperadorLogico = f.OperadorLogico,
                        Valor = f.Valor
                    })
                },
                SortBy = command.SortBy,
                SortOrder = command.SortOrder,
                Limit = command.Limit,
                Offset = command.Offset,
            };
        }

        /// <summary>
        /// Turns the device validation response into a DTO by parsing the merchant, employee,
        /// device and branch ids with Guid.Parse. Any of these that is not in GUID format throws
        /// FormatException, and no DTO is returned.
        /// </summary>
        public static Valvidor.Comercios.ClienteGrpc.DTO.Administracion.DispositivoPuedeRecaudarDTO Map<T>(ValidarDispositivoPuedeRecaudarResponse response)
        {
            return new Valvidor.Comercios.ClienteGrpc.DTO.Administracion.DispositivoPuedeRecaudarDTO
            {
                ComercioId = Guid.Parse(response.ComercioId),
                ComercioIdentificacion = response.ComercioIdentificacion,
                ComercioNombre = response.ComercioNombre,
                ComercioTipoIdentificacion = response.ComercioTipoIdentificacion,
                EmpleadoId = Guid.Parse(response.EmpleadoId),
                EmpleadoNombre = response.EmpleadoNombre,
                EmpleadoNumeroCelular = response.EmpleadoNumeroCelular,
                VendedorIdExterno = response.VendedorIdExterno,
                DispositivoId = Guid.Parse(response.DispositivoId),
                DispositivoNombre = response.DispositivoNombre,
                SucursalId = Guid.Parse(response.SucursalId),
                SucursalNombre = response.SucursalNombre,
                SucursalIdExterno = response.SucursalIdExterno,
            };
        }

        /// <summary>
        /// Uses the same filter, sort and paging conversion as the employee search, but carries no
        /// merchant or administrator id.
        /// </summary>
        public static BuscarComerciosRequest Map<T>(BuscarComerciosCommand command)
        {
            return new BuscarComerciosRequest()
            {
                Filtros =
                {
                    command.Filtros.Select(f => new Filtro
                    {
                        Campo = f.Campo,
                        Operador = f.Operador,
                        OperadorLogico = f.OperadorLogico,
                        Valor = f.Valor
                    })
                },
                SortBy = command.SortBy,
                SortOrder = command.SortOrder,
                Limit = command.Limit,
                Offset = command.Offset,
            };
        }

        /// <summary>
        /// Each nullable limit is sent as 0 when it is absent and is otherwise cast to double, so a
        /// missing MaximoMora and an explicit 0 give the same message. For example, a VentaMaxima
        /// of 1500.75 is sent as 1500.75 and a null one as 0.
        /// MaximoPeriodosMoraRecuperacionRecaudos is passed without a cast.
        /// </summary>
        public static ActualizarParametrosRiesgosRequest Map<T>(ActualizarParametrosRiesgosCommand command)
        {
            return new ActualizarParametrosRiesgosRequest()
            {
                ComercioId = command.ComercioId.ToString(),
                MaximoPeriodosMoraRecuperacionRecaudos = command.MaximoPeriodosMoraRecuperacionRecaudos != null ? command.MaximoPeriodosMoraRecuperacionRecaudos.Value : 0,
                MaximoPorcentajeIcv90 = command.MaximoPorcentajeICV90 != null ? (double)command.MaximoPorcentajeICV90.Value : 0,
                MaximoPorcentajeFraudes = command.MaximoPorcentajeFraudes != null ? (double)command.MaximoPorcentajeFraudes.Value : 0,
                MaximoMora = command.MaximoMora != null ? (double)command.MaximoMora.Value : 0,
                MaximoColocado = command.MaximoColocado != null ? (double)command.MaximoColocado.Value : 0,
                VentaMaxima = command.VentaMaxima != null ? (double)command.VentaMaxima.Value : 0,
                UsuarioValvidor = command.UsuarioValvidor,
            };
        }
    }
}
