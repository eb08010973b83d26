namespace WinformsDrabetroEtiquetteDesktopTest.Models
{
    public class Barcode
    {
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Side of the datamatrix in printer dots (the sizeBarcode of resizeImage).
        /// </summary>
        public int size { get; set; }
    }
}
