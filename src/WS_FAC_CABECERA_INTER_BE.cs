/*
 * Carries one record of header fields as settable properties, plus a few read-only properties that
 * rebuild identifiers from other fields on every read. The constructor seeds most text fields with
 * empty strings and most amounts with zero. Fields it skips stay null, zero or DateTime.MinValue.
 * TXT_SERIE and TXT_CORRELATIVO feed three derived names, and FEC_GENER_BAJA with
 * TXT_CORRELATIVO_BAJA feeds TXT_COD_COM_BAJA, so those inputs should be set before the derived
 * values are read.
 */
using System;


namespace LORVANO
{
    public class WS_FAC_CABECERA_INTER_BE
    {
        /// <summary>
        /// Backing field for DOC_TRIB_PDF. It starts as an empty array, so the getter returns a
        /// zero-length array rather than null until something is assigned; the setter stores
        /// whatever it gets, null included.
        /// </summary>
        private byte[] vDOC_TRIB_PDF = new byte[] { };
        /// <summary>
        /// Gives a fresh instance empty text and zero amounts for the fields listed. Properties not
        /// listed, for example FEC_GENER_BAJA, TXT_CORRELATIVO_RESUMEN and COD_RPTA_ENV_SUNAT, keep
        /// their type defaults, which is null for strings.
        /// </summary>
        public WS_FAC_CABECERA_INTER_BE()
        {
            // TIP_PAGO is the only numeric default here that is not zero, so a reader cannot tell
            // an unset value from an explicit 1.
            TIP_PAGO = 1;
            MONTO_CRDT_TTAL = Decimal.Zero;
            COD_MND = "";
            TXT_PLACA = "";
            MNT_TOT_GRAVADAS = Decimal.Zero;
            TXT_VERS_UBL = "";
            TXT_VERS_ESTRUCT_UBL = "";
            TXT_SERIE = "";
            TXT_CORRELATIVO = "";
            FEC_EMIS = "";
            COD_TIP_CPE = "";
            NUM_RUC_EMIS = "";
            NOM_RZN_SOC_EMIS = "";
            COD_TIP_NIF_EMIS = "";
            NOM_COMER_EMIS = "";
            COD_UBI_EMIS = "";
            TXT_DMCL_FISC_EMIS = "";
            TXT_URB_EMIS = "";
            TXT_PROV_EMIS = "";
            TXT_DPTO_EMIS = "";
            TXT_DISTR_EMIS = "";
            NUM_IDEN_RECP = "";
            COD_TIP_NIF_RECP = "";
            NOM_RZN_SOC_RECP = "";
            MNT_TOT_TRIB_IGV = Decimal.Zero;
            MNT_TOT_TRIB_ISC = Decimal.Zero;
            MNT_TOT = Decimal.Zero;
            TXT_TOTAL_EN_LETRAS = "";

            MNT_TOT_INAFECTAS = Decimal.Zero;
            MNT_TOT_GRATUITAS = Decimal.Zero;
            MNT_TOT_EXONERADAS = Decimal.Zero;
            MNT_TOT_DESC_GLOBAL = Decimal.Zero;
            MNT_TOT_IMP_PERCEPCION = Decimal.Zero;
            MNT_TOT_PERCEPCION = Decimal.Zero;
            MNT_TOT_MAS_PERCEPCION = Decimal.Zero;
            TXT_DMCL_FISC_RECEP = "";
            COD_TIP_NC_ND_REF = "";
            TXT_SERIE_REF = "";
            TXT_CORRELATIVO_CPE_REF = "";

            TICKET_ID_RECEP_SUNAT = "";
            // Gives TXT_COD_COM_BAJA a three-character suffix by default, so an untouched instance
            // yields RA-yyyyMMdd-001 once FEC_GENER_BAJA holds a date.
            TXT_CORRELATIVO_BAJA = "001";
            TXT_RESOLUCION = "";
            TXTDESCRIPCION_RESUMEN = "";
            TXTCODRESPONSERESUMEN = "";
            
                    // The retention amounts use 0.00m, which keeps two decimal places, so their
                    // default ToString() gives "0.00" rather than the "0" that Decimal.Zero gives
                    // for the other amounts.
                    RETENCION_CODIGO = "0";
                    RETENCION_BASE = 0.00m;
                    RETENCION_FACTOR = "0";
                    RETENCION_MONTO = 0.00m;

            

        }

