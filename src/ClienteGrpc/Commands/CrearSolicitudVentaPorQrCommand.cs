/*
 * Settable data for a sale request started from a QR code, holding the buyer, risk-check result
 * and credit terms.
 */
using System;

namespace Valvidor.Comercios.ClienteGrpc.Commands
{
    public class CrearSolicitudVentaPorQrCommand
    {
        /// <summary>
        /// Only these nullable-annotated strings are meant to be optional.
        /// </summary>
        public string? CodigoQr { get; set; }

        /// <summary>
        /// The default! initializer only silences nullable warnings; the value is still null until
        /// assigned.
        /// </summary>
        public string NumeroCelularComprador { get; set; } = default!;

        public decimal Valor { get; set; }
        public string? Descripcion { get; set; }

        public Guid ResultadoConsultaRiesgoId { get; set; }
        public string ResultadoConsultaRiesgoMotivo { get; set; } = default!;
        public string ResultadoConsultaRiesgoNivelRiesgo { get; set; } = default!;

        public string? CompradorNombre { get; set; }
        public Guid CompradorId { get; set; }
        public int Plazo { get; set; }
        public decimal TasaInteres { get; set; }
        public decimal TasaMora { get; set; }
    }
}
