/*
 * Carries the values of a single detail row as plain settable properties, with no derived or
 * computed members. The thirteen-argument constructor copies each argument into the property of
 * the same name. The parameterless constructor leaves every string null and every number zero.
 * Properties outside the constructor's list, such as COD_TIP_SIST_ISC, PORCENTAJE_ISC,
 * DATO_EXTRA_1, NUM_DET_CABECERA and IMPORTE_TOTAL_ITEM, must be assigned afterwards.
 */
using System;

namespace LORVANO
{
    public class DETALLE_DOCUMENTO
    {
        /// <summary>
        /// Stores the arguments as given, with no checks. SUBTOTAL is not computed from quantity,
        /// unit value or discount, so callers must pass values that already agree.
        /// </summary>
        public DETALLE_DOCUMENTO(Int32 NUM_LIN_ITEM, 
                                 string COD_UNID_ITEM, 
                                 Decimal CANT_UNID_ITEM, 
                                 Decimal VAL_VTA_ITEM,
                                 string COD_TIP_AFECT_IGV_ITEM, 
                                 Decimal PRC_VTA_UNIT_ITEM, 
                                 Decimal MNT_DSCTO_ITEM,
                                 Decimal MNT_IGV_ITEM, 
                                 Decimal MNT_IGV_ISC, 
                                 string TXT_DESC_ITEM, 
                                 string COD_ITEM,
                                 Decimal VAL_UNIT_ITEM, 
                                 Decimal SUBTOTAL)
        {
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

        /// <summary>
        /// Used when the row is filled property by property; nothing is initialised, so unset
        /// strings read as null.
        /// </summary>
        public DETALLE_DOCUMENTO()
        {
            
        }

        public Int32 NUM_LIN_ITEM { get; set; }
        public string COD_UNID_ITEM { get; set; }
        public Decimal CANT_UNID_ITEM { get; set; }
        public Decimal VAL_VTA_ITEM { get; set; }
        public string COD_TIP_AFECT_IGV_ITEM { get; set; }
        public Decimal PRC_VTA_UNIT_ITEM { get; set; }
        public Decimal MNT_DSCTO_ITEM { get; set; }
        public Decimal MNT_IGV_ITEM { get; set; }
        public Decimal MNT_IGV_ISC { get; set; }
        public string TXT_DESC_ITEM { get; set; }
        public string COD_ITEM { get; set; }
        public Decimal VAL_UNIT_ITEM { get; set; }
        public Decimal SUBTOTAL { get; set; }
        /// <summary>
        /// Unlike the decimal amounts above, PORCENTAJE_ISC is kept as text and is never parsed
        /// here.
        /// </summary>
        public string COD_TIP_SIST_ISC { get; set; }
        public string PORCENTAJE_ISC { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        

        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public Int32 NUM_DET_CABECERA { get; set; }
        /// <summary>
        /// Set separately from SUBTOTAL; neither is derived from the other.
        /// </summary>
        public Decimal IMPORTE_TOTAL_ITEM { get; set; }
    }
}
