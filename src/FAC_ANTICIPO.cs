/*
 * Keeps one advance record with its amount as text, and exposes a hyphen-joined key plus two
 * decimal views of MONTO_ANTICIPO that are parsed afresh on every read.
 */
using System;

namespace LORVANO
{
    public class FAC_ANTICIPO
    {
        public Int32 ALEATORIO { get; set; }
        public string TXT_SERIE_ANTICIPO { get; set; } 
        public string TXT_CORRELATIVO_ANTICIPO { get; set; }
        public string TXT_COD_CPE_ANTICIPO { get; set; }
        public string MONTO_ANTICIPO { get; set; }
        public string CODIGO_REL_A_TRIBUTO { get; set; }
        public string NUM_CPE { get; set; }
        public string SERIECORRELATIVO {
            get {
                return this.TXT_SERIE_ANTICIPO + "-" + this.TXT_CORRELATIVO_ANTICIPO;
            }
        }
        /// <summary>
        /// Multiplying by 50/59 is the same as dividing by 1.18: "118" gives 100. It undoes
        /// FAC_CABECERA.MNT_ANTICIPO_TOT_CON_IGV_decimal, which turns 100 into 118.
        /// </summary>
        public decimal MONTO_SIN_IGV_dec
        {
            get
            {
                return Convert.ToDecimal(MONTO_ANTICIPO) * 50m / 59m;
            }
        }
        public decimal MONTO_ANTICIPO_dec
        {
            get
            {
                // Null and "" both return 0.00; other text is parsed with Convert.ToDecimal.
                if (this.MONTO_ANTICIPO != null && this.MONTO_ANTICIPO != "")
                    return Convert.ToDecimal(this.MONTO_ANTICIPO);
                return 0.00m;
            }
        }
    }
}
