using Valvidor.Comercios.ClienteGrpc.Commands;

namespace Valvidor.Comercios.ClienteGrpc.Mappings
{
    /// <summary>
    /// Maps onboarding commands for prospective merchants to remote-service requests; T is ignored
    /// by every overload.
    /// </summary>
    public static class EnrolamientoRequestMapper
    {
        /// <summary>
        /// The prospect id is passed through as given, with no parsing or validation.
        /// </summary>
        public static ObtenerProspectoRequest Map<T>(string _id)
        {
            var request = new ObtenerProspectoRequest
            {
                ProspectoComercioId = _id
            };

            return request;
        }

        public static NuevoProspectoRequest Map<T>(NuevoProspectoCommand command)
        {
            var nuevoProspectoRequest = new NuevoProspectoRequest()
            {
                Nombres = command.Nombres,
                Apellidos = command.Apellidos,
                CorreoElectronico = command.CorreoElectronico,
                NumeroCelular = command.NumeroCelular,
            };

            return nuevoProspectoRequest;
        }

        public static AgregarRepresentanteLegalRequest Map<T>(AgregarRepresentanteLegalCommand command)
        {
            var request = new AgregarRepresentanteLegalRequest()
            {
                ProspectoComercioId = command.ProspectoComercioId.ToString(),
                TipoIdentificacion = command.TipoIdentificacion,
                Identificacion = command.Identificacion,
                Nombres = command.Nombres,
                Apellidos = command.Apellidos,
                CorreoElectronico = command.CorreoElectronico,
                NumeroCelular = command.NumeroCelular,
                SoyRepresentanteLegal = command.SoyRepresentanteLegal
            };

            return request;
        }

        public static RevisarDocumentosProspectoRequest Map<T>(RevisarDocumentosProspectoCommand command)
        {
            var request = new RevisarDocumentosProspectoRequest()
            {
                ProspectoComercioId = command.ProspectoComercioId.ToString(),
                TipoDocumento = command.TipoDocumento,
                Decision = command.Decision,
                ComentariosDecision = command.ComentariosDecision,
                UsuarioValvidor = command.UsuarioValvidor,
            };

            return request;
        }

        public static ObtenerProspectosFiltrosRequest Map<T>(ObtenerProspectosFiltroCommand command)
        {
            var request = new ObtenerProspectosFiltrosRequest()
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
                IncluirArchivados = command.IncluirArchivados,
            };

            return request;
        }
    }
}
