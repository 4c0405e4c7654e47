/*
 * Turns a statement-of-account gRPC response into ObtenerEstadoDeCuentaDTO. Balances and amounts
 * become decimals through Convert.ToDecimal, and each date string is parsed, shifted by the
 * injected IDateTimeService and tagged Local. The described values and the transactions with their
 * count are copied item by item into their DTO types.
 */
using Valvidor.Comercios.ClienteGrpc.DTO.EstadoDeCuenta;
using Valvidor.Comun.Servicios;

namespace Valvidor.Comercios.ClienteGrpc.Mappings;

public class EstadoDeCuentaResponseMapper
{
    private readonly IDateTimeService _dateTimeService;

    public EstadoDeCuentaResponseMapper(IDateTimeService dateTimeService)
    {
        _dateTimeService = dateTimeService;
    }

    /// <summary>
    /// DateTimeOffset.Parse throws on a null or malformed string, failing the whole Map call;
    /// .DateTime keeps only the converted wall-clock time, so a value converted to 10:00 -05:00
    /// comes back as 10:00 with the Local kind.
    /// </summary>
    private DateTime ParseAndConvertLocalTime(string fecha)
    {
        // Convierte el string a DateTimeOffset y ajusta la zona horaria
        var fechaConZona = _dateTimeService.ConvertToTimeZone(DateTimeOffset.Parse(fecha));

        // Devuelve la fecha en formato Local
        return DateTime.SpecifyKind(fechaConZona.DateTime, DateTimeKind.Local);
    }
    
    /// <summary>
    /// Valores stays a deferred Select over response.Valores, rebuilt on each enumeration, while
    /// the transactions are materialized with ToList when Map runs.
    /// </summary>
    public ObtenerEstadoDeCuentaDTO Map<T>(
        ObtenerEstadoDeCuentaResponse response,
        IDateTimeService dateTimeService) =>
        new ObtenerEstadoDeCuentaDTO
        {
            NombreComercio = response.NombreComercio,
            Tipo = response.Tipo,
            SaldoAnterior = Convert.ToDecimal(response.SaldoAnterior),
            SaldoActual = Convert.ToDecimal(response.SaldoActual),
            FechaGeneracion = ParseAndConvertLocalTime(response.FechaGeneracion),
            Valores = response.Valores.Select(v => new ObtenerEstadoDeCuentaComercioValoresDTO
            {
                Descripcion = v.Descripcion,
                Valor = Convert.ToDecimal(v.Valor)
            }),
            TransaccionesConTotal = new ObtenerEstadoDeCuentaComercioTransaccionesConTotalDTO
            {
                CantidadTotalTransacciones = response.TransaccionesConTotal.CantidadTotalTransacciones,
                Transacciones = response.TransaccionesConTotal.Transacciones.Select(t => new ObtenerEstadoDeCuentaComercioTransaccionesDTO
                {
                    Tipo = t.Tipo,
                    Fecha = ParseAndConvertLocalTime(t.Fecha),
                    Id = t.Id,
                    Monto = Convert.ToDecimal(t.Monto),
                    Usuario = t.Usuario,
                    Sucursal = t.Sucursal,
                    Descripcion = t.Descripcion
                }).ToList()
            }
        };
}
