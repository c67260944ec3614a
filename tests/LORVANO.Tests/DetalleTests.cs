/*
 * Checks per-line values derived from text fields: IGV on free items by affectation code, discount
 * percentage and base, the cleaned description and rounded quantities.
 */
using LORVANO;
using Xunit;

public class DetalleTests
{
    /// <summary>
    /// On a 250.00 value, code 17 gives 10.00 (4%), codes 11 and 19 give 45.00 (18%), and codes 10
    /// and 20 give nothing.
    /// </summary>
    [Theory]
    [InlineData("17", "10.00")]
    [InlineData("11", "45.00")]
    [InlineData("19", "45.00")]
    [InlineData("10", "0.00")]
    [InlineData("20", "0.00")]
    public void IgvDeGratuitasSegunTipoDeAfectacion(string tipoAfectacion, string esperado)
    {
        var linea = new FAC_DET_CABECERA { COD_TIP_AFECT_IGV_ITEM = tipoAfectacion, VAL_VTA_ITEM = "250.00" };

        Assert.Equal(esperado, linea.VAL_CALCULO_IGV_GRATUITAS);
    }

    [Fact]
    public void DescuentoBaseDescripcionYRedondeosDeLaLinea()
    {
        var linea = new FAC_DET_CABECERA { MNT_DSCTO_ITEM = "5", VAL_UNIT_ITEM2 = "50", CANT_UNID_ITEM = "2.345",
            VAL_UNIT_ITEM = "12.345", PRC_VTA_UNIT_ITEM = "2.355", TXT_DESC_ITEM = "Caja #5\nazul <x>" };

        // 5 ÷ (50 × 2.345) = 0.042644 becomes 0.04264. The base 12.345 × 2.345 = 28.949 becomes
        // 28.95.
        Assert.Equal("0.04264", linea.VAL_PORCENTAJE_DSC);
        Assert.Equal("28.95", linea.VAL_MONTO_BASE_DESC_ITEM);
        // '#', the newline, '<' and '>' each become a single space.
        Assert.Equal("Caja  5 azul  x ", linea.TXT_DESC_ITEM_SIN_FORMATO);
        // The results follow round-half-to-even: 2.345 → 2.34, 12.345 → 12.34, 2.355 → 2.36.
        Assert.Equal(2.34m, linea.CANT_UNID_ITEM_anti);
        Assert.Equal(2.36m, linea.PRC_VTA_UNIT_ITEM_anti);
        Assert.Equal(12.34m, linea.VAL_UNIT_ITEM_anti);
    }

    [Fact]
    public void SinValorUnitarioElPorcentajeDeDescuentoEsCero()
    {
        var linea = new FAC_DET_CABECERA { MNT_DSCTO_ITEM = "5", CANT_UNID_ITEM = "2" };

        // Without a unit value the result is "0.000" with three decimals, not five.
        Assert.Equal("0.000", linea.VAL_PORCENTAJE_DSC);
    }
}
