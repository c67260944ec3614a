/*
 * Holds a flat set of values, mostly strings, with read-only getters that parse those strings into
 * decimals and combine them into totals, ratios, codes and names. The constructor seeds most
 * amounts with "0.00" and most text with "". Amounts it does not seed, such as MNT_ANTICIPO,
 * MNT_OTROS_CARGOS and MNT_TOT_DETRAC, stay null, which Convert.ToDecimal reads as zero. Derived
 * getters keep no cache and recompute on every read. MNT_NETO_PAGAR, PseudoBase, OC_FACTOR and
 * PORCENTAJE_ANTICIPO chain through the _decimal views.
 */
using System;

namespace LORVANO
{
    /// <summary>
    /// Facturas cabecera
    /// </summary>
    public class FAC_CABECERA
    {
        /// <summary>
        /// Seeds defaults so the _decimal getters return 0 instead of throwing FormatException,
        /// which Convert.ToDecimal raises on "". COD_MND starts as "", which is not "PEN", so
        /// MNT_NETO_PAGAR takes its non-PEN branch until a currency is assigned.
        /// </summary>
        public FAC_CABECERA()
        {
            this.prepaidpayment = false;
            this.AllowanceCharge = false;
            this.taxtotal = false;  
            this.esivap = false;
            this.TIP_PAGO = "1";
            this.MONTO_CRDT_TTAL = "0.00";
            this.COD_MND = "";
            this.TXT_PLACA = "";
            this.MNT_TOT_GRAVADAS = "0.00";
            this.TXT_VERS_UBL = "";
            this.TXT_VERS_ESTRUCT_UBL = "";
            this.TXT_SERIE = "";
            this.TXT_CORRELATIVO = "";
            this.FEC_EMIS = "";
            this.COD_TIP_CPE = "";
            this.NUM_RUC_EMIS = "";
            this.NOM_RZN_SOC_EMIS = "";
            this.COD_TIP_NIF_EMIS = "";
            this.NOM_COMER_EMIS = "";
            this.COD_UBI_EMIS = "";
            this.TXT_DMCL_FISC_EMIS = "";
            this.TXT_URB_EMIS = "";
            this.TXT_PROV_EMIS = "";
            this.TXT_DPTO_EMIS = "";
            this.TXT_DISTR_EMIS = "";
            this.NUM_IDEN_RECP = "";
            this.COD_TIP_NIF_RECP = "";
            this.NOM_RZN_SOC_RECP = "";
            this.MNT_TOT_TRIB_IGV = "0.00";
            this.MNT_TOT_TRIB_ISC = "0.00";
            this.MNT_TOT = "0.00";
            this.PORCENTAJE_DSCTO = "0.00";
            this.TXT_TOTAL_EN_LETRAS = "";
            this.MNT_TOT_INAFECTAS = "0.00";
            this.MNT_TOT_GRATUITAS = "0.00";
            this.MNT_TOT_EXONERADAS = "0.00";
            this.MNT_TOT_DESC_GLOBAL = "0.00";
            this.MNT_TOT_IMP_PERCEPCION = "0.00";
            this.MNT_TOT_PERCEPCION = "0.00";
            this.MNT_TOT_MAS_PERCEPCION = "0.00";
            this.TXT_DMCL_FISC_RECEP = "";
            this.COD_TIP_NC_ND_REF = "";
            this.TXT_SERIE_REF = "";
            this.TXT_CORRELATIVO_CPE_REF = "";
            this.TICKET_ID_RECEP_SUNAT = "";
            
            this.TXT_CORRELATIVO_BAJA = "";
            this.TXT_RESOLUCION = "";
            this.TXTDESCRIPCION_RESUMEN = "";
            this.TXTCODRESPONSERESUMEN = "";
            this.MNT_TOT_ICBPER = "0.00";
            this.MNT_TOT_TRIB_IGV_GRATUITAS = "0.00";
            this.PERCENT_DETRAC = "0.00";
            // Retention starts switched off: RETENCION_CODIGO "0" skips the retention branch in
            // MNT_NETO_PAGAR, and RETENCION_MONTO "0" makes RETENCION_MONTO_DECIMAL zero.
            // RETENCION_FACTOR is null, which converts to 0.
            tieneRetencion = false;
            RETENCION_CODIGO = "0";
            RETENCION_FACTOR = null;
            RETENCION_MONTO = "0";
            RETENCION_BASE = "0";
            RETENCION_MONTO_SOLES = "0.00";
            this.MNT_TOT_PERCEPCION = "0";
        }

