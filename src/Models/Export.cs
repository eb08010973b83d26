namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Export
    {
        /// <summary>
        /// File name offered when saving.
        /// </summary>
        public string name { get; set; }
        public string content { get; set; }
    }
}
