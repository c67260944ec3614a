/*
 * Plain data holders for tax document records: a header that DataContractSerializer can write and
 * read, plus line, installment, voiding, retention, summary, response and filter records. Most
 * amounts, codes and dates are kept as strings. Computed properties parse them on demand with
 * Convert, which uses the current culture. Those properties throw on non-numeric or empty text,
 * while a null string reads as zero. Composite identifiers such as file names are never stored.
 * They are rebuilt from their parts on every read, so they change as soon as a part changes.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;


namespace LORVANO
{
    /// <summary>
    /// Only members marked DataMember take part in serialization, and this includes the private PDF
    /// field. The computed identifiers below have empty private setters so the serializer can write
    /// and read them. A value that arrives in the stream is dropped, and the getter rebuilds it
    /// from the stored parts.
    /// </summary>
    [DataContract]
    public class FAC_CABECERA_WCF
    {
        [DataMember]
        public string COD_MND { get; set; }
        [DataMember]
        public string TXT_PLACA { get; set; }
        [DataMember]
        public string MNT_TOT_GRAVADAS { get; set; }
        [DataMember]
        public string TXT_VERS_UBL { get; set; }
        [DataMember]
        public string TXT_VERS_ESTRUCT_UBL { get; set; }
        /// <summary>
        /// String concatenation turns a null part into empty text, so a header with no series or
        /// correlative still yields "-" rather than throwing.
        /// </summary>
        [DataMember]
        public string TXT_SERIE_CORRELATIVO { get => TXT_SERIE + "-" + TXT_CORRELATIVO; private set { } }
        [DataMember]
        public string FEC_EMIS { get; set; }
        [DataMember]
        public string FEC_GENER_BAJA { get; set; }
        [DataMember]
        public string COD_TIP_CPE { get; set; }
        [DataMember]
        public string NUM_RUC_EMIS { get; set; }
        [DataMember]
        public string COD_CLIENTE_EMIS { get; set; }
        [DataMember]
        public string NOM_RZN_SOC_EMIS { get; set; }
        [DataMember]
        public string COD_TIP_NIF_EMIS { get; set; }
        [DataMember]
        public string NOM_COMER_EMIS { get; set; }
        [DataMember]
        public string COD_UBI_EMIS { get; set; }
        [DataMember]
        public string TXT_DMCL_FISC_EMIS { get; set; }
        [DataMember]
        public string TXT_URB_EMIS { get; set; }
        [DataMember]
        public string TXT_PROV_EMIS { get; set; }
        [DataMember]
        public string TXT_DPTO_EMIS { get; set; }
        [DataMember]
        public string TXT_DISTR_EMIS { get; set; }
        [DataMember]
        public string NUM_IDEN_RECP { get; set; }
        [DataMember]
        public string COD_TIP_NIF_RECP { get; set; }
        [DataMember]
        public string NOM_RZN_SOC_RECP { get; set; }
        [DataMember]
        public string MNT_TOT_TRIB_IGV { get; set; }
        [DataMember]
        public string MNT_TOT_TRIB_ISC { get; set; }
        [DataMember]
        public string MNT_TOT { get; set; }
        [DataMember]
        public string TXT_SERIE { get; set; }
        [DataMember]
        public string TXT_CORRELATIVO { get; set; }
        [DataMember]
        public string TXT_TOTAL_EN_LETRAS { get; set; }

        /// <summary>
        /// Built as issuer number, document type, series and correlative joined by dashes; for
        /// example "111", "01", "F001" and "45" give "111-01-F001-45".
        /// </summary>
        [DataMember]
        public string NOMBRE_ARCHIVO { get => NUM_RUC_EMIS + "-" + COD_TIP_CPE + "-" + TXT_SERIE + "-" + TXT_CORRELATIVO; private set { } }

        /// <summary>
        /// Holds the same series-correlative pair as TXT_SERIE_CORRELATIVO, exposed under a
        /// separate member name.
        /// </summary>
        [DataMember]
        public string NOMBRE_ARCHIVO_CORREO { get => TXT_SERIE + "-" + TXT_CORRELATIVO; private set { } }
        [DataMember]
        public string COD_RPTA_ENV_SUNAT { get; set; }
        [DataMember]
        public string DOC_TRIB_XML_RPTA { get; set; }
        [DataMember]
        public string DOC_TRIB_XML_ENVIO { get; set; }
        /// <summary>
        /// Starts as an empty array, so a header built with new reports an empty PDF until one is
        /// assigned. DataContractSerializer does not run field initializers when it reads, so after
        /// deserialization the value comes from the stream.
        /// </summary>
        [DataMember]
        byte[] vDOC_TRIB_PDF = new byte[0];
        /// <summary>
        /// Reads and writes the same array as the field above, so the bytes appear under both
        /// member names when serialized.
        /// </summary>
        [DataMember]
        public byte[] DOC_TRIB_PDF { get => vDOC_TRIB_PDF; set => vDOC_TRIB_PDF = value; }
        [DataMember]
        public string MNT_TOT_EXONERADAS { get; set; }
        [DataMember]
        public string MNT_TOT_GRATUITAS { get; set; }
        [DataMember]
        public string MNT_TOT_DESC_GLOBAL { get; set; }
        [DataMember]
        public string MNT_TOT_INAFECTAS { get; set; }
        [DataMember]
        public string TXT_DMCL_FISC_RECEP { get; set; }
        [DataMember]
        public string TXT_SUSTENTO { get; set; }
        [DataMember]
        public string COD_ID_RECEP_SUNAT { get; set; }
        [DataMember]
        public string FEC_RECEP_DOC_SUNAT { get; set; }
        [DataMember]
        public string HOR_RECEP_DOC_SUNAT { get; set; }
        [DataMember]
        public string FEC_GENE_DOC_SUNAT { get; set; }
        [DataMember]
        public string HOR_GENE_DOC_SUNAT { get; set; }
        [DataMember]
        public string COD_ESTD_SUNAT { get; set; }
        [DataMember]
        public string EST_PROCESO { get; set; }
        [DataMember]
        public string TXT_RESP { get; set; }
        /// <summary>
        /// Unlike the summary-line record, the reference pair is not stored here. It is rebuilt
        /// from TXT_SERIE_REF and TXT_CORRELATIVO_CPE_REF, so setting those two is enough.
        /// </summary>
        [DataMember]
        public string TXT_SERIE_CORRELATIVO_REF { get => TXT_SERIE_REF + "-" + TXT_CORRELATIVO_CPE_REF; private set { } }
        [DataMember]
        public string COD_TIP_NC_ND_REF { get; set; }
        [DataMember]
        public string TXT_SERIE_REF { get; set; }
        [DataMember]
        public string TXT_CORRELATIVO_CPE_REF { get; set; }
        [DataMember]
        public string COD_CPE_REF { get; set; }
        /// <summary>
        /// FEC_GENER_BAJA is parsed with Convert.ToDateTime and reformatted as yyyyMMdd. Any
        /// parseable form therefore works, for example with or without a time part. Null parses to
        /// DateTime.MinValue and gives "RA-00010101-" followed by the correlative. Text that does
        /// not parse throws FormatException, and because the serializer calls this getter,
        /// serializing such a header fails too.
        /// </summary>
        [DataMember]
        public string TXT_COD_COM_BAJA { get => "RA-" + Convert.ToDateTime(FEC_GENER_BAJA).ToString("yyyy-MM-dd").Replace("-", "") + "-" + TXT_CORRELATIVO_BAJA; private set { } }
        [DataMember]
        public string TXT_CORRELATIVO_RESUMEN { get; set; }
        [DataMember]
        public string TXT_CORRELATIVO_BAJA { get; set; }
        /// <summary>
        /// Unlike the voiding code, this one uses FEC_GENE_DOC_SUNAT as stored and only strips its
        /// dashes, so the text must already be in yyyy-MM-dd form to yield yyyyMMdd. A null value
        /// leaves the date out, so a header with no summary date still serializes.
        /// </summary>
        [DataMember]
        public string TXT_COD_RESUMEN_BOLETA { get => "RC-" + FEC_GENE_DOC_SUNAT?.Replace("-", "") + "-" + TXT_CORRELATIVO_RESUMEN; private set { } }

        [DataMember]
        public string TICKET_ID_RECEP_SUNAT { get; set; }

        [DataMember]
        public DateTime FEC_ENV_RESUM { get; set; }
        [DataMember]
        public DateTime FEC_TCKT_SUNAT { get; set; }
        [DataMember]
        public string MNT_TOT_IMP_PERCEPCION { get; set; }
        [DataMember]
        public string MNT_TOT_PERCEPCION { get; set; }
        [DataMember]
        public string MNT_TOT_MAS_PERCEPCION { get; set; }
        [DataMember]
        public string TXT_DESCR_MOTIVO_BAJA { get; set; }
        [DataMember]
        public string COD_IDEN_CB { get; set; }

        [DataMember]
        public string TXT_CORREO_ADQ { get; set; }
        [DataMember]
        public string NUM_CPE { get; set; }
        [DataMember]
        public string FK_NUM_CPE_INTERMEDIA { get; set; }
        [DataMember]
        public string TXT_CORREO_ENVIO { get; set; }
        [DataMember]
        public string TXT_CORREO_COPIA { get; set; }
        [DataMember]
        public string TXT_CORREO_OCULTO { get; set; }
        [DataMember]
        public string TXT_DESCR_CPE { get; set; }
        [DataMember]
        public string TXT_RESOLUCION { get; set; }
        [DataMember]
        public string TXTDESCRIPCION_RESUMEN { get; set; }
        [DataMember]
        public string TXTCODRESPONSERESUMEN { get; set; }
    }
    /// <summary>
    /// Every member is a plain string or string array, and each starts as null, including Note,
    /// until a caller fills it.
    /// </summary>
    public class FAC_CDR
    {
        public string ID
        { get; set; }
        public string ResponseCode
        { get; set; }
        public string Description
        { get; set; }
        public string IssueDate
        { get; set; }
        public string IssueTime
        { get; set; }
        public string ResponseDate
        { get; set; }
        public string ResponseTime
        { get; set; }
        public string XMLCDR
        { get; set; }
        public string[] Note
        { get; set; }
    }
    /// <summary>
    /// The constructor sets four fields to empty text and leaves MONTO_CUOTA2 null. The two
    /// computed members therefore throw until their source fields hold numbers.
    /// </summary>
    public class FAC_CREDITO_CUOTA
    {
        public FAC_CREDITO_CUOTA()
        {
            NUM_CPE = "";
            NUM_CUOTA = "";
            MONTO_CUOTA = "";
            FECHA_CUOTA = "";
        }
        public string NUM_CPE { get; set; }
        public string NUM_CUOTA { get; set; }
        public string MONTO_CUOTA { get; set; }
        public string MONTO_CUOTA2 { get; set; }
        public string FECHA_CUOTA { get; set; }
        /// <summary>
        /// Parsed with Convert.ToInt32 and padded to at least three digits. "3" gives "Cuota003",
        /// "1234" gives "Cuota1234" because D3 only sets a minimum width, and null gives
        /// "Cuota000".
        /// </summary>
        public string NUM_CUOTA2 { get => "Cuota" + Convert.ToInt32(NUM_CUOTA).ToString("D3"); }
        /// <summary>
        /// This parses MONTO_CUOTA. The empty string the constructor sets throws FormatException,
        /// as NUM_CUOTA2 does on its empty string, and so does non-numeric text.
        /// </summary>
        public decimal MONTO_CUOTA_decimal { get => Convert.ToDecimal(MONTO_CUOTA); }
    }
    public class FAC_CREDITO_CUOTA_INTER
    {
        /// <summary>
        /// Every property starts as empty text rather than null, so callers can concatenate or
        /// compare them without null checks.
        /// </summary>
        public FAC_CREDITO_CUOTA_INTER()
        {
            NUM_CPE = "";
            NUM_CUOTA = "";
            MNTO_CRDT_CTA = "";
            FCH_CTA = "";
        }

        public string NUM_CPE { get; set; }
        public string NUM_CUOTA { get; set; }
        public string MNTO_CRDT_CTA { get; set; }
        public string FCH_CTA { get; set; }
    }
    public class FAC_DET_BAJA
    {
        /// <summary>
        /// Sets every property explicitly, the line number to 0 and the three text fields and the
        /// reason to empty text.
        /// </summary>
        public FAC_DET_BAJA()
        {
            COD_TIP_CPE = "";
            TXT_SERIE = "";
            TXT_CORRELATIVO = "";
            NUM_LIN_ITEM = 0;
            TXT_DESCR_MOTIVO_BAJA = "";
        }

        public string COD_TIP_CPE { get; set; }
        public string TXT_SERIE { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        public string TXT_DESCR_MOTIVO_BAJA { get; set; }
        public int NUM_LIN_ITEM { get; set; }
    }
    public class FAC_DET_CABECERA
    {
        /// <summary>
        /// COD_TIP_AFECT_IGV_ITEM is assigned twice with the same value. Fields not listed here,
        /// such as VAL_UNIT_ITEM2, SUBTOTAL and CANT_UNID_ITEM2, start null. On a fresh object,
        /// properties that parse an empty field throw FormatException, while those that parse a
        /// null field read it as zero.
        /// </summary>
        public FAC_DET_CABECERA()
        {
            NUM_LIN_ITEM = "";
            COD_UNID_ITEM = "";
            CANT_UNID_ITEM = "";
            VAL_VTA_ITEM = "";
            COD_TIP_AFECT_IGV_ITEM = "";
            PRC_VTA_UNIT_ITEM = "";
            MNT_DSCTO_ITEM = "";
            MNT_IGV_ITEM = "";
            MNT_IGV_ISC = "";
            COD_TIP_AFECT_IGV_ITEM = "";
            TXT_DESC_ITEM = "";
            COD_ITEM = "";
            VAL_UNIT_ITEM = "";
        }
        public string NUM_LIN_ITEM { get; set; }
        public string COD_UNID_ITEM { get; set; }
        public string CANT_UNID_ITEM { get; set; }
        public string CANT_UNID_ITEM2 { get; set; }
        public string VAL_VTA_ITEM { get; set; }
        public string VAL_VTA_ITEM2 { get; set; }
        public string COD_TIP_AFECT_IGV_ITEM { get; set; }
        /// <summary>
        /// Empty text, including the constructor default, throws FormatException, and null gives 0.
        /// Every tax calculation below depends on this value.
        /// </summary>
        public int COD_TIP_AFECT_IGV_ITEM_int { get => Convert.ToInt32(COD_TIP_AFECT_IGV_ITEM); }
        public string PRC_VTA_UNIT_ITEM { get; set; }
        public string PRC_VTA_UNIT_ITEM2 { get; set; }
        public string MNT_DSCTO_ITEM { get; set; }
        public string MNT_IGV_ITEM { get; set; }
        public string MNT_IGV_ISC { get; set; }

        public string TXT_DESC_ITEM { get; set; }
        /// <summary>
        /// Calls Formatear on each read, so it throws NullReferenceException if TXT_DESC_ITEM has
        /// been set to null.
        /// </summary>
        public string TXT_DESC_ITEM_SIN_FORMATO
        {
            get
            {
                return Formatear(TXT_DESC_ITEM);
            }
        }
        /// <summary>
        /// Newlines become spaces first. Then each run of characters that is neither a word
        /// character, whitespace nor one of . ! @ $ % ^ &amp; * ( ) - / collapses into one space.
        /// For example "Caja #5, roja" becomes "Caja  5  roja". Because .NET's \w matches Unicode
        /// letters, accented letters survive.
        /// </summary>
        public string Formatear(string descitem)
        {
            // A carriage return is not replaced here, but it matches \s below and so passes
            // through unchanged.
            descitem = descitem.Replace("\n", " ");
            return Regex.Replace(descitem, @"[^\w\s.!@$%^&*()\-\/]+", " ");
        }
        public string COD_ITEM { get; set; }
        public string VAL_UNIT_ITEM { get; set; }
        public string SUBTOTAL { get; set; }
        public string SUBTOTAL2 { get; set; }
        public string COD_TIP_SIST_ISC { get; set; }
        public string PORCENTAJE_ISC { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string VAL_UNIT_ITEM2 { get; set; }
        public string COD_PROD_SUNAT { get; set; }
        /// <summary>
        /// The 0m check is needed because a plain 0m prints as "0". The zero branch fixes the text
        /// at "0.00", while nonzero values keep the two decimals from rounding, such as "18.00".
        /// Both use the current culture's decimal separator.
        /// </summary>
        public string VAL_CALCULO_IGV_GRATUITAS
        {
            get
            {
                if (VAL_CALCULO_IGV_GRATUITAS_mejorado == 0m)
                {
                    return "0.00";
                }
                return VAL_CALCULO_IGV_GRATUITAS_mejorado.ToString();
            }
        }
        /// <summary>
        /// Derives a tax amount from VAL_VTA_ITEM by affectation code. 17 uses 4%, any other code
        /// from 11 to 19 uses 18%, and every other code gives 0 without parsing the sale value. For
        /// example "100.00" with code 13 gives 18.00, and with code 17 gives 4.00.
        /// </summary>
        public decimal VAL_CALCULO_IGV_GRATUITAS_mejorado
        {
            get
            {
                // Code 17 must be tested before the 11-to-19 range. If the order were reversed, 17
                // would fall into the range and get 18%.
                if (COD_TIP_AFECT_IGV_ITEM_int == 17)
                {
                    return Math.Round(Convert.ToDecimal(VAL_VTA_ITEM) * 0.04m, 2);
                }
                else if (COD_TIP_AFECT_IGV_ITEM_int >= 11 && COD_TIP_AFECT_IGV_ITEM_int <= 19)
                {
                    // Math.Round uses banker's rounding, so 0.125 scaled from a sale of about 0.69
                    // rounds to 0.12, not 0.13.
                    return Math.Round(Convert.ToDecimal(VAL_VTA_ITEM) * 0.18m, 2);
                }
                else return 0m;
            }
        }
        /// <summary>
        /// Returns the discount as a fraction of VAL_UNIT_ITEM2 times quantity. The result is text
        /// with five decimals on success and "0.000" on any failure, so callers see two different
        /// formats.
        /// </summary>
        public string VAL_PORCENTAJE_DSC
        {
            get
            {
                try
                {
                    // Multiplying by 1.00000m adds five decimal places of scale, so the rounding
                    // always leaves exactly five digits. For example a discount of 5 on 2 units at
                    // 50 gives 5/100 = 0.05, then 0.0500000, then "0.05000".
                    return Math.Round(Convert.ToDecimal(MNT_DSCTO_ITEM) / (Convert.ToDecimal(VAL_UNIT_ITEM2) * Convert.ToDecimal(CANT_UNID_ITEM)) * 1.00000m, 5).ToString();
                }
                catch
                {
                    // Catches every exception: a zero or null divisor (DivideByZeroException),
                    // empty or non-numeric text (FormatException) and overflow. A line with no
                    // unit value or quantity therefore reports zero instead of failing.
                    return 0.000m.ToString();
                }
            }

        }
        public string VAL_MONTO_BASE_DESC_ITEM
        {
            get
            {
                // The base uses VAL_UNIT_ITEM, not VAL_UNIT_ITEM2 as the ratio above does, so the
                // two values can disagree when those fields differ. Example: 3 units at 12.345
                // gives 37.035, which rounds to 37.04 under banker's rounding: the dropped digit
                // is 5, so the result goes to the even last digit.
                return (Math.Round((Convert.ToDecimal(VAL_UNIT_ITEM) * Convert.ToDecimal(CANT_UNID_ITEM)), 2)).ToString();
            }
        }

        public string VAL_UNIT_ICBPER { get; set; }
        public string CANT_ICBPER_ITEM { get; set; }
        public string MNT_ICBPER_ITEM { get; set; }

        /// <summary>
        /// These three properties parse their source text and round it to two decimals with
        /// banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36. Empty text throws
        /// FormatException and null gives 0.
        /// </summary>
        public decimal CANT_UNID_ITEM_anti
        {
            get
            {
                return decimal.Round(Convert.ToDecimal(CANT_UNID_ITEM), 2);
            }
        }
        public decimal PRC_VTA_UNIT_ITEM_anti
        {
            get
            {
                return decimal.Round(Convert.ToDecimal(PRC_VTA_UNIT_ITEM), 2);
            }
        }
        public decimal VAL_UNIT_ITEM_anti
        {
            get
            {
                return decimal.Round(Convert.ToDecimal(VAL_UNIT_ITEM), 2);
            }
        }
    }

    /// <summary>
    /// Has no constructor, so every string starts null. CANT_UNID_ITEM is a decimal starting at 0,
    /// separate from its CANT_UNID_ITEM2 string form.
    /// </summary>
    public class FAC_DET_CABECERA_GUIA_REMISION
    {
        public string NUM_DET_GUIA_REMISION { get; set; }

        public string NUM_LIN_ITEM { get; set; }

        public string COD_ITEM { get; set; }

        public string TXT_DESCR_ITEM { get; set; }

        public string COD_PROD_SUNAT { get; set; }

        public decimal CANT_UNID_ITEM { get; set; }

        public string CANT_UNID_ITEM2 { get; set; }
        public string COD_UNID_ITEM { get; set; }

        public string DATO_EXTRA_1 { get; set; }

        public string DATO_EXTRA_2 { get; set; }

        public string DATO_EXTRA_3 { get; set; }

        public string DATO_EXTRA_4 { get; set; }

        public string NUM_CPE { get; set; }
        public string FK_CPE_INTERMEDIA { get; set; }

        public string COD_CLIENTE_EMIS { get; set; }
    }
    public class FAC_DET_CABECERA_INTER
    {
        /// <summary>
        /// Amount fields default to "0.00" and text fields to empty. An amount read from a fresh
        /// object therefore parses to zero instead of throwing. COD_PROD_SUNAT, TXT_DESCR_ITEM,
        /// COD_CLIENTE_EMIS, FKINTERMEDIA, PORCENTAJE_ISC and both DATO_EXTRA fields are not set,
        /// so they start null.
        /// </summary>
        public FAC_DET_CABECERA_INTER()
        {
            NUM_LIN_ITEM = "";
            COD_UNID_ITEM = "";
            CANT_UNID_ITEM = "";
            VAL_VTA_ITEM = "0.00";
            COD_TIP_AFECT_IGV_ITEM = "";
            PRC_VTA_UNIT_ITEM = "0.00";
            MNT_DSCTO_ITEM = "0.00";
            MNT_IGV_ITEM = "0.00";
            MNT_IGV_ISC = "0.00";
            COD_TIP_AFECT_IGV_ITEM = "";
            TXT_DESC_ITEM = "";
            COD_ITEM = "";
            VAL_UNIT_ITEM = "0.00";
            COD_TIP_SIST_ISC = "";
            MNT_ISC_ITEM = "0.00";
            IMPORTE_TOTAL_ITEM = "0.00";
            VAL_UNIT_ICBPER = "0.00";
            CANT_ICBPER_ITEM = "0.00";
            MNT_ICBPER_ITEM = "0.00";
            COD_TIP_CPE = "";
            TXT_SERIE_REL = "";
            TXT_CORRELATIVO_REL = "";
            FEC_EMIS_RELAC = "";
            COD_MND_RELAC = "";
            MNT_TOTAL_RELAC = "0.00";
            TIPO_CAMBIO = "0.00";
            FEC_TIPO_CAMBIO = "";
            MNT_TOT_SIN_RETENCION = "0.00";
            TXT_NUMERO_PAGO_RELAC = "";
            FEC_PAGO_RELAC = "";
            MNT_TOT_RETENIDO = "0.00";
            MNT_TOT_NETO_PAGADO = "0.00";
            FEC_RETENCION = "";

        }
        public string NUM_LIN_ITEM { get; set; }
        public string COD_UNID_ITEM { get; set; }
        public string CANT_UNID_ITEM { get; set; }
        public string VAL_VTA_ITEM { get; set; }
        public string COD_TIP_AFECT_IGV_ITEM { get; set; }
        public string PRC_VTA_UNIT_ITEM { get; set; }
        public string MNT_DSCTO_ITEM { get; set; }
        public string MNT_IGV_ITEM { get; set; }
        public string MNT_IGV_ISC { get; set; }

        public string TXT_DESC_ITEM { get; set; }
        public string COD_ITEM { get; set; }
        public string COD_PROD_SUNAT { get; set; }
        public string VAL_UNIT_ITEM { get; set; }
        public string TXT_DESCR_ITEM { get; set; }
        public string COD_TIP_SIST_ISC { get; set; }
        public string MNT_ISC_ITEM { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        public string FKINTERMEDIA { get; set; }
        public string PORCENTAJE_ISC { get; set; }
        public string VAL_UNIT_ICBPER { get; set; }
        public string CANT_ICBPER_ITEM { get; set; }
        public string MNT_ICBPER_ITEM { get; set; }
        public string DATO_EXTRA_1 { get; set; }
        public string DATO_EXTRA_2 { get; set; }
        public string IMPORTE_TOTAL_ITEM { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string TXT_SERIE_REL { get; set; }
        public string TXT_CORRELATIVO_REL { get; set; }
        public string FEC_EMIS_RELAC { get; set; }
        public string COD_MND_RELAC { get; set; }
        public string MNT_TOTAL_RELAC { get; set; }
        public string TIPO_CAMBIO { get; set; }
        public string FEC_TIPO_CAMBIO { get; set; }
        public string MNT_TOT_SIN_RETENCION { get; set; }
        public string TXT_NUMERO_PAGO_RELAC { get; set; }
        public string FEC_PAGO_RELAC { get; set; }
        public string MNT_TOT_RETENIDO { get; set; }
        public string MNT_TOT_NETO_PAGADO { get; set; }
        public string FEC_RETENCION { get; set; }
    }
    public class FAC_DET_CABECERA_RET_BE
    {
        /// <summary>
        /// Initialises all seventeen stored properties, amounts to "0.00" and the rest to empty
        /// text, so none of them starts null.
        /// </summary>
        public FAC_DET_CABECERA_RET_BE()
        {
            NUM_LIN_ITEM = "";
            COD_TIP_CPE = "";
            TXT_SERIE_REL = "";
            TXT_CORRELATIVO_REL = "";
            FEC_EMIS_RELAC = "";
            COD_MND_RELAC = "";
            MNT_TOTAL_RELAC = "0.00";
            TIPO_CAMBIO = "0.00";
            FEC_TIPO_CAMBIO = "";
            MNT_TOT_SIN_RETENCION = "0.00";
            TXT_NUMERO_PAGO_RELAC = "";
            FEC_PAGO_RELAC = "";
            MNT_TOT_RETENIDO = "0.00";
            MNT_TOT_NETO_PAGADO = "0.00";
            FEC_RETENCION = "";
            NUM_CPE = "";
            COD_CLIENTE_EMIS = "";
        }
        public string NUM_LIN_ITEM { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string TXT_SERIE_REL { get; set; }
        public string TXT_CORRELATIVO_REL { get; set; }
        public string FEC_EMIS_RELAC { get; set; }
        public string COD_MND_RELAC { get; set; }
        public string MNT_TOTAL_RELAC { get; set; }
        public string TIPO_CAMBIO { get; set; }
        public string FEC_TIPO_CAMBIO { get; set; }
        public string MNT_TOT_SIN_RETENCION { get; set; }
        public string TXT_NUMERO_PAGO_RELAC { get; set; }
        public string FEC_PAGO_RELAC { get; set; }
        public string MNT_TOT_RETENIDO { get; set; }
        public string MNT_TOT_NETO_PAGADO { get; set; }
        public string FEC_RETENCION { get; set; }

        public string NUM_CPE { get; set; }
        public string COD_CLIENTE_EMIS { get; set; }
        /// <summary>
        /// Rebuilt on each read, so "F001" and "123" give "F001-123". With the constructor defaults
        /// it gives just "-".
        /// </summary>
        public string TXT_SERIE_CORRELATIVO_RELAC
        {
            get
            {
                return TXT_SERIE_REL + "-" + TXT_CORRELATIVO_REL;
            }
        }
    }
    /// <summary>
    /// Summary amounts are decimals that start at 0. Identifiers and document fields stay strings,
    /// and only the reference fields are set by the constructor.
    /// </summary>
    public class FAC_DET_RESUMEN
    {
        /// <summary>
        /// Only the four reference fields get empty text, so a summary line with no referenced
        /// document writes empty values instead of null. Every other string starts null.
        /// </summary>
        public FAC_DET_RESUMEN()
        {
            COD_TIP_NC_ND_REF = "";
            TXT_CORRELATIVO_CPE_REF = "";
            TXT_SERIE_REF = "";
            TXT_SERIECORRELATIVOREF = "";
        }
        public decimal MNT_TOT_RESUM_BOL { get; set; }
        public decimal MNT_TOT_GRAVADAS_RESUM_BOL { get; set; }
        public decimal MNT_TOT_TRIB_IGV_RESUM_BOL { get; set; }
        public decimal MNT_TOT_TRIB_ISC_RESUM_BOL { get; set; }
        public decimal MNT_TOT_INAFECTO_RESUM_BOL { get; set; }
        public decimal MNT_TOT_EXONERADO_RESUM_BOL { get; set; }
        public decimal MNT_TOT_GRATUITAS_RESUM_BOL { get; set; }
        public decimal MNT_TOT_DESCUENTO_RESUM_BOL { get; set; }
        public decimal MNT_TOT_OTROS_CARGOS_RESUM_BOL { get; set; }
        public decimal MNT_TOT_ICBPER_RESUM_BOL { get; set; }
        public string TXT_CORRE_INICIAL_RESUM { get; set; }
        public string TXT_CORRE_FINAL_RESUM { get; set; }
        public string COD_TIP_CPE { get; set; }
        public string TXT_SERIE { get; set; }
        public string FEC_EMIS { get; set; }
        public string MNT_TOT { get; set; }
        public string TXT_CORRELATIVO { get; set; }
        public int NUM_LINEA { get; set; }
        public string COD_TIP_INAFECTO { get; set; }
        public string COD_TIP_EXONERADO { get; set; }
        public string COD_TIP_GRATUITAS { get; set; }
        public string COD_MND { get; set; }
        public string TXT_SERIE_CORRELATIVO_BOL { get; set; }
        public string NUM_IDEN_RECP { get; set; }
        public string COD_TIP_NIF_RECP { get; set; }
        public string COD_TIP_NC_ND_REF { get; set; }
        public string TXT_CORRELATIVO_CPE_REF { get; set; }
        public string TXT_SERIE_REF { get; set; }
        /// <summary>
        /// This is stored, not computed as in the header. Changing TXT_SERIE_REF or
        /// TXT_CORRELATIVO_CPE_REF does not update it, so callers must set it themselves.
        /// </summary>
        public string TXT_SERIECORRELATIVOREF { get; set; }
        public string ESTAD_ITEM { get; set; }
        public string COD_CPE_REF { get; set; }
        public string NUMCPE_REGISTROBAJA { get; set; }
        public string NUM_CPE { get; set; }
        public string COD_IDEN_CB { get; set; }
        public string NUM_RUC_EMIS { get; set; }
        public string FLAG_NUM_INT { get; set; }
        /// <summary>
        /// A fresh object leaves FLAG_NUM_INT null, which reads as 0. Empty or non-numeric text
        /// throws FormatException.
        /// </summary>
        public int FLAG_NUM_INT_int { get => Convert.ToInt32(FLAG_NUM_INT); }

    }
    /// <summary>
    /// Holds only string properties that start null and carries no logic of its own.
    /// </summary>
    public class FAC_FILTRO_BAJA
    {
        public string COD_TIP_CPE { get; set; }
        public string FEC_EMIS { get; set; }
        public string FEC_GENER_BAJA { get; set; }
        public string VALID_RECHAZADO { get; set; }
        public string NUM_CPE { get; set; }
        public string TXT_SERIE { get; set; }
    }
}
