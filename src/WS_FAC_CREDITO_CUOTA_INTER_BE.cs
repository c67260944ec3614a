/*
 * Holds one installment: a record number, an installment number, an amount and a date string.
 * FECHA_CUOTA2 reformats that date to yyyy-MM-dd on each read.
 */
using System;

namespace LORVANO
{
    public class WS_FAC_CREDITO_CUOTA_INTER_BE
    {
        public WS_FAC_CREDITO_CUOTA_INTER_BE()
        {
        }

        public WS_FAC_CREDITO_CUOTA_INTER_BE(int NUM_CPE, int NUM_CUOTA, decimal MONTO_CUOTA, string FECHA_CUOTA)
        {
            this.NUM_CPE = NUM_CPE;
            this.NUM_CUOTA = NUM_CUOTA;
            this.MONTO_CUOTA = MONTO_CUOTA;
            this.FECHA_CUOTA = FECHA_CUOTA;
        }

        public Int32 NUM_CPE { get; set; }
        public Int32 NUM_CUOTA { get; set; }
        public decimal MONTO_CUOTA { get; set; }
        public string FECHA_CUOTA { get; set; }

        /// <summary>
        /// Parses FECHA_CUOTA under the current culture. Text that is not a date throws
        /// FormatException. A null date, which the parameterless constructor leaves, yields
        /// 0001-01-01.
        /// </summary>
        public string FECHA_CUOTA2
        {
            get
            {
                return Convert.ToDateTime(FECHA_CUOTA).ToString("yyyy-MM-dd");
            }
        }
    }
}
