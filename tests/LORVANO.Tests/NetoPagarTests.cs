/*
 * Checks the net amount payable: PEN uses the stored detraction, retention and rounded perception;
 * other currencies recompute from percentage and factor. Credit notes with zeros show the credit
 * total.
 */
using System;
using LORVANO;
using Xunit;

public class NetoPagarTests
{
    [Fact]
    public void EnSolesRestaDetraccionYRetencionYSumaPercepcionRedondeada()
    {
        var cabecera = new FAC_CABECERA { COD_MND = "PEN", MNT_TOT = "1180.00", MNT_TOT_DETRAC = "118.00",
            RETENCION_MONTO = "20.00", MNT_TOT_PERCEPCION = "10.005" };

        // 1180.00 − 118.00 − 20.00 + 10.00 = 1052.00, with the 10.005 perception counted as 10.00.
        Assert.Equal("1052.00", cabecera.MNT_NETO_PAGAR);
    }

    [Theory]
    [InlineData("12.00", "0", null, "880.00")]
    [InlineData("12.00", "62", "0.03", "970.00")]
    [InlineData("0.00", "62", null, "1000.00")]
    public void EnOtraMonedaSeCalculaDeNuevoConPorcentajeOFactor(string percentDetrac, string retencionCodigo, string retencionFactor, string esperado)
    {
        var cabecera = new FAC_CABECERA { COD_MND = "USD", MNT_TOT = "1000.00", MNT_TOT_DETRAC = "999.00",
            PERCENT_DETRAC = percentDetrac, RETENCION_CODIGO = retencionCodigo, RETENCION_BASE = "1000.00", RETENCION_FACTOR = retencionFactor };

        Assert.Equal(esperado, cabecera.MNT_NETO_PAGAR);
    }

    [Fact]
    public void NotaDeCreditoEnCeroMuestraElMontoDelCredito()
    {
        var nota = new FAC_CABECERA { COD_TIP_CPE = "07", COD_MND = "PEN", MNT_TOT_DETRAC = "0.00", MONTO_CRDT_TTAL = "500.00" };
        var factura = new FAC_CABECERA { COD_TIP_CPE = "01", COD_MND = "PEN", MNT_TOT_DETRAC = "0.00", MONTO_CRDT_TTAL = "500.00" };

        // Only type 07 shows the 500.00 credit total, while the invoice with the same fields shows
        // 0.00.
        Assert.Equal("500.00", nota.MNT_NETO_PAGAR);
        Assert.Equal("0.00", factura.MNT_NETO_PAGAR);
    }
}
