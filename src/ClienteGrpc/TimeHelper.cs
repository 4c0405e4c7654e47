/*
 * Parses a date string, converts it to UTC, then converts it into the time zone whose ID was given
 * at construction; blank or unparseable input yields the fallback.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc
{
    public sealed class TimeHelper : ITimeHelper
    {
        private string _timeZoneId;

        public TimeHelper(string timeZoneId)
        {
            _timeZoneId = timeZoneId;
        }


        public DateTime ParseToTimeZone(string fecha, DateTime? fallback = null)
        {
            // Without a fallback, blank or unparseable input returns DateTime.MinValue.
            if (string.IsNullOrWhiteSpace(fecha))
                return (fallback ?? DateTime.MinValue);

            // Intentar parsear la fecha
            if (!DateTimeOffset.TryParse(fecha, out var fechaOffset))
                return (fallback ?? DateTime.MinValue);

            // Convertir a UTC y luego a la zona horaria
            var dtUtc = fechaOffset.ToUniversalTime().UtcDateTime;
            // The zone is looked up on every call, so an unknown ID throws here rather than at
            // construction.
            var tzi = TimeZoneInfo.FindSystemTimeZoneById(_timeZoneId);

            return TimeZoneInfo.ConvertTimeFromUtc(dtUtc, tzi);
        }
    }
}
