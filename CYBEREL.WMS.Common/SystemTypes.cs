namespace CYBEREL.WMS.Common
{
    /// <summary>
    /// T??da obsahuj?c? syst?mov? p?etyp
    /// </summary>
    public static class SystemTypes
    {
        /// <summary>
        /// syst?mov? ?ety pro typy dokument?
        /// </summary>
        public enum DocTypes
        {
            /// <summary>
            /// Values are fixed codes, not ordinals; changing one changes which type the code
            /// identifies.
            /// </summary>
            MOVEMENTS = 101,
            INVENTARIES = 201,
            PICKUPLISTS = 301,
            RECEIPTS = 401,
            ISSUES = 501,
            TRANSFERS = 601,
            STOCKCHECKS = 701
        }

        /// <summary>
        /// syst?mov? typy pro phM pohyby (Pusunutl? FIB pro shodou s CYBEREL_WMS)
        /// </summary>
        public enum MovementTypes
        {
            /// <summary>
            /// The same numbers mean different things across these enums (1 is RECEIPT here,
            /// RECEIVED_ORDER in PhDocTypes), so compare codes only within one enum.
            /// </summary>
            RECEIPT = 1, //P??jem
            EXPEND = 101, //V?dej
            INVOICE = 102, //V?dejka
            TRANSFER = 201 //P?esun
        }

        /// <summary>
        /// syst?mov? typy pro phM doklady
        /// </summary>
        public enum PhDocTypes
        {
            RECEIVED_ORDER = 1, //Objedn?vka p?ijat?
            ISSUED_INVOICE = 101, //Faktura vydan?
            EXPEND = 201, //V?dej ze skladu
            RECEIPT = 301, //P?ijemky
            TRANSFER = 401 //P?esun
        }
    }
}
