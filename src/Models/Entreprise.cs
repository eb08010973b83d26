/*
 * Holds one company record as the API returns it, with audit stamps, identity codes, contacts and
 * flags. In the users form it is the item type of the company list, which shows name and yields
 * id.
 */
using System;

namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Entreprise
    {
        /// <summary>
        /// id is the company list's value member, so it is what the users form sends as
        /// entreprise_id and matches against a user's entreprise_id.
        /// </summary>
        public int id { get; set; }
        public DateTime created_at { get; set; }
        /// <summary>
        /// Only the created stamp and author are required; the later update, restore and delete
        /// stamps and their authors are nullable.
        /// </summary>
        public DateTime? updated_at { get; set; }
        public DateTime? restored_at { get; set; }
        public int created_by { get; set; }
        public int? updated_by { get; set; }
        public int? restored_by { get; set; }
        public int? deleted_by { get; set; }
        public DateTime? deleted_at { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string address_complement { get; set; }
        public string postal_code { get; set; }
        public string city { get; set; }
        public string reference { get; set; }
        public string siren_code { get; set; }
        public string siren_key { get; set; }
        public string naf_code { get; set; }
        public string giai { get; set; }
        public long? gs1_code { get; set; }
        public long? free_code { get; set; }
        public int logiciel_client { get; set; }
        public int etiquette_client { get; set; }
        public int fournisseur { get; set; }
        public string interlocuteur_1 { get; set; }
        public string email_1 { get; set; }
        public string phone_1 { get; set; }
        public string interlocuteur_2 { get; set; }
        public string email_2 { get; set; }
        public string phone_2 { get; set; }

        /// <summary>
        /// Returns name, so a grid cell that holds a company (a band's supplier) shows its name.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }
    }
}