        /// <summary>
        /// The base result is MNT_TOT minus MNT_TOT_DETRAC minus RETENCION_MONTO plus the
        /// perception total, which its own getter rounds to two places. For example, "1000.00",
        /// "100.00", "0" and "0" give 900.00.
        /// </summary>
        public string MNT_NETO_PAGAR
        {
            get
            {
                decimal _mnt_neto = this.MNT_TOT_decimal - this.MNT_TOT_DETRAC_DECIMAL - this.RETENCION_MONTO_DECIMAL + this.MNT_TOT_PERCEPCION_decimal;
                // Outside PEN, each branch below replaces the base result rather than adjusting
                // it, so detraction amount, retention amount and perception are dropped whenever a
                // branch fires. If both branches fire, the retention result overwrites the
                // detraction one.
                if (this.COD_MND != "PEN")
                {
                    if (!string.IsNullOrEmpty(this.PERCENT_DETRAC)
                        && this.PERCENT_DETRAC != "0.00") //pago con detraccion
                    {

                        // The deduction is recomputed from the percentage: MNT_TOT 1000 with
                        // PERCENT_DETRAC "12" gives 1000 - Round(120, 2) = 880. Only "0.00" counts
                        // as zero, so "0" still enters this branch and deducts nothing.
                        _mnt_neto = this.MNT_TOT_decimal - Math.Round(this.MNT_TOT_decimal * (Convert.ToDecimal(this.PERCENT_DETRAC) / 100m), 2);
                    }
                    if (!string.IsNullOrEmpty(this.RETENCION_CODIGO)
                        && this.RETENCION_CODIGO != "0") //pago con retencion
                    {
                        // Deducts RETENCION_BASE times RETENCION_FACTOR, rounded to two places.
                        // With MNT_TOT 1000, base "1000" and factor "0.03", the result is 1000 -
                        // 30.00 = 970.00. A null factor converts to zero and leaves MNT_TOT whole.
                        _mnt_neto = this.MNT_TOT_decimal - Math.Round(Convert.ToDecimal(this.RETENCION_BASE) * Convert.ToDecimal(RETENCION_FACTOR), 2);
                    }
                }
                // For type "07" a zero result is replaced by MONTO_CRDT_TTAL, which defaults to
                // "0.00". A nonzero result is left unchanged.
                if (this.COD_TIP_CPE == "07" /* nota de credito */ && _mnt_neto == 0)
                    _mnt_neto = _mnt_neto + this.MONTO_CRDT_TTAL_decimal;
                // decimal.ToString follows the current culture, so the decimal separator in the
                // returned text depends on the thread culture.
                return _mnt_neto.ToString();
            }
        }

        /// <summary>
        /// This sum is the denominator of OC_FACTOR and PORCENTAJE_ANTICIPO. For example, gravadas
        /// 1000, anticipo 200 and other charges 50, with the rest zero, give 1250.
        /// </summary>
        public decimal PseudoBase
        {
            get
            {
                return this.MNT_ANTICIPO_decimal + this.MNT_TOT_GRAVADAS_decimal + this.MNT_TOT_EXONERADAS_decimal + this.MNT_TOT_INAFECTAS_decimal + this.MNT_TOT_DESC_GLOBAL_decimal + this.MNT_OTROS_CARGOS_decimal;
            }
        }

        public decimal OC_FACTOR
        {
            get
            {
                // The test is textual: null, "" and exactly "0.00" return 0 without dividing. With
                // gravadas 1000 and other charges 50, PseudoBase is 1050 and the factor is
                // Round(50/1050, 5) = 0.04762.
                if (this.MNT_OTROS_CARGOS != null && this.MNT_OTROS_CARGOS != "" && this. MNT_OTROS_CARGOS!= "0.00")
                    return Math.Round(Convert.ToDecimal(MNT_OTROS_CARGOS) / PseudoBase, 5);
                return 0.00m;
            }
        }


