/*
 * Builds gRPC request messages for the enrolment flow from a plain id string or from command
 * objects, using static Map<T> overloads that the compiler picks by argument type. Callers must
 * give T explicitly because no parameter uses it. Each overload builds a new message from its
 * argument alone, so nothing is shared between calls.
 */
using Valvidor.Comercios.ClienteGrpc.Commands;

namespace Valvidor.Comercios.ClienteGrpc.Mappings
{
    public static class EnrolamientoRequestMapper
    {
        /// <summary>
        /// The id string is placed in the message as given, without any parsing or validation.
        /// </summary>
        public static ObtenerProspectoRequest Map<T>(string _id)
        {
            return new ObtenerProspectoRequest
            {
                ProspectoComercioId = _id
            };
        }

        /// <summary>
        /// Copies only the four contact fields, and no identifier is involved.
        /// </summary>
        public static NuevoProspectoRequest Map<T>(NuevoProspectoCommand command)
        {
            return new NuevoProspectoRequest()
            {
                Nombres = command.Nombres,
                Apellidos = command.Apellidos,
                CorreoElectronico = command.CorreoElectronico,
                NumeroCelular = command.NumeroCelular,
            };
        }

        /// <summary>
        /// The prospect id is converted to a string, while the identification data and the legal
        /// representative flag pass through unchanged.
        /// </summary>
        public static AgregarRepresentanteLegalRequest Map<T>(AgregarRepresentanteLegalCommand command)
        {
            return new AgregarRepresentanteLegalRequest()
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
        }

        /// <summary>
        /// Carries the review decision and its comments for one document type, together with the
        /// reviewing user.
        /// </summary>
        public static RevisarDocumentosProspectoRequest Map<T>(RevisarDocumentosProspectoCommand command)
        {
            return new RevisarDocumentosProspectoRequest()
            {
                ProspectoComercioId = command.ProspectoComercioId.ToString(),
                TipoDocumento = command.TipoDocumento,
                Decision = command.Decision,
                ComentariosDecision = command.ComentariosDecision,
                UsuarioValvidor = command.UsuarioValvidor,
            };
        }

        /// <summary>
        /// Filters are turned into Filtro messages in their original order, as in the
        /// administration searches, and IncluirArchivados is sent alongside the sort and paging
        /// values.
        /// </summary>
        public static ObtenerProspectosFiltrosRequest Map<T>(ObtenerProspectosFiltroCommand command)
        {
            return new ObtenerProspectosFiltrosRequest()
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
        }
    }
}
