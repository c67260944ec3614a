using System;
using LORVANO;

// One invoice header, one free line and one credit instalment, filled as a caller would.
var cabecera = new FAC_CABECERA
{
    NUM_RUC_EMIS = "20123456789",
    COD_TIP_CPE = "01",
    TXT_SERIE = "F001",
    TXT_CORRELATIVO = "123",
    COD_MND = "PEN",
    MNT_TOT = "1180.00",
    MNT_TOT_DETRAC = "118.00"
};
var linea = new FAC_DET_CABECERA { COD_TIP_AFECT_IGV_ITEM = "13", VAL_VTA_ITEM = "250.00" };
var cuota = new FAC_CREDITO_CUOTA { NUM_CUOTA = "1", MONTO_CUOTA = "531.00" };

Console.WriteLine("Archivo: " + cabecera.NOMBRE_ARCHIVO);
Console.WriteLine("Neto a pagar: " + cabecera.MNT_NETO_PAGAR);
Console.WriteLine("IGV gratuito de la linea: " + linea.VAL_CALCULO_IGV_GRATUITAS);
Console.WriteLine(cuota.NUM_CUOTA2 + ": " + cuota.MONTO_CUOTA_decimal);
