// Reemplazo de Valvidor.Comun.Servicios (biblioteca compartida del fabricante, que no se puede obtener):
// solo los miembros que la biblioteca cliente llama, convirtiendo de verdad con TimeZoneInfo.
namespace Valvidor.Comun.Servicios;

/// <summary>
/// Convierte fechas a la zona horaria configurada.
/// </summary>
public interface IDateTimeService
{
    DateTimeOffset ConvertToTimeZone(DateTimeOffset fecha);
}

public class DateTimeService : IDateTimeService
{
    private readonly TimeZoneInfo _zonaHoraria;

    public DateTimeService(string timeZoneId)
    {
        _zonaHoraria = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
    }

    public DateTimeOffset ConvertToTimeZone(DateTimeOffset fecha) => TimeZoneInfo.ConvertTime(fecha, _zonaHoraria);
}
