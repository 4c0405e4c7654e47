/*
 * Holds five optional string values for one record; each property starts as null and is never
 * validated.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento
{
    public class RepresentanteLegalDTO
    {
        public string? Nombre { get; set; }
        public string? Apellido { get; set; }
        public string? NumeroCelular { get; set; }
        public string? CorreoElectronico { get; set; }
        public string? Ruc { get; set; }
    }
}
