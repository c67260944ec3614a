/*
 * Holds five string values behind private fields, each exposed through a pass-through property
 * that neither validates nor converts, plus the num_cpe auto-property. Every value, including the
 * amount in Mnt_anticipo, stays text, so any parsing or rounding must happen in the code that
 * reads it.
 */
namespace LORVANO
{
    /// <summary>
    /// Datos extras para intercambio
    /// </summary>
    public class FAC_ANTICIPO_INTER
    {

        /// <summary>
        /// Backing stores for the five properties below; they stay null until their setters are
        /// called.
        /// </summary>
        private string txt_serie_anticipo;
        private string txt_correlativo_anticipo;
        private string mnt_anticipo;
        private string cod_afectacion_igv;
        private string txt_cod_cpe_anticipo;
        public string num_cpe { get; set; }

        public string Txt_serie_anticipo
        {
            get
            {
                return txt_serie_anticipo;
            }

            set
            {
                txt_serie_anticipo = value;
            }
        }

        public string Txt_correlativo_anticipo
        {
            get
            {
                return txt_correlativo_anticipo;
            }

            set
            {
                txt_correlativo_anticipo = value;
            }
        }

        /// <summary>
        /// Stored as received; unlike FAC_ANTICIPO, no decimal view is offered, so an empty or null
        /// amount passes through unchanged.
        /// </summary>
        public string Mnt_anticipo
        {
            get
            {
                return mnt_anticipo;
            }

            set
            {
                mnt_anticipo = value;
            }
        }

        /// <summary>
        /// Holds text only; no code shown here checks its value against a list of allowed codes.
        /// </summary>
        public string Cod_afectacion_igv
        {
            get
            {
                return cod_afectacion_igv;
            }

            set
            {
                cod_afectacion_igv = value;
            }
        }

        public string Txt_cod_cpe_anticipo
        {
            get
            {
                return txt_cod_cpe_anticipo;
            }

            set
            {
                txt_cod_cpe_anticipo = value;
            }
        }
    }
}