        public Int16 TIP_PAGO { get; set; }





        public decimal MONTO_CRDT_TTAL { get; set; }

        /// <summary>
        /// Retention code and factor are text while base and amount are decimal, so any arithmetic
        /// with the factor needs it parsed first.
        /// </summary>
        public string RETENCION_CODIGO { get; set; }
        public Decimal RETENCION_BASE { get; set; }
        public string RETENCION_FACTOR { get; set; }
        public Decimal RETENCION_MONTO { get; set; }
        public string COD_MND { get; set; }
        public string TXT_PLACA { get; set; }
        public decimal MNT_TOT_GRAVADAS { get; set; }

        public string TXT_VERS_UBL { get; set; }
        public string TXT_VERS_ESTRUCT_UBL { get; set; }
        public string TXT_SERIE { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        /// <summary>
        /// Joins series and number with a hyphen on each read. For example, TXT_SERIE "A1" and
        /// TXT_CORRELATIVO "25" give "A1-25"; with the constructor defaults the result is just "-".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO
        {

            get
            {
                return TXT_SERIE + '-' + TXT_CORRELATIVO;
            }
        }
        /// <summary>
        /// Dates in this class are plain strings and are not validated; the only one parsed here is
        /// FEC_GENER_BAJA, inside TXT_COD_COM_BAJA.
        /// </summary>
        public String FEC_EMIS { get; set; }
        public String FEC_RECP_DOC1 { get; set; }
        public String FEC_GENER_BAJA { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string NUM_RUC_EMIS { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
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
        public decimal MNT_TOT_TRIB_IGV { get; set; }
        public decimal MNT_TOT_TRIB_ISC { get; set; }

        public decimal MNT_TOT { get; set; }

        public string TXT_TOTAL_EN_LETRAS { get; set; }
        /// <summary>
        /// Joins NUM_RUC_EMIS, COD_TIP_CPE, TXT_SERIE and TXT_CORRELATIVO with hyphens on each
        /// read, so "X", "Y", "A1", "25" give "X-Y-A1-25". A null part adds no text, but its hyphen
        /// stays.
        /// </summary>
        public string NOMBRE_ARCHIVO { get { return NUM_RUC_EMIS + '-' + COD_TIP_CPE + '-' + TXT_SERIE + '-' + TXT_CORRELATIVO; } }
        /// <summary>
        /// Same text as TXT_SERIE_CORRELATIVO: the last two parts of NOMBRE_ARCHIVO.
        /// </summary>
        public string NOMBRE_ARCHIVO_CORREO { get { return TXT_SERIE + '-' + TXT_CORRELATIVO; } }
        public string COD_RPTA_ENV_SUNAT { get; set; }
        public string DOC_TRIB_XML_RPTA { get; set; }
        public string DOC_TRIB_XML_ENVIO { get; set; }

        /// <summary>
        /// Returns the stored array itself, not a copy, so changing the returned bytes changes this
        /// instance's content.
        /// </summary>
        public byte[] DOC_TRIB_PDF
        {
            get { return vDOC_TRIB_PDF; }
            set { vDOC_TRIB_PDF = value; }
        }
        public decimal MNT_TOT_EXONERADAS { get; set; }
        public decimal MNT_TOT_GRATUITAS { get; set; }
        public decimal MNT_TOT_DESC_GLOBAL { get; set; }
        public decimal MNT_TOT_INAFECTAS { get; set; }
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
        public string FEC_ENVIO_SUNAT { get; set; }
        /// <summary>
        /// Built like TXT_SERIE_CORRELATIVO from the two reference fields below. The constructor
        /// sets both to empty, so the default result is "-".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO_REF
        {
            get
            {
                return TXT_SERIE_REF + '-' + TXT_CORRELATIVO_CPE_REF;
            }
        }
        public string COD_TIP_NC_ND_REF { get; set; }
        public string TXT_SERIE_REF { get; set; }
        public string TXT_CORRELATIVO_CPE_REF { get; set; }

        public string COD_CPE_REF { get; set; }
        public string FEC_EMIS_REF { get; set; }

        /// <summary>
        /// On each read, parses FEC_GENER_BAJA under the current culture, formats it as yyyy-MM-dd
        /// and strips the hyphens to get yyyyMMdd, then wraps it as
        /// RA-yyyyMMdd-TXT_CORRELATIVO_BAJA. Text that is not a date throws FormatException. A null
        /// FEC_GENER_BAJA, which the constructor leaves unset, becomes DateTime.MinValue and gives
        /// RA-00010101-001.
        /// </summary>
        public string TXT_COD_COM_BAJA { get { return "RA-" + Convert.ToDateTime(FEC_GENER_BAJA).ToString("yyyy-MM-dd").Replace("-", "") + "-" + TXT_CORRELATIVO_BAJA; } }



        public string TXT_CORRELATIVO_RESUMEN { get; set; }

        public string TXT_CORRELATIVO_BAJA { get ; set; }
        /// <summary>
        /// Uses DateTime.Today at the moment of reading, not a stored date, so reading on another
        /// day gives another code. TXT_CORRELATIVO_RESUMEN is not seeded, so until it is set the
        /// result ends in a bare hyphen: RC-yyyyMMdd-.
        /// </summary>
        public string TXT_COD_RESUMEN_BOLETA { get { return "RC-" + DateTime.Today.ToString("yyyy-MM-dd").Replace("-", "") + "-" + TXT_CORRELATIVO_RESUMEN; } }


        public string TICKET_ID_RECEP_SUNAT { get; set; }
        /// <summary>
        /// DateTime properties are not seeded and read as DateTime.MinValue until assigned.
        /// </summary>
        public DateTime FEC_ENV_RESUM { get; set; }
        public DateTime FEC_TCKT_SUNAT { get; set; }
        public decimal MNT_TOT_IMP_PERCEPCION { get; set; }
        public decimal MNT_TOT_PERCEPCION { get; set; }
        public decimal MNT_TOT_MAS_PERCEPCION { get; set; }
        public string TIPO_PERCEPCION { get; set; }

        public string TXT_DESCR_MOTIVO_BAJA { get; set; }
        public string COD_IDEN_CB { get; set; }
        public string COD_IDEN_RD { get; set; }

        public string TXT_RESOLUCION { get; set; }
        /// <summary>
        /// NUM_CPE is an int here, but WS_FAC_CABECERA_RET_BE holds NUM_CPE as a string, so copying
        /// between the two needs a conversion.
        /// </summary>
        public int NUM_CPE { get; set; }
        public int FK_NUM_CPE { get; set; }
        public string TXTDESCRIPCION_RESUMEN { get; set; }
        public string TXTCODRESPONSERESUMEN { get; set; }
        public string TXT_CORREO_ADQUIRIENTE { get; set; }
        public string FLAG_CORREO { get; set; }
        public string TXT_DESCR_CPE { get; set; }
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
        /// <summary>
        /// This is the only numeric field in the GUIA_ group; the others are text.
        /// </summary>
        public decimal GUIA_MNT_TOTAL_BRUTO { get; set; }
        public string GUIA_COD_UNID_MED { get; set; }
        /// <summary>
        /// The percentage fields here (PORCENTAJE_DSCTO, PORCENTAJE_PERCEPCION, TXT_PERCENT_TASA,
        /// PERCENT_DETRAC) are strings, while the amounts beside them are decimal.
        /// </summary>
        public string PORCENTAJE_DSCTO { get; set; }
        public decimal MNT_ANTICIPO { get; set; }
        public decimal MNT_OTROS_CARGOS { get; set; }
        public string PORCENTAJE_PERCEPCION { get; set; }
        public decimal TIPO_CAMBIO { get; set; }
        public string TXT_CONDICION_PAGO { get; set; }
        public string FLAG_PAGADO { get; set; }
        public string OBSERVACIONES { get; set; }
        public string TXT_ENVIO_SUNAT { get; set; }
        public string MARCA_EXPOR { get; set; }
        public string ORIGEN_EXPOR { get; set; }
        public string DESPACHO_EXPOR { get; set; }
        public string SOLDTO_EXPOR { get; set; }
        public string SHIITO_EXPOR { get; set; }
        public string NUMEROCAJAS_EXPOR { get; set; }
        public decimal PESOBRUTO_EXPOR { get; set; }
        public decimal PESONETO_EXPOR { get; set; }
        public decimal VOLUMEN_EXPOR { get; set; }
        public string ORDEN_COMPRA { get; set; }
        public string GUIA_REMISION { get; set; }
        public string TXT_COD_PAIS_EMIS { get; set; }
        public string NUM_IDEN_PROV { get; set; }
        public string COD_TIP_NIF_PROV { get; set; }
        public string NOM_RZN_SOC_PROV { get; set; }
        public string COD_UBI_PROV { get; set; }
        public string TXT_DMCL_FISC_PROV { get; set; }
        public string TXT_URB_PROV { get; set; }
        public string TXT_PROV_PROV { get; set; }
        public string TXT_DPTO_PROV { get; set; }
        public string TXT_DISTR_PROV { get; set; }
        public string TXT_COD_PAIS_PROV { get; set; }
        public string TXT_TASA { get; set; }
        public string TXT_PERCENT_TASA { get; set; }
        /// <summary>
        /// These totals are decimal here, but the properties of the same name in
        /// WS_FAC_CABECERA_RET_BE are strings.
        /// </summary>
        public decimal MNT_TOT_RETENIDO { get; set; }
        public decimal MNT_TOT_PAGADO { get; set; }
        public string FEC_VENCI { get; set; }
        public string FLAG_ISC { get; set; }
        public string COD_MODO_PAGO { get; set; }
        public int USUARIO { get; set; }
        public string COD_TIP_ESCENARIO { get; set; }
        public string COD_LOC_EMIS { get; set; }
        public string FLAG_NUM_INT { get; set; }
        public string FLAG_ENVIO_BOLETAS { get; set; }
        public string ESTAD_ITEM { get; set; }
        public string COD_IDEN_COM_BAJA { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string DATO_EXTRA_3 { get; set; }
        public string DATO_EXTRA_4 { get; set; }
        public string TXT_SERIE_ANTICIPO { get; set; }
        public string TXT_CORRELATIVO_ANTICIPO { get; set; }
        public string TXT_COD_CPE_ANTICIPO { get; set; }

        
        /// <summary>
        /// The constructor does not seed this group, so the amount starts at zero and the text
        /// fields start as null.
        /// </summary>
        public decimal MNT_TOT_DETRAC { get; set; }
        public string PERCENT_DETRAC { get; set; }
        public string DESCRIP_DETRAC { get; set; }
        public string NUM_CTA_BN { get; set; }
        public string TIP_DETRAC { get; set; }
        public string INFOS_DETRAC { get; set; }


        public string HORA_EMIS { get; set; }
        public decimal MNT_TOT_ICBPER { get; set; }


        //variables adicionales PEDIDOS
        public string ESTADO_ENTREGA_PEDIDO { get; set; }
        /// <summary>
        /// The delivery date is kept as text, like the other dates here, and nothing in this class
        /// parses it.
        /// </summary>
        public string FECHA_ENTREGA_PEDIDO { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        public string TRANSPORTISTA_PEDIDO { get; set; }
    }
}
