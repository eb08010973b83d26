/*
 * Holds one user; the users grid shows its fields except token, hides id, and edits find rows by
 * id.
 */
using System;

namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class User
    {
        public int id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public int role_id { get; set; }
        public int entreprise_id { get; set; }
        public DateTime created_at { get; set; }
        public string token { get; set; }
    }
}
