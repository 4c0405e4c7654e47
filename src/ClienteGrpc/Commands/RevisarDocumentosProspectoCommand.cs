/*
 * Carries a reviewer's decision and comments on one document type of a prospect; the document type
 * and the decision are plain strings.
 */
using Valvidor.Comercios.ClienteGrpc.Enums; 

namespace Valvidor.Comercios.ClienteGrpc.Commands;

public class RevisarDocumentosProspectoCommand
{
    public Guid ProspectoComercioId { get; set; }
    public string TipoDocumento { get; set; }
    public string Decision { get; set; }
    public string ComentariosDecision { get; set; }
    public string UsuarioValvidor { get; set; }
}
