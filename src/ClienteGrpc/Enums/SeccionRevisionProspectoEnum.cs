/*
 * The two parts of a prospect review: merchant and legal-representative information.
 */
namespace Valvidor.Comercios.ClienteGrpc.Enums;

public enum SeccionRevisionProspectoEnum
{
    InformacionComercio,
    InformacionRepresentanteLegal,
}
