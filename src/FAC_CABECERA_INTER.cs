/*
 * Carries one electronic document header between processing steps as text-valued properties. The
 * constructor gives most of them defaults before any caller sets values: amounts start as "0.00",
 * retention fields as "0", and descriptive fields as empty strings. Properties the constructor
 * skips, such as the dates, the document number and the mail fields, start as null, and the two
 * DateTime properties start at DateTime.MinValue. A derived class adds an identifier and three
 * child collections, and it inherits these defaults because the base constructor runs first.
 * Nothing checks that amount strings hold numbers, so any text assigned is passed on as is.
 */
namespace LORVANO
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Description: CLASE QUE CONTIENE LAS PROPIEDADES DE CABECERA
    /// </summary>

    public class FAC_CABECERA_INTER
    {
        /// <summary>
        /// Runs on every new instance, including each FAC_COMPROBANTE_INTER, so callers can read
        /// the fields set here without null checks. The fields it leaves out still start as null.
        /// </summary>
        public FAC_CABECERA_INTER()
        {
            // The scenario code starts as "01" and stays so unless a caller overwrites it.
            COD_TIP_ESCENARIO = "01";

            // Payment form starts as "1" and total credit as "0.00", so a header that never sets
            // them reads as that default form with no credit amount.
            COD_TIP_FRMPGO = "1";
            MNTO_CRDT_TTAL = "0.00";

            // Identity, address and version fields start as empty strings rather than null, so
            // string concatenation and comparison on them work before any data is loaded.
            COD_MND = "";
            TXT_PLACA = "";
            // Amounts are strings with two decimals; a caller that parses them gets 0 on a fresh
            // object instead of an exception from null input.
            MNT_TOT_GRAVADAS = "0.00";
            TXT_VERS_UBL = "";
            TXT_VERS_ESTRUCT_UBL = "";
            TXT_SERIE = "";
            TXT_CORRELATIVO = "";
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
            MNT_TOT_TRIB_IGV = "0.00";
            MNT_TOT_TRIB_ISC = "0.00";
            MNT_TOT = "0.00";
            TXT_TOTAL_EN_LETRAS = "";
            MNT_TOT_INAFECTAS = "0.00";
            MNT_TOT_GRATUITAS = "0.00";
            MNT_TOT_EXONERADAS = "0.00";
            MNT_TOT_DESC_GLOBAL = "0.00";
            MNT_TOT_IMP_PERCEPCION = "0.00";
            MNT_TOT_PERCEPCION = "0.00";
            MNT_TOT_MAS_PERCEPCION = "0.00";
            TXT_DMCL_FISC_RECEP = "";
            COD_TIP_NC_ND_REF = "";
            TXT_SERIE_REF = "";
            TXT_CORRELATIVO_CPE_REF = "";
            TICKET_ID_RECEP_SUNAT = "";
            TXT_CORRELATIVO_BAJA = "";
            TXT_RESOLUCION = "";
            TXTDESCRIPCION_RESUMEN = "";
            TXTCODRESPONSERESUMEN = "";

            MNT_ANTICIPO = "0.00";
            MNT_OTROS_CARGOS = "0.00";

            // Discount, tax base and total fields get "0.00" here as well, so the totals group
            // reads as zero until set.
            MNT_TOT_DESC_GLOBAL = "0.00";

            MNT_TOT_IGV = "0.00";
            MNT_TOT_IGV_ISC = "0.00";
            MNT_TOT_BASE_IMPONIBLE = "0.00";

            MNT_TOT_PERCEPCION = "0.00";
            MNT_TOT_A_PERCIBIR = "0.00";
            MNT_TOT = "0.00";

            MNT_TOT_DETRAC = "0.00";

            // The exchange rate also starts at "0.00", so a header whose rate is never set reads
            // as a zero rate.
            TIPO_CAMBIO = "0.00";

            // Weight and volume defaults use the same "0.00" text as the money fields.
            GUIA_MNT_TOTAL_BRUTO = "0.00";
            PESOBRUTO_EXPOR = "0.00";
            PESONETO_EXPOR = "0.00";

            VOLUMEN_EXPOR = "0.00";

            MNT_TOT_ICBPER = "0.00";

            // The four free extra fields start empty, never null.
            DATO_EXTRA_1 = "";
            DATO_EXTRA_2 = "";
            DATO_EXTRA_3 = "";
            DATO_EXTRA_4 = "";

            ESTADO_ENTREGA_PEDIDO = "";
            // Unlike its neighbours this field is explicitly null, so code that reads the delivery
            // date must still check for null.
            FECHA_ENTREGA_PEDIDO = null;
            NUMERO_PEDIDO = "";
            TRANSPORTISTA_PEDIDO = "";

            // Retention values default to "0" without decimals, unlike the "0.00" used for the
            // other amounts, so code comparing against "0.00" text would not match these.
            RETENCION_CODIGO = "0";
            RETENCION_BASE = "0";
            RETENCION_FACTOR = "0";
            RETENCION_MONTO = "0";

            // The provider block starts empty, matching the retention header class that holds the
            // same provider fields.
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

            // Rate fields start empty while the retained and paid totals start at "0.00".
            TXT_TASA = "";
            TXT_PERCENT_TASA = "";
            MNT_TOT_RETENIDO = "0.00";
            MNT_TOT_PAGADO = "0.00";
        }

        /// <summary>
        /// All amounts and codes below are plain strings with no range or format checks.
        /// </summary>
        public string COD_TIP_FRMPGO { get; set; }
        public string MNTO_CRDT_TTAL { get; set; }
        public string RETENCION_CODIGO { get; set; }
        public string RETENCION_BASE { get; set; }
        public string RETENCION_FACTOR { get; set; }
        public string RETENCION_MONTO { get; set; }
        public string COD_MND { get; set; }
        public string TXT_PLACA { get; set; }
        public string MNT_TOT_GRAVADAS { get; set; }
       
        public string TXT_VERS_UBL { get; set; }
        public string TXT_VERS_ESTRUCT_UBL { get; set; }

        /// <summary>
        /// The emission date and time are not set by the constructor and stay null until assigned.
        /// </summary>
        public string FEC_EMIS { get; set; }
        public string HORA_EMIS { get; set; }
        public string FEC_GENER_BAJA { get; set; }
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
        public string MNT_TOT_TRIB_IGV { get; set; }
        public string MNT_TOT_TRIB_ISC { get; set; }
        public string MNT_TOT { get; set; }
        public string TXT_SERIE { get; set; }

        public string TXT_CORRELATIVO { get; set; }

        public string COD_LOC_EMIS { get; set; }
        public string TXT_TOTAL_EN_LETRAS { get; set; }
        public string COD_RPTA_ENV_SUNAT { get; set; }
        public string DOC_TRIB_XML_RPTA { get; set; }
        public string DOC_TRIB_XML_ENVIO { get; set; }
        public string MNT_TOT_EXONERADAS { get; set; }
        public string MNT_TOT_GRATUITAS { get; set; }
        public string MNT_TOT_DESC_GLOBAL { get; set; }
        public string MNT_TOT_INAFECTAS { get; set; }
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
        public string COD_TIP_NC_ND_REF { get; set; }
        public string TXT_SERIE_REF { get; set; }
        public string TXT_CORRELATIVO_CPE_REF { get; set; }
        public string COD_CPE_REF { get; set; }
        public string FEC_EMIS_REF { get; set; }
        public string TXT_CORRELATIVO_RESUMEN { get; set; }
        public string TXT_CORRELATIVO_BAJA { get; set; }
        public string TICKET_ID_RECEP_SUNAT { get; set; }
        /// <summary>
        /// These two DateTime properties are value types, so an unset one holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime FEC_ENV_RESUM { get; set; }
        public DateTime FEC_TCKT_SUNAT { get; set; }
        public string MNT_TOT_IMP_PERCEPCION { get; set; }
        public string MNT_TOT_PERCEPCION { get; set; }
        public string MNT_TOT_MAS_PERCEPCION { get; set; }
        public string TXT_DESCR_MOTIVO_BAJA { get; set; }
        public string COD_IDEN_CB { get; set; }
        public string TXT_CORREO_ADQ { get; set; }
        /// <summary>
        /// The document number is not defaulted and stays null until assigned.
        /// </summary>
        public string NUM_CPE { get; set; }

        public string FK_NUM_CPE_INTERMEDIA { get; set; }
        public string TXT_CORREO_ENVIO { get; set; }
        public string TXT_CORREO_COPIA { get; set; }
        public string TXT_CORREO_OCULTO { get; set; }

        public string TXT_DESCR_CPE { get; set; }
        public string TXT_RESOLUCION { get; set; }
        public string TXTDESCRIPCION_RESUMEN { get; set; }
        public string TXTCODRESPONSERESUMEN { get; set; }
        public string COD_ESTADO_DOC { get; set; }
        /// <summary>
        /// The constructor defaults this property to "01".
        /// </summary>
        public string COD_TIP_ESCENARIO { get; set; }

        public string MNT_TOT_IGV_ISC { get; set; }
        public string MNT_TOT_BASE_IMPONIBLE { get; set; }
        public string MNT_TOT_A_PERCIBIR { get; set; }
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public string FEC_RECP_DOC1 { get; set; }
        public string FLAG_ENVIO_BOLETAS { get; set; }
        public string COD_IDEN_RD { get; set; }
        public string COD_IDEN_COM_BAJA { get; set; }
        public string TXT_CORREO_ADQUIRIENTE { get; set; }
        public string FLAG_CORREO { get; set; }
        public string MNT_TOT_IGV { get; set; }
        public string FLAG_NUM_INT { get; set; }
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
        /// Defaulted to "0.00" by the constructor, like the export weights below.
        /// </summary>
        public string GUIA_MNT_TOTAL_BRUTO { get; set; }
        public string GUIA_COD_UNID_MED { get; set; }
        public string PORCENTAJE_DSCTO { get; set; }
        public string MNT_ANTICIPO { get; set; }

        public string MNT_OTROS_CARGOS { get; set; }
        public string TIPO_PERCEPCION { get; set; }
        public string PORCENTAJE_PERCEPCION { get; set; }

        public string TIPO_CAMBIO { get; set; }

        public string TXT_CONDICION_PAGO { get; set; }
        public string FLAG_PAGADO { get; set; }
        public string OBSERVACIONES { get; set; }

        public string TXT_ENVIO_SUNAT { get; set; }
        public string ORDEN_COMPRA { get; set; }
        public string GUIA_REMISION { get; set; }

        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string DATO_EXTRA_3 { get; set; }
        public string DATO_EXTRA_4 { get; set; }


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
        public string SHIPTO_EXPOR { get; set; }

        public string ESTAD_ITEM { get; set; }


        public string FLAG_DETRACCION { get; set; }
        public string FEC_VENCI { get; set; }

        public string TXT_SERIE_ANTICIPO { get; set; }
        public string TXT_CORRELATIVO_ANTICIPO { get; set; }
        public string TXT_COD_CPE_ANTICIPO { get; set; }

        public string MNT_TOT_DETRAC { get; set; }
        public string PERCENT_DETRAC { get; set; }
        public string DESCRIP_DETRAC { get; set; }
        public string NUM_CTA_BN { get; set; }
        public string TIP_DETRAC { get; set; }
        public string INFOS_DETRAC { get; set; }
        /// <summary>
        /// The constructor sets this amount to "0.00".
        /// </summary>
        public string MNT_TOT_ICBPER { get; set; }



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
        public string MNT_TOT_RETENIDO { get; set; }
        public string MNT_TOT_PAGADO { get; set; }

        public string ESTADO_ENTREGA_PEDIDO { get; set; }
        /// <summary>
        /// This is the one field the constructor sets explicitly to null.
        /// </summary>
        public string FECHA_ENTREGA_PEDIDO { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        public string TRANSPORTISTA_PEDIDO { get; set; }
    }

    /// <summary>
    /// Extends the header with an identifier and child collections, and inherits every constructor
    /// default from the base class.
    /// </summary>
    public class FAC_COMPROBANTE_INTER : FAC_CABECERA_INTER
    {
        /// <summary>
        /// Not initialized, so it is null until set.
        /// </summary>
        public string Identificador { get; set; }
        /// <summary>
        /// The three collections are not created here, so each is null until a caller assigns one
        /// and must be checked before enumeration.
        /// </summary>
        public ICollection<FAC_ANTICIPO_INTER> Anticipos { get; set; }
        public ICollection<FAC_DET_CABECERA_INTER> Detalles { get; set; }
        public ICollection<FAC_CREDITO_CUOTA_INTER> CuotasCredito { get; set; }
    }
}
