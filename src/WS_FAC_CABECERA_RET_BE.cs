/*
 * Carries a flat record of header fields, every one a string. There is no constructor, so each
 * field reads as null until assigned. Amounts, numbers and file content that
 * WS_FAC_CABECERA_INTER_BE types as decimal, int or byte[] appear here as text, so code copying
 * between the two classes has to convert each such value.
 */
namespace LORVANO
{
    public class WS_FAC_CABECERA_RET_BE
    {
        /// <summary>
        /// This is the text form of the record number; WS_FAC_CABECERA_INTER_BE keeps NUM_CPE as an
        /// int.
        /// </summary>
        public string NUM_CPE { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string COD_MND { get; set; }
        public string COD_ESTADO_DOC { get; set; }
        public string COD_ESTADO_SUNAT { get; set; }
        public string COD_ERROR_SUNAT { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        public string NUM_RUC_EMIS { get; set; }
        public string NOM_RZN_SOC_EMIS { get; set; }
        public string COD_TIP_NIF_EMIS { get; set; }
        public string COD_UBI_EMIS { get; set; }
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
        public string TXT_ENVIO_SUNAT { get; set; }
        /// <summary>
        /// Amounts are strings, so their decimal separator and scale are whatever the writer used;
        /// nothing here checks them.
        /// </summary>
        public string MNT_TOT_RETENIDO { get; set; }
        public string MNT_TOT_PAGADO { get; set; }
        public string TXT_TOTAL_EN_LETRAS { get; set; }
        public string TICKET_ID_RECEP_SUNAT { get; set; }
        public string COD_RPTA_ENVIO_SUNAT { get; set; }
        public string FECHA_ENVIO_SUNAT { get; set; }
        public string FECHA_RECP_SUNAT { get; set; }
        public string FEC_GENE_DOC_SUNAT { get; set; }
        public string FEC_EMIS { get; set; }
        public string FEC_RECP_DOC1 { get; set; }
        public string FEC_RECP_DOC2 { get; set; }
        public string FLAG_NUM_INT { get; set; }
        //ARCHIVOS DE ENVIO Y RESPUESTA
        public string TXT_XML_RESPUESTA_SUNAT { get; set; }
        /// <summary>
        /// PDF content is held as a string, whereas WS_FAC_CABECERA_INTER_BE.DOC_TRIB_PDF is a byte
        /// array, so moving between them needs an explicit encoding step.
        /// </summary>
        public string TXT_PDF_CPE { get; set; }
        /// <summary>
        /// Text here, while FK_NUM_CPE on WS_FAC_CABECERA_INTER_BE is an int.
        /// </summary>
        public string FK_NUM_CPE_INTERMEDIA { get; set; }
        public string TXT_XML_ENVIO_SUNAT { get; set; }



        public string TXT_RESP { get; set; }

        public string FLAG_ENVIO_AUTOMATICO { get; set; }

        public string TXT_CORREO_PROVEEDOR { get; set; }
    }
}
