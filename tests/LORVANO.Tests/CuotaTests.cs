/*
 * Checks the instalment label, its parsed amount and the service instalment date cut to its day
 * part.
 */
using LORVANO;
using Xunit;

public class CuotaTests
{
    [Fact]
    public void EtiquetaMontoYFechaDeLaCuota()
    {
        var cuota = new FAC_CREDITO_CUOTA { NUM_CUOTA = "7", MONTO_CUOTA = "250.50" };
        var cuotaServicio = new WS_FAC_CREDITO_CUOTA_INTER_BE(1, 7, 250.50m, "2023-05-07 10:30");

        // Number 7 becomes "Cuota" followed by three zero-padded digits.
        Assert.Equal("Cuota007", cuota.NUM_CUOTA2);
        Assert.Equal(250.50m, cuota.MONTO_CUOTA_decimal);
        // The time "10:30" is dropped, leaving yyyy-MM-dd.
        Assert.Equal("2023-05-07", cuotaServicio.FECHA_CUOTA2);
    }
}
