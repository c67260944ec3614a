/*
 * Checks the advance payment as parsed and with IGV removed, and that an empty amount reads as
 * zero while the amount without IGV throws FormatException.
 */
using System;
using LORVANO;
using Xunit;

public class AnticipoTests
{
    [Fact]
    public void MontoDelAnticipoConYSinIgv()
    {
        var anticipo = new FAC_ANTICIPO { MONTO_ANTICIPO = "118.00" };

        // 118.00 with IGV removed is expected to be 100.00, and the plain amount keeps its two
        // decimals.
        Assert.Equal(100.00m, anticipo.MONTO_SIN_IGV_dec);
        Assert.Equal(118.00m, anticipo.MONTO_ANTICIPO_dec);
    }

    [Fact]
    public void MontoVacioEsCeroPeroSinIgvLanzaFormatException()
    {
        var anticipo = new FAC_ANTICIPO { MONTO_ANTICIPO = "" };

        Assert.Equal(0m, anticipo.MONTO_ANTICIPO_dec);
        Assert.Throws<FormatException>(() => anticipo.MONTO_SIN_IGV_dec);
    }
}
