/*
 * Holds one role; the users form lists name and sends id.
 */
namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Role
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
