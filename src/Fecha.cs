/*
 * Turns a DateTime into whole seconds since the Unix epoch, returned as text.
 */
namespace Miscelanea
{
    using System;
    public class Fecha
    {
        public static string FechaUNIX(DateTime fecha)
        {
            // Rebuilding the value drops milliseconds and keeps its Kind.
            var fechaSinMilisegundos = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second, fecha.Kind);
            var unixFecha = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Local and Unspecified values are shifted from local time first; 00:01:30.750 Utc on
            // the epoch day gives "90".
            return (fechaSinMilisegundos.ToUniversalTime() - unixFecha).TotalSeconds.ToString();
        }
    }
}
