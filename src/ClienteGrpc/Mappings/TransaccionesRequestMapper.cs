/*
 * Builds gRPC request messages from four commands: a QR with a value, a sale request, an API sale
 * request and a QR sale request. Each static Map overload copies fields one to one, turning Guids
 * into text with ToString and decimal amounts and rates into double. A double keeps only about 15
 * to 17 significant digits, so decimals with more precision reach the request rounded.
 */
using Valvidor.Comercios.ClienteGrpc.Commands;

namespace Valvidor.Comercios.ClienteGrpc.Mappings;

public class TransaccionesRequestMapper
{
    /// <summary>
    /// ComercioId goes out as the default hyphenated Guid text; the external branch and seller ids
    /// and the description pass through unchanged.
    /// </summary>
    public static GenerarQrConValorRequest Map<T>(CrearQRConValorCommand command) =>
        new()
        {
            ComercioId = command.ComercioId.ToString(),
            SucursalIdExterno = command.SucursalIdExterno,
            VendedorIdExterno = command.VendedorIdExterno,
            Valor = (double)command.Valor,
            Descripcion = command.Descripcion
        };

    /// <summary>
    /// Sends the internal seller Guid as text alongside the external seller id; unlike the API and
    /// QR variants it carries a device id and no risk-check fields.
    /// </summary>
    public static NuevaSolicitudVentaRequest Map<T>(NuevaSolicitudVentaCommand command) =>
        new()
        {
            DispositivoId = command.DispositivoId.ToString(),
            VendedorId = command.VendedorId.ToString(),
            NumeroCelularComprador = command.NumeroCelularComprador,
            Valor = (double)command.Valor,
            Descripcion = command.Descripcion,
            NombreTipoCredito = command.NombreTipoCredito,
            CompradorNombre = command.CompradorNombre,
            CompradorId = command.CompradorId.ToString(),
            Plazo = command.Plazo,
            TasaInteres = (double)command.TasaInteres,
            TasaMora = (double)command.TasaMora,
            VendedorIdExterno = command.VendedorIdExterno
        };

    /// <summary>
    /// A null risk motive or risk level is sent as an empty string, because protobuf-generated
    /// string setters reject null; external branch, seller and transaction ids travel with the
    /// request.
    /// </summary>
    public static NuevaSolicitudVentaPorApiRequest Map<T>(CrearSolicitudVentaPorApiCommand command) =>
        new()
        {
            ComercioId = command.ComercioId.ToString(),
            NumeroCelularComprador = command.NumeroCelularComprador,
            Valor = (double)command.Valor,
            Descripcion = command.Descripcion,
            NombreTipoCredito = command.NombreTipoCredito,
            ResultadoConsultaRiesgoId = command.ResultadoConsultaRiesgoId.ToString(),
            ResultadoConsultaRiesgoMotivo = command.ResultadoConsultaRiesgoMotivo ?? string.Empty,
            ResultadoConsultaRiesgoNivelRiesgo = command.ResultadoConsultaRiesgoNivelRiesgo ?? string.Empty,
            CompradorNombre = command.CompradorNombre,
            CompradorId = command.CompradorId.ToString(),
            Plazo = command.Plazo,
            TasaInteres = (double)command.TasaInteres,
            TasaMora = (double)command.TasaMora,
            VendedorIdExterno = command.VendedorIdExterno,
            SucursalIdExterno = command.SucursalIdExterno,
            TransaccionIdExterno = command.TransaccionIdExterno
        };

    /// <summary>
    /// Identifies the sale through CodigoQr instead of a merchant, seller or branch id and sends no
    /// credit type name; the risk motive and level get the same null-to-empty handling.
    /// </summary>
    public static NuevaSolicitudVentaPorQrRequest Map<T>(CrearSolicitudVentaPorQrCommand command) =>
        new()
        {
            CodigoQr = command.CodigoQr,
            NumeroCelularComprador = command.NumeroCelularComprador,
            Valor = (double)command.Valor,
            Descripcion = command.Descripcion,
            ResultadoConsultaRiesgoId = command.ResultadoConsultaRiesgoId.ToString(),
            ResultadoConsultaRiesgoMotivo = command.ResultadoConsultaRiesgoMotivo ?? string.Empty,
            ResultadoConsultaRiesgoNivelRiesgo = command.ResultadoConsultaRiesgoNivelRiesgo ?? string.Empty,
            CompradorNombre = command.CompradorNombre,
            CompradorId = command.CompradorId.ToString(),
            Plazo = command.Plazo,
            TasaInteres = (double)command.TasaInteres,
            TasaMora = (double)command.TasaMora
        };
}
