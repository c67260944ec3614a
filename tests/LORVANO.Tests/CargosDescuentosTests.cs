/*
 * Checks the factors, percentages, IGV codes and sums that a header derives from its text amounts,
 * using one shared set of figures. Individual tests change a single field of that set to reach the
 * zero, non-numeric and empty-base cases.
 */
using System;
using LORVANO;
using Xunit;

public class CargosDescuentosTests
{
    /// <summary>
    /// Optional arguments let the theory vary only the exempt and unaffected totals while every
    /// other figure stays fixed.
    /// </summary>
    static FAC_CABECERA Cabecera(string exoneradas = "0.00", string inafectas = "0.00") => new FAC_CABECERA
    {
        MNT_TOT = "1180.00", MNT_ANTICIPO = "100.00", MNT_TOT_GRAVADAS = "800.00", MNT_OTROS_CARGOS = "100.00",
        MNT_TOT_EXONERADAS = exoneradas, MNT_TOT_INAFECTAS = inafectas, MNT_TOT_DESC_GLOBAL = "20.00",
        PORCENTAJE_DSCTO = "10.00", PORCENTAJE_PERCEPCION = "2"
    };

    [Fact]
    public void FactoresDeLaCabecera()
    {
        var cabecera = Cabecera();

        // Both expected factors equal 100 divided by 1020 (0.098039…) rounded to five places, and
        // the advance and other charges are both 100.00 here.
        Assert.Equal(1020.00m, cabecera.PseudoBase);
        Assert.Equal(0.09804m, cabecera.OC_FACTOR);
        Assert.Equal("0.09804", cabecera.PORCENTAJE_ANTICIPO);
        // The discount "10.00" is expected as 0.10000 with five decimals, and the perception "2"
        // as 0.02 with two.
        Assert.Equal("0.10000", cabecera.PORCENTAJE_DSCTO3);
        Assert.Equal("0.02", cabecera.PORCENTAJE_PERCEPCION_decimal);
        // 144 is 18% of the 800.00 taxed amount, and 944 is 800 plus 144.
        Assert.Equal(144m, cabecera.IGV_GRAVADA_ORIGINAL);
        Assert.Equal(944m, cabecera.MNT_GRAVADAS_ORIGINAL);
        Assert.Equal(1180.00m, cabecera.SUMATORIA_VALOR_VTA_MAS_INPUESTOS);
        Assert.Equal("100.00", cabecera.MNT_ANTICIPO_form);
    }

    /// <summary>
    /// Exempt amounts take precedence when both totals are set, giving 05 rather than 06. With IGV
    /// included, the advance is 118.00 only when neither total is set, which is 100.00 × 1.18.
    /// </summary>
    [Theory]
    [InlineData("0.00", "0.00", "04", "02", "118.00")]
    [InlineData("50.00", "0.00", "05", "03", "100.00")]
    [InlineData("0.00", "50.00", "06", "03", "100.00")]
    [InlineData("50.00", "50.00", "05", "03", "100.00")]
    public void CodigosYAnticipoConIgvSegunExoneradasEInafectas(string exoneradas, string inafectas, string codigoAnticipo, string codigoDescuentos, string anticipoConIgv)
    {
        var cabecera = Cabecera(exoneradas, inafectas);

        Assert.Equal(codigoAnticipo, cabecera.CODIGO_CARGO_DESCUENTO_OTROS_DEDUCCIONES_ANTICIPO);
        Assert.Equal(codigoDescuentos, cabecera.CODIGO_CARGO_DESCUENTO_OTROS_DEDUCCIONES_DSCTOS);
        Assert.Equal(decimal.Parse(anticipoConIgv), cabecera.MNT_ANTICIPO_TOT_CON_IGV_decimal);
    }

    [Fact]
    public void SinGravadasLaSumatoriaDevuelveElDescuentoGlobal()
    {
        var cabecera = Cabecera();
        cabecera.MNT_TOT_GRAVADAS = "0.00";

        // The expected sum rises to 1200.00 from the 1180.00 expected with the full figures.
        Assert.Equal(1200.00m, cabecera.SUMATORIA_VALOR_VTA_MAS_INPUESTOS);
    }

    [Fact]
    public void SinOtrosCargosElFactorEsCero()
    {
        var cabecera = Cabecera();
        cabecera.MNT_OTROS_CARGOS = "0.00";

        Assert.Equal(0m, cabecera.OC_FACTOR);
    }

    [Fact]
    public void PercepcionQueNoEsNumeroDaCero()
    {
        var cabecera = Cabecera();
        cabecera.PORCENTAJE_PERCEPCION = "dos";

        // Non-numeric text gives "0.00" rather than an exception.
        Assert.Equal("0.00", cabecera.PORCENTAJE_PERCEPCION_decimal);
    }

    [Fact]
    public void AnticipoSobreBaseCeroLanzaDivisionPorCero()
    {
        var cabecera = new FAC_CABECERA { MNT_ANTICIPO = "0.00", MNT_OTROS_CARGOS = "0.00" };

        // With advance and other charges at zero and nothing else set, reading the percentage
        // divides by zero.
        Assert.Throws<DivideByZeroException>(() => cabecera.PORCENTAJE_ANTICIPO);
    }
}