        public bool tieneRetencion { get; set; } //para verificar si tiene retencion
        public string RETENCION_CODIGO { get; set; }
        public string RETENCION_FACTOR { get; set; } // para guardar la escala en % o 0.00 a 5 digitos
        public string RETENCION_MONTO { get; set; }
        public string RETENCION_MONTO_SOLES { get; set; }
        /// <summary>
        /// Parsed on each read; null and the constructor's "0" both give zero.
        /// </summary>
        public decimal RETENCION_MONTO_DECIMAL { get { return Convert.ToDecimal(RETENCION_MONTO); } }
        public string RETENCION_BASE { get; set; }

        public string PORCENTAJE_ANTICIPO {
            get
            {
                // Multiplying by 1.00000m raises the decimal scale, so the text keeps five places.
                // Anticipo 100 over PseudoBase 1000 gives 0.1, then 0.100000, then "0.10000" after
                // rounding. A zero PseudoBase throws DivideByZeroException.
                return Math.Round(MNT_ANTICIPO_decimal / PseudoBase * 1.00000m ,5).ToString();
            }
        }
        public string CODIGO_CARGO_OTRAS_DEDUCCIONES { get; set; }
        public bool esivap { get; set; } //marcacion para otros tributos
        public bool prepaidpayment { get; set; }
        public bool AllowanceCharge { get; set; }
        public bool taxtotal { get; set; }


        public string VALID_RECH { get; set; }
        public string TIP_PAGO { get; set; } //para guias
        public string MONTO_CRDT_TTAL { get; set; }
        /// <summary>
        /// MNT_NETO_PAGAR adds this value for type "07" when its result would otherwise be zero.
        /// </summary>
        public decimal MONTO_CRDT_TTAL_decimal { get { return Convert.ToDecimal(this.MONTO_CRDT_TTAL); }  }

        public string NUM_CPE_REGISTROBAJA { get; set; }//DEL CPR_TIP_CPE
        public string COD_MND { get; set; }//DEL CPR_TIP_MNDA
        public string TXT_PLACA { get; set; }//DEL CPR_TXT_PLACA
        public string MNT_TOT_GRAVADAS { get; set; }//DEL CPR_VAL_IMPO_GRV
         public decimal MNT_TOT_GRAVADAS_decimal{get{return Convert.ToDecimal(this.MNT_TOT_GRAVADAS);}}
        public string TXT_VERS_UBL { get; set; }//DEL CPR_VER_UBL
        public string TXT_VERS_ESTRUCT_UBL { get; set; }//DEL CPR_VER_ESTRC_UBL
        /// <summary>
        /// Joined with a hyphen; with the constructor's empty defaults the result is just "-".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO {
            get
            {
                return this.TXT_SERIE+"-"+ this.TXT_CORRELATIVO;
            }
        }


        public string FEC_EMIS { get; set; }
        public string FEC_EMIS2 { get; set; }
        public string FEC_GENER_BAJA { get; set; }
        public string COD_TIP_CPE { get; set; }

        public string NUM_RUC_EMIS { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }//DEL CPR_COD_LOC_EMIS
        public string COD_LOC_EMIS { get; set; }//DEL CPR_COD_LOC_EMIS
        public string NOM_RZN_SOC_EMIS { get; set; }
        public string COD_TIP_NIF_EMIS { get; set; }
        public string NOM_COMER_EMIS { get; set; }
        public string COD_UBI_EMIS { get; set; }
        public string TXT_DMCL_FISC_EMIS { get; set; }
        public string TXT_URB_EMIS { get; set; }
        public string TXT_PROV_EMIS { get; set; }
        public string TXT_DPTO_EMIS { get; set; }
        public string TXT_DISTR_EMIS { get; set; }
        public string NUM_IDEN_RECP { get; set; }
        public string COD_TIP_NIF_RECP { get; set; }
        public string NOM_RZN_SOC_RECP { get; set; }
        public string MNT_TOT_TRIB_IGV { get; set; }
        public decimal MNT_TOT_TRIB_IGV_decimal{get{return Convert.ToDecimal(this.MNT_TOT_TRIB_IGV);}}
     
