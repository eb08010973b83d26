/*
 * Holds one label record: the band it belongs to, the buying and selling company ids, its
 * identifiers and kit number, the datamatrix and epc strings, and its print and export state.
 */
using System;

namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Etiquette
    {
        public int id { get; set; }
        public DateTime created_at { get; set; }
        public DateTime? updated_at { get; set; }
        public int created_by { get; set; }
        public int? updated_by { get; set; }
        public int? deleted_by { get; set; }
        public DateTime? deleted_at { get; set; }
        /// <summary>
        /// bande is held as a whole object, while the two company links below are nullable ids.
        /// </summary>
        public Bande bande { get; set; }
        public string barcode_id { get; set; }
        public int? entreprise_achat_id { get; set; }
        public int? entreprise_vente_id { get; set; }
        public string code_GIAI { get; set; }
        public int identifiant_type { get; set; }
        public string identifiant { get; set; }
        public string kit_number { get; set; }
        public string display_logo { get; set; }
        public string display_identifiant { get; set; }
        /// <summary>
        /// The print and export times and the two state codes are nullable, so each may be absent
        /// on a record.
        /// </summary>
        public DateTime? print_at { get; set; }
        public DateTime? export_at { get; set; }
        public int? print_state { get; set; }
        public int? encoding_state { get; set; }
        public string identifiant_etiquette { get; set; }
        public string datamatrix { get; set; }
        public string epc { get; set; }
        public bool is_gs1 { get; set; }
        public string print_number { get; set; }
        public string PrintOrExport { get; set; }
    }
}
