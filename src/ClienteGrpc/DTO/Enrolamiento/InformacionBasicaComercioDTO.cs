/*
 * Holds a merchant's legal name, address, tax number and trade name as plain settable strings,
 * with no validation.
 */
namespace Valvidor.Comercios.ClienteGrpc.DTO.Enrolamiento;

public class InformacionBasicaComercioDTO
{
    public string RazonSocial { get; set; }
    public string Direccion { get; set; }
    public string RUC { get; set; }
    public string NombreComercial { get; set; }
}
