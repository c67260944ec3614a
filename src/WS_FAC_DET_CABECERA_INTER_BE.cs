/*
 * Carries one detail line: quantities, unit values, tax amounts and descriptions, plus text fields
 * for a related document and its retention payment. The long constructor copies its thirteen
 * arguments into the matching properties and computes nothing, so nothing here checks that
 * SUBTOTAL, MNT_IGV_ITEM and the rest are consistent. Properties it does not take keep their type
 * defaults.
 */
namespace LORVANO
{
    public class WS_FAC_DET_CABECERA_INTER_BE
    {

        public WS_FAC_DET_CABECERA_INTER_BE()
        {
        }

        public WS_FAC_DET_CABECERA_INTER_BE(int NUM_LIN_ITEM, string COD_UNID_ITEM, decimal CANT_UNID_ITEM,
                                      decimal VAL_VTA_ITEM, string COD_TIP_AFECT_IGV_ITEM, decimal PRC_VTA_UNIT_ITEM,
                                      decimal MNT_DSCTO_ITEM, decimal MNT_IGV_ITEM, decimal MNT_IGV_ISC, string TXT_DESC_ITEM,
                                      string COD_ITEM, decimal VAL_UNIT_ITEM, decimal SUBTOTAL)
        {
            // The parameters share the property names, so this. is what makes each line assign the
            // property. Without it, each parameter would be assigned to itself and the property
            // would keep its default.
            this.NUM_LIN_ITEM = NUM_LIN_ITEM;
            this.COD_UNID_ITEM = COD_UNID_ITEM;
            this.CANT_UNID_ITEM = CANT_UNID_ITEM;
            this.VAL_VTA_ITEM = VAL_VTA_ITEM;
            this.COD_TIP_AFECT_IGV_ITEM = COD_TIP_AFECT_IGV_ITEM;
            this.PRC_VTA_UNIT_ITEM = PRC_VTA_UNIT_ITEM;
            this.MNT_DSCTO_ITEM = MNT_DSCTO_ITEM;
            this.MNT_IGV_ITEM = MNT_IGV_ITEM;
            this.MNT_IGV_ISC = MNT_IGV_ISC;
            this.TXT_DESC_ITEM = TXT_DESC_ITEM;
            this.COD_ITEM = COD_ITEM;
            this.VAL_UNIT_ITEM = VAL_UNIT_ITEM;
            this.SUBTOTAL = SUBTOTAL;
        }

        public int NUM_LIN_ITEM { get; set; }
        public string COD_UNID_ITEM { get; set; }
        public decimal CANT_UNID_ITEM { get; set; }
        public decimal VAL_VTA_ITEM { get; set; }
        public string COD_TIP_AFECT_IGV_ITEM { get; set; }
        public decimal PRC_VTA_UNIT_ITEM { get; set; }
        public decimal MNT_DSCTO_ITEM { get; set; }
        public decimal MNT_IGV_ITEM { get; set; }
        public decimal MNT_IGV_ISC { get; set; }
        public string TXT_DESC_ITEM { get; set; }
        public string COD_ITEM { get; set; }
        public decimal VAL_UNIT_ITEM { get; set; }
        public decimal SUBTOTAL { get; set; }
        public string COD_TIP_SIST_ISC { get; set; }
        public string PORCENTAJE_ISC { get; set; }
        /// <summary>
        /// Spelled FKNUM_CPE here but FK_NUM_CPE on WS_FAC_CABECERA_INTER_BE, so matching
        /// properties by name between the two will not pair them.
        /// </summary>
        public int FKNUM_CPE { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        /// <summary>
        /// This is separate from VAL_UNIT_ITEM, and neither constructor sets it.
        /// </summary>
        public decimal VAL_UNIT_ITEM2 { get; set; }
        public int NUM_DET_CABECERA { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string TXT_SERIE_REL { get; set; }
        public string TXT_CORRELATIVO_REL { get; set; }
        public string FEC_EMIS_REL { get; set; }
        public string COD_MND { get; set; }
        /// <summary>
        /// The related-document and retention fields from here on are all strings, including
        /// amounts, exchange rate and dates, unlike the decimal item amounts above.
        /// </summary>
        public string MNT_TOTAL_REL { get; set; }
        public string TIPO_CAMBIO { get; set; }
        public string FEC_TIPO_CAMBIO { get; set; }
        public string MNT_SIN_RETENCION { get; set; }
        public string NUM_PAGO { get; set; }
        public string FECHA_PAGO { get; set; }
        public string MNT_RETENIDO { get; set; }
        public string MNT_TOT_NETO_PAGADO { get; set; }
        public string FEC_RETENCION { get; set; }

        public string COD_PROD_SUNAT { get; set; }

        /// <summary>
        /// Neither constructor sets these, so they start at zero.
        /// </summary>
        public decimal VAL_UNIT_ICBPER { get; set; }
        public decimal CANT_ICBPER_ITEM { get; set; }
        public decimal MNT_ICBPER_ITEM { get; set; }
    }
}
