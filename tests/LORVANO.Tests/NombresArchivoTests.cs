/*
 * Checks how each document type builds its file name as RUC-type-series-correlative and its email
 * name and series-correlative pairs as series-correlative. It does this for the main document and
 * for any referenced, advance, voided or related document. It covers invoice, WCF, service,
 * retention, dispatch guide, advance and retention detail types.
 */
using LORVANO;
using Xunit;

public class NombresArchivoTests
{
    [Fact]
    public void NombresYSerieCorrelativoDeCadaDocumento()
    {
        var factura = new FAC_CABECERA { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "01", TXT_SERIE = "F001", TXT_CORRELATIVO = "123",
            TXT_SERIE_REF = "F001", TXT_CORRELATIVO_CPE_REF = "100", TXT_SERIE_ANTICIPO = "F002", TXT_CORRELATIVO_ANTICIPO = "7" };
        // The email name drops the RUC and type, so it matches TXT_SERIE_CORRELATIVO.
        Assert.Equal("20123456789-01-F001-123", factura.NOMBRE_ARCHIVO);
        Assert.Equal("F001-123", factura.NOMBRE_ARCHIVO_CORREO);
        Assert.Equal("F001-123", factura.TXT_SERIE_CORRELATIVO);
        Assert.Equal("F001-100", factura.TXT_SERIE_CORRELATIVO_REF);
        Assert.Equal("F002-7", factura.TXT_SERIE_CORRELATIVO_ANTICIPO);

        var contrato = new FAC_CABECERA_WCF { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "07", TXT_SERIE = "F001", TXT_CORRELATIVO = "9",
            TXT_SERIE_REF = "F001", TXT_CORRELATIVO_CPE_REF = "123" };
        Assert.Equal("20123456789-07-F001-9", contrato.NOMBRE_ARCHIVO);
        Assert.Equal("F001-9", contrato.NOMBRE_ARCHIVO_CORREO);
        Assert.Equal("F001-9", contrato.TXT_SERIE_CORRELATIVO);
        Assert.Equal("F001-123", contrato.TXT_SERIE_CORRELATIVO_REF);

        var servicio = new WS_FAC_CABECERA_INTER_BE { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "03", TXT_SERIE = "B001", TXT_CORRELATIVO = "45",
            TXT_SERIE_REF = "B001", TXT_CORRELATIVO_CPE_REF = "40" };
        Assert.Equal("20123456789-03-B001-45", servicio.NOMBRE_ARCHIVO);
        Assert.Equal("B001-45", servicio.NOMBRE_ARCHIVO_CORREO);
        Assert.Equal("B001-45", servicio.TXT_SERIE_CORRELATIVO);
        Assert.Equal("B001-40", servicio.TXT_SERIE_CORRELATIVO_REF);

        var retencion = new FAC_CABECERA_RET_BE { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "20", TXT_SERIE = "R001", TXT_CORRELATIVO = "3" };
        // The retention type builds the same three names from the issuer RUC and type 20.
        Assert.Equal("20123456789-20-R001-3", retencion.NOMBRE_ARCHIVO);
        Assert.Equal("R001-3", retencion.NOMBRE_ARCHIVO_CORREO);
        Assert.Equal("R001-3", retencion.TXT_SERIE_CORRELATIVO);

        // The dispatch guide takes its RUC from NUM_RUC_REM, not NUM_RUC_EMIS.
        var guia = new FAC_CABECERA_GUIA_REMISION { NUM_RUC_REM = "20123456789", COD_TIP_CPE = "09", TXT_SERIE = "T001", TXT_CORRELATIVO = "25",
            TXT_SERIE_BAJA = "T001", TXT_CORRELATIVO_BAJA = "20" };
        Assert.Equal("20123456789-09-T001-25", guia.NOMBRE_ARCHIVO);
        Assert.Equal("T001-25", guia.TXT_SERIE_CORRELATIVO);
        // The voided pair joins TXT_SERIE_BAJA and TXT_CORRELATIVO_BAJA.
        Assert.Equal("T001-20", guia.TXT_SERIE_CORRELATIVO_BAJA);

        // The advance and the retention detail line expose the pair under their own names, joined
        // with a hyphen.
        Assert.Equal("F002-7", new FAC_ANTICIPO { TXT_SERIE_ANTICIPO = "F002", TXT_CORRELATIVO_ANTICIPO = "7" }.SERIECORRELATIVO);
        Assert.Equal("F001-123", new FAC_DET_CABECERA_RET_BE { TXT_SERIE_REL = "F001", TXT_CORRELATIVO_REL = "123" }.TXT_SERIE_CORRELATIVO_RELAC);
    }
}
