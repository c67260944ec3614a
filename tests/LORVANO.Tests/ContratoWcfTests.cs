/*
 * Round-trips the WCF header through DataContractSerializer in memory. It checks stored fields,
 * the PDF bytes and the derived names and codes, both in the written XML and after reading it
 * back. A second test writes a header with no dates or summary correlative.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using LORVANO;
using Xunit;

public class ContratoWcfTests
{
    [Fact]
    public void LaCabeceraSeEscribeYSeLeeConDataContractSerializer()
    {
        var cabecera = new FAC_CABECERA_WCF { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "01", TXT_SERIE = "F001", TXT_CORRELATIVO = "123",
            MNT_TOT = "1180.00", FEC_GENER_BAJA = "2024-01-05", TXT_CORRELATIVO_BAJA = "1", FEC_GENE_DOC_SUNAT = "2024-01-06",
            TXT_CORRELATIVO_RESUMEN = "2", DOC_TRIB_PDF = new byte[] { 37, 80, 68, 70 } };
        var serializador = new DataContractSerializer(typeof(FAC_CABECERA_WCF));
        var flujo = new MemoryStream();

        serializador.WriteObject(flujo, cabecera);
        // The stream must be rewound after writing, or ReadObject would start at the end and find
        // no data.
        flujo.Position = 0;
        var leida = (FAC_CABECERA_WCF)serializador.ReadObject(flujo);

        // NOMBRE_ARCHIVO is computed, yet it appears as its own element in the XML.
        Assert.Contains("<NOMBRE_ARCHIVO>20123456789-01-F001-123</NOMBRE_ARCHIVO>", Encoding.UTF8.GetString(flujo.ToArray()));
        Assert.Equal("1180.00", leida.MNT_TOT);
        Assert.Equal("2024-01-06", leida.FEC_GENE_DOC_SUNAT);
        Assert.Equal(new byte[] { 37, 80, 68, 70 }, leida.DOC_TRIB_PDF);
        // The derived values are rebuilt on the deserialized copy from the fields that came back.
        Assert.Equal("20123456789-01-F001-123", leida.NOMBRE_ARCHIVO);
        Assert.Equal("RA-20240105-1", leida.TXT_COD_COM_BAJA);
    }

    [Fact]
    public void UnaFacturaSinFechaDeResumenTambienSeEscribe()
    {
        var cabecera = new FAC_CABECERA_WCF { NUM_RUC_EMIS = "20123456789", COD_TIP_CPE = "01", TXT_SERIE = "F001", TXT_CORRELATIVO = "123" };
        var flujo = new MemoryStream();

        new DataContractSerializer(typeof(FAC_CABECERA_WCF)).WriteObject(flujo, cabecera);

        // With no date and no summary correlative, writing still succeeds and both parts of the
        // code are left blank.
        Assert.Contains("<TXT_COD_RESUMEN_BOLETA>RC--</TXT_COD_RESUMEN_BOLETA>", Encoding.UTF8.GetString(flujo.ToArray()));
    }
}
