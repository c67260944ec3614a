/*
 * Holds one retention document header, in which the constructor sets most strings to empty and the
 * two amount fields to "0.00". The two byte arrays start as empty arrays behind explicit backing
 * fields. Some properties the constructor skips, such as the SUNAT reception and generation times,
 * the UBL versions and the retention XML fields, start as null. Three read-only properties build
 * identifier strings from the series, the correlative, the issuer number and the document type on
 * every read.
 */
namespace LORVANO
{

    /// <summary>
    /// Description: CLASE QUE CONTIENE LAS PROPIEDADES DE CABECERA DE RETENCION
    /// </summary>

    public class FAC_CABECERA_RET_BE
    {
        /// <summary>
        /// Because most fields become "" here, a freshly created header can be concatenated or
        /// compared without null checks, but only for the fields listed.
        /// </summary>
        public FAC_CABECERA_RET_BE()
        {
            NUM_CPE = "";
            COD_TIP_CPE = "";
            COD_MND = "";
            COD_ESTADO_DOC = "";
            COD_ERROR_SUNAT = "";
            COD_CLIENTE_EMIS = "";
            NUM_RUC_EMIS = "";
            NOM_RZN_SOC_EMIS = "";
            COD_TIP_NIF_EMIS = "";
            COD_UBIGEO_EMIS = "";
            TXT_DMCL_FISC_EMIS = "";
            TXT_URB_EMIS = "";
            TXT_PROV_EMIS = "";
            TXT_DPTO_EMIS = "";
            TXT_COD_PAIS_EMIS = "";
            TXT_DISTR_EMIS = "";
            TXT_SERIE = "";
            TXT_CORRELATIVO = "";
            COD_TIP_ESCENARIO = "";

            NUM_IDEN_PROV = "";
            COD_TIP_NIF_PROV = "";
            NOM_RZN_SOC_PROV = "";
            COD_UBI_PROV = "";
            TXT_DMCL_FISC_PROV = "";
            TXT_URB_PROV = "";
            TXT_PROV_PROV = "";
            TXT_DPTO_PROV = "";
            TXT_COD_PAIS_PROV = "";
            TXT_DISTR_PROV = "";
            
            TXT_TASA = "";
            TXT_PERCENT_TASA = "";

            OBSERVACIONES = "";
            FLAG_ENVIO_AUTOMATICO = "";

            // The retained and paid totals are text, so "0.00" is a string and not a number.
            MNT_TOT_RETENIDO = "0.00";
            MNT_TOT_PAGADO = "0.00";

            TICKET_ID_RECEP_SUNAT = "";
            COD_RPTA_ENVIO_SUNAT = "";

            FECHA_ENVIO_SUNAT = "";
            FECHA_RECP_SUNAT = "";
            FEC_GENE_DOC_SUNAT = "";
            FEC_EMIS = "";
            FEC_RECP_DOC1 = "";
            FEC_RECP_DOC2 = "";
            FLAG_NUM_INT = "";

            TXT_FLAGCARGA = "";
            NOM_COMER_EMIS = "";
            TXT_TOTAL_EN_LETRAS = "";
            TXT_RESP = "";

        }
        public string NUM_CPE { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string COD_MND { get; set; }
        public string COD_ESTADO_DOC { get; set; }
        public string COD_ERROR_SUNAT { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        public string NUM_RUC_EMIS { get; set; }
        public string NOM_RZN_SOC_EMIS { get; set; }
        public string COD_TIP_NIF_EMIS { get; set; }
        public string COD_UBIGEO_EMIS { get; set; }
        public string TXT_DMCL_FISC_EMIS { get; set; }
        public string TXT_URB_EMIS { get; set; }
        public string TXT_PROV_EMIS { get; set; }
        public string TXT_DPTO_EMIS { get; set; }
        public string TXT_COD_PAIS_EMIS { get; set; }
        public string TXT_DISTR_EMIS { get; set; }
        public string TXT_SERIE { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        public string COD_TIP_ESCENARIO { get; set; }

        public string NUM_IDEN_PROV { get; set; }
        public string COD_TIP_NIF_PROV { get; set; }
        public string NOM_RZN_SOC_PROV { get; set; }
        public string COD_UBI_PROV { get; set; }
        public string TXT_DMCL_FISC_PROV { get; set; }
        public string TXT_URB_PROV { get; set; }
        public string TXT_PROV_PROV { get; set; }
        public string TXT_DPTO_PROV { get; set; }
        public string TXT_COD_PAIS_PROV { get; set; }
        public string TXT_DISTR_PROV { get; set; }
        
        public string TXT_TASA { get; set; }
        public string TXT_PERCENT_TASA { get; set; }

        public string OBSERVACIONES { get; set; }
        public string FLAG_ENVIO_AUTOMATICO { get; set; }
        public string MNT_TOT_RETENIDO { get; set; }
        public string MNT_TOT_PAGADO { get; set; }
        public string TICKET_ID_RECEP_SUNAT { get; set; }
        public string COD_RPTA_ENVIO_SUNAT { get; set; }
        public string FECHA_ENVIO_SUNAT { get; set; }
        public string FECHA_RECP_SUNAT { get; set; }
        public string FEC_RECEP_DOC_SUNAT { get; set; }
        public string FEC_GENE_DOC_SUNAT { get; set; }
        public string HOR_RECEP_DOC_SUNAT { get; set; }
        public string HOR_GENE_DOC_SUNAT { get; set; }
        public string FEC_EMIS { get; set; }
        public string FEC_RECP_DOC1 { get; set; }
        public string FEC_RECP_DOC2 { get; set; }
        public string FLAG_NUM_INT { get; set; }
        public string COD_RPTA_ENV_SUNAT { get; set; }
        public string COD_ESTD_SUNAT { get; set; }
        public string EST_PROCESO { get; set; }

        /// <summary>
        /// Starts as an empty array so the public getter returns a zero-length array, not null,
        /// until a caller assigns something. The setter accepts any value, null included.
        /// </summary>
        private byte[] TXT_PDF_CPE = new byte[0];
        public byte[] TXT_PDF_CPE1
        {
            get { return TXT_PDF_CPE; }
            set { TXT_PDF_CPE=value;  }
        }
        public string TXT_FLAGCARGA { get; set; }
        public string TXT_VERS_UBL { get; set; }
        public string TXT_VERS_ESTRUCT_UBL { get; set; }
        public string NOM_COMER_EMIS { get; set; }
        public string TXT_RESP { get; set; }
        public string TXT_TOTAL_EN_LETRAS { get; set; }

        /// <summary>
        /// With the constructor defaults this gives "-" until the series and correlative are set;
        /// "R001" and "12" give "R001-12".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO { get { return TXT_SERIE + "-" + TXT_CORRELATIVO; } }


        /// <summary>
        /// Joins issuer number, document type, series and correlative with hyphens; "20100000001",
        /// "20", "R001" and "12" give "20100000001-20-R001-12". A fresh object yields "---" because
        /// the constructor sets all four to "".
        /// </summary>
        public string NOMBRE_ARCHIVO
        {
            get { return NUM_RUC_EMIS + "-" + COD_TIP_CPE + "-" + TXT_SERIE + "-" + TXT_CORRELATIVO; }
        }

        /// <summary>
        /// Same text as TXT_SERIE_CORRELATIVO, series and correlative only.
        /// </summary>
        public string NOMBRE_ARCHIVO_CORREO
        {
            get { return TXT_SERIE + "-" + TXT_CORRELATIVO; }
        }

        /// <summary>
        /// These three retention response fields are not set by the constructor, so they remain
        /// null until assigned.
        /// </summary>
        public string DOC_TRIB_XML_ENVIO_RET { get; set; }
        public string DOC_TRIB_XML_RPTA_RET { get; set; }
        public string COD_RPTA_ENV_SUNAT_RET { get; set; }
        /// <summary>
        /// Same pattern as the first PDF array: an empty array by default, replaced as a whole by
        /// the setter.
        /// </summary>
        private byte[] vDOC_TRIB_PDF_RET = new byte[0];
        public byte[] VDOC_TRIB_PDF_RET
        {
            get { return vDOC_TRIB_PDF_RET; }
            set { vDOC_TRIB_PDF_RET=value;   }
        }
        /// <summary>
        /// Not initialized by the constructor, so it is null until set.
        /// </summary>
        public string FK_NUM_CPE_INTERMEDIA { get; set; }
    }
}
