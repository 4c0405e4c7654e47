/*
 * Carries a person's name, phone, email and tax number as strings; ProspectoARevisarDTO uses this
 * type for both of its representatives.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public class InformacionRepresentanteDTO
{
    public string Nombre { get; set; }
    public string Apellido { get; set; }
    public string NumeroCelular { get; set; }
    public string CorreoElectronico { get; set; }
    public string Ruc { get; set; }
}
