/*
 * Checks the codes built for voided-document notices ("RA-") and daily summaries ("RC-") from a
 * date in yyyyMMdd form and a correlative. It covers three header types and a date that does not
 * parse.
 */
using System;
using LORVANO;
using Xunit;

public class CodigosBajaResumenTests
{
    [Fact]
    public void CodigosDeComunicacionDeBajaYResumenDiario()
    {
        var factura = new FAC_CABECERA { FEC_GENER_BAJA = "2024-01-05", TXT_CORRELATIVO_BAJA = "1",
            FEC_GENE_DOC_SUNAT = "2024-01-06", TXT_CORRELATIVO_RESUMEN = "2" };
        Assert.Equal("RA-20240105-1", factura.TXT_COD_COM_BAJA);
        Assert.Equal("RC-20240106-2", factura.TXT_COD_RESUMEN_BOLETA);

        var contrato = new FAC_CABECERA_WCF { FEC_GENER_BAJA = "2024-03-02", TXT_CORRELATIVO_BAJA = "5",
            FEC_GENE_DOC_SUNAT = "2024-03-04", TXT_CORRELATIVO_RESUMEN = "6" };
        Assert.Equal("RA-20240302-5", contrato.TXT_COD_COM_BAJA);
        Assert.Equal("RC-20240304-6", contrato.TXT_COD_RESUMEN_BOLETA);

        // This type yields "001" as the correlative without one being set. Its summary code uses
        // today's date even though FEC_GENE_DOC_SUNAT is never set, so the expectation is built at
        // run time.
        var servicio = new WS_FAC_CABECERA_INTER_BE { FEC_GENER_BAJA = "2023-05-07", TXT_CORRELATIVO_RESUMEN = "3" };
        Assert.Equal("RA-20230507-001", servicio.TXT_COD_COM_BAJA);
        Assert.Equal("RC-" + DateTime.Today.ToString("yyyyMMdd") + "-3", servicio.TXT_COD_RESUMEN_BOLETA);
    }

    [Fact]
    public void FechaDeBajaQueNoEsFechaLanzaFormatException()
    {
        var factura = new FAC_CABECERA { FEC_GENER_BAJA = "hoy" };

        // The code is built when the property is read, so the exception is thrown there.
        Assert.Throws<FormatException>(() => factura.TXT_COD_COM_BAJA);
    }
}
