/*
 * Contract for converting a date string into a target time zone, with an optional fallback.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc
{
    public interface ITimeHelper
    {
        DateTime ParseToTimeZone(string fecha, DateTime? fallback = null);
    }
}