        public string MNT_TOT_TRIB_ISC { get; set; }
        public string MNT_TOT { get; set; }
        /// <summary>
        /// Feeds MNT_NETO_PAGAR and SUMATORIA_VALOR_VTA_MAS_INPUESTOS; it throws FormatException if
        /// MNT_TOT is set to "".
        /// </summary>
        public decimal MNT_TOT_decimal { get { return Convert.ToDecimal(this.MNT_TOT); } }

        

        public string TXT_SERIE { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        public string COD_TIP_ESCENARIO { get; set; }
        public string TXT_TOTAL_EN_LETRAS { get; set; }
        public string TXT_TOTAL_EN_LETRAS2 { get; set; }

        public string NOMBRE_ARCHIVO
        {
            get
            {
                // Joins four parts in a fixed order with hyphens; with all constructor defaults it
                // returns "---".
                return this.NUM_RUC_EMIS + "-" + this.COD_TIP_CPE + "-" + this.TXT_SERIE + "-" + this.TXT_CORRELATIVO;
            }
        }

        public string NOMBRE_ARCHIVO_CORREO
        {
            get
            {
                // Gives the same text as TXT_SERIE_CORRELATIVO.
                return TXT_SERIE + "-" + TXT_CORRELATIVO;
            }
        }
        public string COD_RPTA_ENV_SUNAT { get; set; }
        public string DOC_TRIB_XML_RPTA { get; set; }
        public string DOC_TRIB_XML_ENVIO { get; set; }
        /// <summary>
        /// Starts as an empty array, not null, so reading Length works before any assignment. The
        /// setter stores whatever reference it is given, including null.
        /// </summary>
        byte[] vDOC_TRIB_PDF = new byte[] { };
        public byte[] DOC_TRIB_PDF { get { return vDOC_TRIB_PDF; } set { vDOC_TRIB_PDF = value; } }

        public string MNT_TOT_EXONERADAS { get; set; }
        public decimal MNT_TOT_EXONERADAS_decimal { get { return Convert.ToDecimal(this.MNT_TOT_EXONERADAS); } }
        public string MNT_TOT_GRATUITAS { get; set; }
        public string MNT_TOT_TRIB_IGV_GRATUITAS { get; set; }

        public string MNT_TOT_DESC_GLOBAL { get; set; }
        public decimal MNT_TOT_DESC_GLOBAL_decimal { get { return Convert.ToDecimal(this.MNT_TOT_DESC_GLOBAL); } }

        public decimal SUMATORIA_VALOR_VTA_MAS_INPUESTOS
        {
            get
            {
                // The zero test compares text. "0" and null count as nonzero and return MNT_TOT
                // alone. Only "0.00" or "" add the global discount: MNT_TOT 500 with discount 20
                // gives 520.
                if (this.MNT_TOT_GRAVADAS != "0.00" && this.MNT_TOT_GRAVADAS != "")
                    return this.MNT_TOT_decimal;
                return this.MNT_TOT_decimal + this.MNT_TOT_DESC_GLOBAL_decimal;
            }
        }
        public string MNT_TOT_INAFECTAS { get; set; }
        public decimal MNT_TOT_INAFECTAS_decimal { get { return Convert.ToDecimal(this.MNT_TOT_INAFECTAS); } }
        public string TXT_DMCL_FISC_RECEP { get; set; }

        public string TXT_SUSTENTO { get; set; }
        public string COD_ID_RECEP_SUNAT { get; set; }
        public string FEC_RECEP_DOC_SUNAT { get; set; }
        public string HOR_RECEP_DOC_SUNAT { get; set; }
        public string FEC_GENE_DOC_SUNAT { get; set; }
        public string HOR_GENE_DOC_SUNAT { get; set; }
        public string COD_ESTD_SUNAT { get; set; }
        public string EST_PROCESO { get; set; }
        public string TXT_RESP { get; set; }
        public string TXT_SERIE_CORRELATIVO_REF { get { return this.TXT_SERIE_REF + "-" + this.TXT_CORRELATIVO_CPE_REF; } }
        public string COD_TIP_NC_ND_REF { get; set; }
        public string TXT_SERIE_REF { get; set; }
        public string TXT_CORRELATIVO_CPE_REF { get; set; }
        public string COD_CPE_REF { get; set; }
        /// <summary>
        /// FEC_GENER_BAJA is parsed with current-culture rules and printed as yyyyMMdd between
        /// "RA-" and "-" plus TXT_CORRELATIVO_BAJA. Text that cannot be parsed throws
        /// FormatException.
        /// </summary>
        public string TXT_COD_COM_BAJA { get { return "RA-" + Convert.ToDateTime(this.FEC_GENER_BAJA).ToString("yyyy-MM-dd").Replace("-", "") + "-" + this.TXT_CORRELATIVO_BAJA; } }
        public string TXT_CORRELATIVO_RESUMEN { get; set; }
        public string TXT_CORRELATIVO_BAJA { get; set; }

        /// <summary>
        /// Unlike TXT_COD_COM_BAJA, this date is not parsed; hyphens are simply removed from the
        /// stored text. The constructor does not set FEC_GENE_DOC_SUNAT, and Replace on null throws
        /// NullReferenceException, so it must be assigned before this getter is read.
        /// </summary>
        public string TXT_COD_RESUMEN_BOLETA { get { return "RC-" + this.FEC_GENE_DOC_SUNAT.Replace("-", "") + "-" + this.TXT_CORRELATIVO_RESUMEN; } }
        public string TICKET_ID_RECEP_SUNAT { get; set; }
        public DateTime FEC_ENV_RESUM { get; set; }
        public DateTime FEC_TCKT_SUNAT { get; set; }
        public string MNT_TOT_IMP_PERCEPCION { get; set; }
        public string MNT_TOT_PERCEPCION { get; set; }
        /// <summary>
        /// Math.Round uses banker's rounding by default: "12.345" becomes 12.34. MNT_NETO_PAGAR
        /// uses this rounded value.
        /// </summary>
        public decimal MNT_TOT_PERCEPCION_decimal { get { return Math.Round(Convert.ToDecimal(MNT_TOT_PERCEPCION),2); } }
        public string MNT_TOT_MAS_PERCEPCION { get; set; }
        public string TXT_DESCR_MOTIVO_BAJA { get; set; }
        public string COD_IDEN_CB { get; set; }
        public string TXT_CORREO_ADQ { get; set; }
        public string NUM_CPE { get; set; }
        public string TXT_CORREO_ENVIO { get; set; }
        public string TXT_CORREO_COPIA { get; set; }
        public string TXT_CORREO_OCULTO { get; set; }
        public string TXT_DESCR_CPE { get; set; }
        public string TXT_RESOLUCION { get; set; }
        public string TXTDESCRIPCION_RESUMEN { get; set; }
        public string TXTCODRESPONSERESUMEN { get; set; }
        public string FK_NUM_CPE_INTERMEDIA { get; set; }
        public string FEC_ENV_SUNAT { get; set; }
        public string FLAG_NUM_INT { get; set; }
        /// <summary>
        /// Null gives 0, but "" or non-numeric text throws; the constructor leaves FLAG_NUM_INT
        /// unset.
        /// </summary>
        public Int32 FLAG_NUM_INT_int { get { return Convert.ToInt32(this.FLAG_NUM_INT); } }
        public string FLAG_CORREO { get; set; }
        public string FEC_RECP_DOC2 { get; set; }

        public string COD_OPERACION { get; set; }
        public string GUIA_TXT_COD_UBIG { get; set; }
        public string GUIA_TXT_DMCL_FISC { get; set; }
        public string GUIA_TXT_URB { get; set; }
        public string GUIA_TXT_PROV { get; set; }
        public string GUIA_TXT_DPTO { get; set; }
        public string GUIA_TXT_DISTR { get; set; }
        public string GUIA_TXT_PAIS { get; set; }
        public string GUIA_COD_UBIG_LLEGDA { get; set; }
        public string GUIA_TXT_DMCL_FISC_LLEGDA { get; set; }
        public string GUIA_TXT_URB_LLEGDA { get; set; }
        public string GUIA_TXT_PROV_LLEGDA { get; set; }
        public string GUIA_TXT_DPTO_LLEGDA { get; set; }
        public string GUIA_TXT_DISTR_LLEGDA { get; set; }
        public string GUIA_TXT_PAIS_LLEGDA { get; set; }
        public string GUIA_TXT_PLACA_AUTO_TRNSP { get; set; }
        public string GUIA_TXT_CERT_AUTO_TRNSP { get; set; }
        public string GUIA_TXT_MARCA_AUTO_TRNSP { get; set; }
        public string GUIA_TXT_LIC_COND_TRNSP { get; set; }
        public string GUIA_TXT_RUC_TRNSP { get; set; }
        public string GUIA_TXT_COD_OTR_TRNSP { get; set; }
        public string GUIA_TXT_RZN_SCL_TRNSP { get; set; }
        public string GUIA_TXT_COD_MOD_TRNSP { get; set; }


        public string GUIA_MNT_TOTAL_BRUTO { get; set; }
        public string GUIA_COD_UNID_MED { get; set; }
        public string PORCENTAJE_DSCTO { get; set; }       
        public string PORCENTAJE_DSCTO2 { get; set; }
        public string PORCENTAJE_DSCTO3 {
            get {

                // Converts the percentage to a fraction with five fixed decimals: "10.00" becomes
                // 0.1000, then 0.100000000, then "0.10000" after rounding.
                return Math.Round(Convert.ToDecimal(this.PORCENTAJE_DSCTO) * .01m * 1.00000m, 5).ToString();
            }
        }

        public string MNT_ANTICIPO { get; set; }
        public decimal MNT_ANTICIPO_decimal { get { return Convert.ToDecimal(this.MNT_ANTICIPO); } }
        /// <summary>
        /// "N2" applies the current culture's group and decimal separators and always shows two
        /// decimals.
        /// </summary>
        public string MNT_ANTICIPO_form { get { return Convert.ToDecimal(this.MNT_ANTICIPO).ToString("N2"); } }
        public string CODIGO_CARGO_DESCUENTO_OTROS_DEDUCCIONES_ANTICIPO
        {
            get {
                // Checks in priority order: a nonzero MNT_TOT_EXONERADAS returns "05" even when
                // MNT_TOT_INAFECTAS is also nonzero. Only "0.00" and "" count as zero, so null
                // counts as nonzero.
                if (this.MNT_TOT_EXONERADAS != "0.00" && this.MNT_TOT_EXONERADAS != "")
                    return "05";
                if (this.MNT_TOT_INAFECTAS != "0.00" && this.MNT_TOT_INAFECTAS != "")
                    return "06";
                return "04";
            }
        }

        public string CODIGO_CARGO_DESCUENTO_OTROS_DEDUCCIONES_DSCTOS
        {
            get
            {
                // Uses the same textual zero test as the code above, but returns one shared code
                // for either nonzero total.
                if ((this.MNT_TOT_EXONERADAS != "0.00" && this.MNT_TOT_EXONERADAS != "") || (this.MNT_TOT_INAFECTAS != "0.00" && this.MNT_TOT_INAFECTAS != ""))
                    return "03";
                return "02";
            }
        }

        public decimal MNT_ANTICIPO_TOT_CON_IGV_decimal
        {
            get
            {
                // When either total is nonzero, the advance is only rounded to two places;
                // otherwise 18/100 of it is added first, so 100 becomes 118.
                if ((this.MNT_TOT_EXONERADAS != "0.00" && this.MNT_TOT_EXONERADAS != "") 
                    || (this.MNT_TOT_INAFECTAS != "0.00" && this.MNT_TOT_INAFECTAS != ""))
                    return decimal.Round(this.MNT_ANTICIPO_decimal, 2);
                return decimal.Round(this.MNT_ANTICIPO_decimal + this.MNT_ANTICIPO_decimal * 18 / 100, 2);
            }
        }
        public decimal IGV_GRAVADA_ORIGINAL
        {
            get
            {
                // Not rounded. Gravadas 1000 gives 180 here and 1180 in MNT_GRAVADAS_ORIGINAL
                // below.
                return this.MNT_TOT_GRAVADAS_decimal * 18m / 100m;
            }
        }
        public decimal MNT_GRAVADAS_ORIGINAL
        {
            get
            {
                return this.MNT_TOT_GRAVADAS_decimal + this.IGV_GRAVADA_ORIGINAL;
            }
        }

        
        public string MNT_OTROS_CARGOS { get; set; }
        public decimal MNT_OTROS_CARGOS_decimal { get { return Convert.ToDecimal(this.MNT_OTROS_CARGOS); } }
        public string TIPO_PERCEPCION { get; set; }
        public string PORCENTAJE_PERCEPCION { get; set; }
        public string PORCENTAJE_PERCEPCION_decimal { get {
                try
                {
                    // Divides by 100, so "2" gives "0.02". Null converts to 0 and returns "0". Any
                    // exception, such as FormatException from letters or "", returns "0.00".
                    return (Convert.ToDecimal(this.PORCENTAJE_PERCEPCION) / 100m).ToString();
                }
                catch (Exception) { return "0.00"; } } }

        public string TIPO_CAMBIO { get; set; }
        public string TXT_CONDICION_PAGO { get; set; }
        public string FLAG_PAGADO { get; set; }
        public string OBSERVACIONES { get; set; }
        public string FLAG_ENVIO_AUTOMATICO { get; set; }
        public string MARCA_EXPOR { get; set; }
        public string ORIGEN_EXPOR { get; set; }
        public string DESPACHO_EXPOR { get; set; }
        public string SOLDTO_EXPOR { get; set; }
        public string SHIITO_EXPOR { get; set; }
        public string NUMEROCAJAS_EXPOR { get; set; }
        public string PESOBRUTO_EXPOR { get; set; }
        public string PESONETO_EXPOR { get; set; }
        public string VOLUMEN_EXPOR { get; set; }
        public string ORDEN_COMPRA { get; set; }
        public string GUIA_REMISION { get; set; }
        public string FLAG_DETRACCION { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string DATO_EXTRA_3 { get; set; }
        public string DATO_EXTRA_4 { get; set; }
        public string MNT_TOT_GRAVADAS2 { get; set; }
        public string MNT_TOT_TRIB_IGV2 { get; set; }
        public string MNT_TOT2 { get; set; }
        public string MNT_TOT3 { get; set; }
        public string MNT_TOT_EXONERADAS2 { get; set; }
        public string MNT_TOT_GRATUITAS2 { get; set; }
        public string MNT_TOT_DESC_GLOBAL2 { get; set; }
        public string MNT_TOT_INAFECTAS2 { get; set; }
        public string MNT_OTROS_CARGOS2 { get; set; }
        public string FEC_VENCI { get; set; }
        public string FEC_EMIS_REF { get; set; }
        public string MNT_TOT_DETRAC { get; set; }
        /// <summary>
        /// MNT_NETO_PAGAR parses this on every read; since the constructor does not seed it, null
        /// counts as zero.
        /// </summary>
        public decimal MNT_TOT_DETRAC_DECIMAL { get { return Convert.ToDecimal(this.MNT_TOT_DETRAC); } }
        public string PERCENT_DETRAC { get; set; }
        public string DESCRIP_DETRAC { get; set; }
        public string NUM_CTA_BN { get; set; }
        public string TIP_DETRAC { get; set; }
        public string INFOS_DETRAC { get; set; }
        public string MNT_TOT_DETRAC2 { get; set; }
        public string COD_IDEN_RD { get; set; }
        public string TXT_SERIE_ANTICIPO { get; set; } 
        public string TXT_CORRELATIVO_ANTICIPO { get; set; }
        /// <summary>
        /// Uses the same hyphen join as FAC_ANTICIPO.SERIECORRELATIVO, built from this object's own
        /// anticipo fields.
        /// </summary>
        public string TXT_SERIE_CORRELATIVO_ANTICIPO
        {
            get
            {
                return this.TXT_SERIE_ANTICIPO + "-" + this.TXT_CORRELATIVO_ANTICIPO;
            }
        }
        public string TXT_COD_CPE_ANTICIPO { get; set; }
        public string MNT_ANTICIPO2 { get; set; }
        public string HORA_EMIS { get; set; }
        public Int32 CANT_ITEMS { get; set; }
        public string COD_MODO_PAGO { get; set; }
        public string SUMATORIA_VAL_VENTA { get; set; }
        /// <summary>
        /// A separate settable value, not parsed from SUMATORIA_VAL_VENTA, so each must be assigned
        /// on its own.
        /// </summary>
        public decimal SUMATORIA_VAL_VENTA_decimal { get; set; }
        public string MNT_TOT_ICBPER { get; set; }
    }

}
