/*
 * Holds one band record as the API returns it. Newtonsoft.Json fills the properties by their
 * snake_case names, and nullable types are used for values that may be absent. The repositories
 * read it to filter by capacity and to size images. ToString returns reference, so a list control
 * showing these objects without a display member shows the reference.
 */
using System;

namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Bande
    {
        public int id { get; set; }
        public DateTime created_at { get; set; }
        public DateTime? updated_at { get; set; }
        public int created_by { get; set; }
        public int? updated_by { get; set; }
        public int? deleted_by { get; set; }
        public DateTime? deleted_at { get; set; }
        public Entreprise fournisseur { get; set; }
        public int starting_capacity { get; set; }
        public int current_capacity { get; set; }
        public string fabrication_order { get; set; }
        public DateTime? fabricate_at { get; set; }
        public int separator { get; set; }
        public string reference { get; set; }
        /// <summary>
        /// longueur and largeur are strings, but resizeImage passes them to int.Parse, so a
        /// non-integer value in either throws FormatException.
        /// </summary>
        public string longueur { get; set; }
        public string largeur { get; set; }
        public string inlay_name { get; set; }
        public string inlay_manufacturer { get; set; }
        public string inlay_position_x { get; set; }
        public string inlay_position_y { get; set; }
        public string inlay_position_s { get; set; }
        public string inlay_longueur { get; set; }
        public string inlay_write_power { get; set; }
        public string inlay_read_power { get; set; }
        public string inlay_antenna_selection { get; set; }
        public int? add_longueur_to_etiquette { get; set; }

        public override string ToString()
        {
            return this.reference;
        }
    }
}
