/*
 * Holds the header data of one remission guide as plain settable properties, with no constructor
 * and no validation, so every string starts as null and the collection starts unassigned until a
 * caller fills them. The object carries the issuer, the recipient, the provider, the transport
 * data, the gross weight and the SUNAT exchange data, alongside a list of detail lines. Three
 * read-only properties join stored fields with hyphens to build identifiers. They read the current
 * values each time they are called, so they always reflect the latest assignments.
 */
namespace LORVANO
{
    using System.Collections.Generic;

    /// <summary>
    /// Description: CLASE QUE CONTIENE LAS PROPIEDADES DE CABECERA
    /// </summary>

    public class FAC_CABECERA_GUIA_REMISION
    {
        public string NUM_CPE { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        public string TXT_SERIE { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        public string NUM_RUC_REM { get; set; }
        public string NOM_RZN_SOC_REM { get; set; }
        public string TXT_DMCL_FISC_REM { get; set; }
        public string COD_TIP_NIF_REM { get; set; }
        public string NUM_RUC_DEST { get; set; }
        public string NOM_RZN_SOC_DEST { get; set; }
        public string COD_TIP_NIF_DEST { get; set; }
        public string NUM_RUC_PROV { get; set; }
        public string NOM_RZN_SOC_PROV { get; set; }
        public string COD_TIP_NIF_PROV { get; set; }
        public string FEC_EMIS { get; set; }
        public string HORA_EMIS { get; set; }
        public string COD_UBI_PARTIDA { get; set; }
        public string TXT_DOMICILIO_PARTIDA { get; set; }
        public string TXT_DOMICILIO_LLEGADA { get; set; }
        public string COD_UBI_LLEGADA { get; set; }
        public string TRANS_NUM_CONTENEDOR { get; set; }
        public string TRANS_CONDUCT_COD_TIP_NIF { get; set; }
        public string TRANS_CONDUCT_NUM_IDEN { get; set; }
        public string TRANS_TXT_PLACA { get; set; }
        public string TRANS_TXT_NOMBRE { get; set; }
        public string TRANS_TXT_RUC { get; set; }
        public string TRANS_COD_TIP_NIF { get; set; }
        public string TRANS_FEC_INI { get; set; }
        public string TRANS_COD_TIP_MODALIDAD { get; set; }
        public string CANT_BULTOS_EXPOR { get; set; }
        public string COD_UNID_PESO_BRUTO { get; set; }
        /// <summary>
        /// The decimal weight and its string twin below are independent properties: setting one
        /// never updates the other, so callers that need both must assign each.
        /// </summary>
        public decimal MNT_TOT_PESO_BRUTO { get; set; }
        public string MNT_TOT_PESO_BRUTO2 { get; set; }
        public string OBSERVACIONES { get; set; }
        public string TXT_DESC_MOTIV_TRAS { get; set; }
        public string COD_MOT_TRASALADO { get; set; }
        public string FLAG_NUM_INT { get; set; }
        public string FK_NUM_CPE_INTERMEDIA { get; set; }
        public string TXT_RESP { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string DATO_EXTRA_3 { get; set; }
        public string DATO_EXTRA_4 { get; set; }
        public string DOC_TRIB_XML_ENVIO { get; set; }
        public string DOC_TRIB_XML_RPTA { get; set; }
        public string COD_RPTA_ENV_SUNAT { get; set; }
        /// <summary>
        /// Built from the sender number, the document type, the series and the correlative, in that
        /// order, joined by hyphens. For example "20100000001", "09", "T001" and "45" give
        /// "20100000001-09-T001-45". Null parts concatenate as empty text, so an unfilled object
        /// yields "---".
        /// </summary>
        public string NOMBRE_ARCHIVO { 
            get { return NUM_RUC_REM + "-" + COD_TIP_CPE + "-" + TXT_SERIE + "-" + TXT_CORRELATIVO ; }
        }
        /// <summary>
        /// The PDF is kept as raw bytes here, while the string property VDOC_TRIB_PDF below is
        /// separate and is never derived from it.
        /// </summary>
        public byte[] DOC_TRIB_PDF { get; set; }
    	public string TXT_RESOLUCION { get; set; }
    	public string TICKET_ID_RECEP_SUNAT { get; set; }
    	public string FEC_RECEP_DOC_SUNAT { get; set; }
    	public string HOR_RECEP_DOC_SUNAT { get; set; }
    	public string FEC_GENE_DOC_SUNAT { get; set; }
    	public string HOR_GENE_DOC_SUNAT { get; set; }
        public string VDOC_TRIB_PDF { get; set; }
        public string COD_ESTD_SUNAT { get; set; }
        public string EST_PROCESO { get; set; }
        /// <summary>
        /// For example, series "T001" and correlative "45" give "T001-45"; with both null the
        /// result is "-".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO { get { return TXT_SERIE + "-" + TXT_CORRELATIVO; } }
        public string TXT_SERIE_BAJA { get; set; }
        public string TXT_CORRELATIVO_BAJA { get; set; }
        public string TXT_SERIE_CORRELATIVO_BAJA { get { return TXT_SERIE_BAJA + "-" + TXT_CORRELATIVO_BAJA; } }
        /// <summary>
        /// Stays null until assigned, since no constructor creates the collection.
        /// </summary>
        public ICollection<FAC_DET_CABECERA_GUIA_REMISION> DETALLES { get; set; }
    }

    
}
