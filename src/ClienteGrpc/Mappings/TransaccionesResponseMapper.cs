/*
 * Maps a merchant-credits gRPC response into ObtenerCreditosComercioDTO, keeping the total and
 * turning each transaction into a MonitorTransaccionesDTO with a decimal amount and a date shifted
 * by the injected IDateTimeService.
 */
using Valvidor.Comercios.ClienteGrpc.DTO.Transacciones;
using Valvidor.Comun.Servicios;

namespace Valvidor.Comercios.ClienteGrpc.Mappings;

public class TransaccionesResponseMapper
{
    private readonly IDateTimeService _dateTimeService;

    public TransaccionesResponseMapper(IDateTimeService dateTimeService)
    {
        _dateTimeService = dateTimeService;
    }
    
    /// <summary>
    /// Same parsing as in EstadoDeCuentaResponseMapper: a null or malformed date string makes the
    /// whole mapping throw.
    /// </summary>
    private DateTime ParseAndConvertLocalTime(string fecha)
    {
        // Convierte el string a DateTimeOffset y ajusta la zona horaria
        var fechaConZona = _dateTimeService.ConvertToTimeZone(DateTimeOffset.Parse(fecha));

        // Devuelve la fecha en formato Local
        return DateTime.SpecifyKind(fechaConZona.DateTime, DateTimeKind.Local);
    }

    /// <summary>
    /// When Transacciones is null the result gets an empty list rather than null; otherwise the
    /// rows are copied into a list at once.
    /// </summary>
    public ObtenerCreditosComercioDTO Map<T>(ObtenerCreditosComercioResponse response, IDateTimeService dateTimeService)
        => new()
        {
            Total = response.Total,
            Transacciones = response.Transacciones?.Select(t => new MonitorTransaccionesDTO
            {
                Tipo = t.Tipo,
                Fecha = ParseAndConvertLocalTime(t.Fecha),
                Id = t.Id,
                Monto = (decimal)t.Monto,
                Descripcion = t.Descripcion,
                Usuario = t.Usuario,
                Sucursal = t.Sucursal,
            }).ToList() ?? [],
        };
}
