/*
 * Talks to the label REST API and prepares logo images for label generation. Every request method
 * builds its own HttpClient, sets a Bearer header from Program.token and appends a path to
 * Program.baseurlApi. Each one reads the body and deserializes it only on a success status, so a
 * failure shows up as an empty list, a null or an index exception rather than as a status code.
 * changeColorAndSize can reduce an image to pure black and white and then hands it to resizeImage,
 * which scales it to fit the band, asks the user to save it as a JPEG and returns the path. Small
 * helpers compute a truncated percentage and expand bracketed control character names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class GenerationEtiquetteRepository
    {
        private const int SizeEcartElement = 24;
        /// <summary>
        /// Extra pixels that resizeImage removes from the width when a kit is shown and from the
        /// height when an identifiant is shown.
        /// </summary>
        private const int SizePolice = 24;

        /// <summary>
        /// Loads the bands of the user's company and keeps only those with current_capacity above
        /// zero, so bands with no capacity left are never offered. An error status leaves the list
        /// empty.
        /// </summary>
        public static async Task<List<Bande>> dataBandes()
        {
            List<Bande> dataBandes = new List<Bande>();
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "bande/entreprise"))
                using (HttpContent content = res.Content)
                {
                    // The body is read before the status check, so an error body is read and then
                    // dropped; none of these methods expose the status code.
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // A body of JSON null makes bandesAll null, and the foreach below then
                        // throws NullReferenceException. A body that is not a band array throws
                        // from the deserializer.
                        List<Bande> bandesAll = JsonConvert.DeserializeObject<List<Bande>>(data);
                        foreach (var bande in bandesAll)
                        {
                            if (bande.current_capacity > 0)
                            {
                                dataBandes.Add(bande);
                            }
                        }

                    }
                }
            }
            return dataBandes;
        }

        /// <summary>
        /// Returns every barcode type from the API. On a success status the default empty list is
        /// replaced by whatever the body deserializes to.
        /// </summary>
        public static async Task<List<Barcode>> dataBarcodes()
        {
            List<Barcode> barcodes = new List<Barcode>();
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "barcode"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // This replaces the empty default, so a body of JSON null makes the method
                        // return null instead of an empty list.
                        barcodes = JsonConvert.DeserializeObject<List<Barcode>>(data);
                    }
                }
            }
            return barcodes;
        }
        /// <summary>
        /// Loads the companies in the etiquette_client category. Unlike the method of the same name
        /// in ListeEtiquetteRepository, an error status gives an empty list here, not null.
        /// </summary>
        public static async Task<List<Entreprise>> dataClients()
        {
            List<Entreprise> clients = new List<Entreprise>();
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "entreprise/categorie/etiquette_client"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        clients = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }
                }
            }
            return clients;
        }

        /// <summary>
        /// Posts the export form and parses the reply as a single Export. It returns null on an
        /// error status or when no body is deserialized.
        /// </summary>
        public static async Task<Export> export(FormUrlEncodedContent inputForExport)
        {
            Export export = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "etiquette/export/print", inputForExport))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // An empty or JSON null body also leaves export null.
                        export = JsonConvert.DeserializeObject<Export>(data);
                    }
                }
            }
            return export;
        }

        /// <summary>
        /// The endpoint answers with a list even for one id, so the first element is taken. An
        /// empty list throws ArgumentOutOfRangeException, and a null result, as after an error status,
        /// throws NullReferenceException.
        /// </summary>
        public static async Task<Bande> currentBande(string bande_id)
        {
            List<Bande> bandes = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "bande/" + bande_id))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        bandes = JsonConvert.DeserializeObject<List<Bande>>(data);
                    }
                }
            }
            return bandes[0];
        }

        /// <summary>
        /// Returns the first company in the current user's list. An error status leaves the list
        /// empty, so the indexer at the end throws ArgumentOutOfRangeException. A JSON null body
        /// throws NullReferenceException instead.
        /// </summary>
        public static async Task<Entreprise> entrepriseUser()
        {
            List<Entreprise> entreprises = new List<Entreprise>();
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "user/entreprise"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entreprises = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }
                }
            }
            return entreprises[0];
        }

        /// <summary>
        /// Fetches one company by id. client_id is put into the path unescaped, and the method
        /// returns null on an error status.
        /// </summary>
        public static async Task<Entreprise> entrepriseClient(string client_id)
        {
            Entreprise entrepriseClient = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "entreprise/" + client_id))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entrepriseClient = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }
            return entrepriseClient;
        }

        /// <summary>
        /// Posts to the same etiquette path as store but reads the reply as a single Export. It
        /// returns null on an error status.
        /// </summary>
        public static async Task<Export> generateFile(FormUrlEncodedContent input)
        {
            Export result = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "etiquette", input))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        result = JsonConvert.DeserializeObject<Export>(data);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns what resizeImage returns: a saved file path, or "error" when the user declines
        /// or cancels the save. With changeColor false, the copy is scaled as it is; otherwise it
        /// is first reduced to two colours.
        /// </summary>
        public static string changeColorAndSize(Image image, Bande bande, bool hasKit, bool hasIdentifiant, bool changeColor, int sizeBarcode)
        {

            Bitmap blackAndWhite = null;
            // Copies the input into a new Bitmap, so later drawing never touches the caller's
            // image.
            Bitmap original = new Bitmap(image);
            if (!changeColor)
            {
                return resizeImage(original, original, bande, hasKit, hasIdentifiant, sizeBarcode);
            }
            Color pixel = Color.Black;
            Color replace_color_white = Color.White;
            Bitmap bmpSrc = new Bitmap(original.Width, original.Height);
            Graphics graphicSrc = Graphics.FromImage(bmpSrc);

            // Painting onto a white background first turns transparent areas white, so they count
            // as background in the test below.
            graphicSrc.Clear(Color.White);
            graphicSrc.DrawImage(original, 0, 0);

            blackAndWhite = new Bitmap(bmpSrc.Width, bmpSrc.Height);

            Graphics graphicBlackAndWhite = Graphics.FromImage(blackAndWhite);

            graphicBlackAndWhite.Clear(replace_color_white);

            for (int x = 0; x < bmpSrc.Width; x++)
            {
                for (int y = 0; y < bmpSrc.Height; y++)
                {
                    pixel = bmpSrc.GetPixel(x, y);
                    // Only exact pure white (255,255,255) stays white; any other colour, even
                    // (254,255,255), becomes black. Alpha is not compared, because the pixels come
                    // from the copy painted over an opaque white background.
                    if (pixel.R == replace_color_white.R && pixel.B == replace_color_white.B && pixel.G == replace_color_white.G)
                    {
                        blackAndWhite.SetPixel(x, y, Color.White);
                    }
                    else {
                        blackAndWhite.SetPixel(x, y, Color.Black);
                    }
                }
            }
            graphicBlackAndWhite.DrawImage(blackAndWhite, Point.Empty);
            graphicBlackAndWhite.Dispose();
            return resizeImage(original, blackAndWhite, bande, hasKit, hasIdentifiant, sizeBarcode);
        }

        /// <summary>
        /// Computes a target box from the band size and scales bmp by the smaller of the two ratios
        /// measured on original, so the aspect ratio is kept and the image fits both sides. It then
        /// offers to save the result. It returns the chosen file path, or the literal string
        /// "error" when the user answers No or cancels the dialog, so callers must check for that
        /// value.
        /// </summary>
        public static string resizeImage(System.Drawing.Bitmap original, System.Drawing.Bitmap bmp, Bande bande, bool hasKit, bool hasIdentifiant, int sizeBarcode)
        {
            int designWidth;
            int designHeight;
            if (hasKit)
            {
                // Width is longueur times 12, minus 96 and SizePolice when a kit is shown, else
                // minus 72, and minus sizeBarcode in both cases. Example: longueur "40" and
                // sizeBarcode 100 with no kit give 480 - 72 - 100 = 308; with a kit they give 480
                // - 96 - 24 - 100 = 260.
                designWidth = ((int.Parse(bande.longueur) * 12) - 96 - SizePolice - sizeBarcode);
            }
            else
            {
                designWidth = ((int.Parse(bande.longueur) * 12) - 72 - sizeBarcode);
            }

            if (hasIdentifiant)
            {
                // Height is largeur times 12, minus 72 and SizePolice with an identifiant, else
                // minus 48. Example: largeur "30" gives 360 - 72 - 24 = 264, or 312 without an
                // identifiant.
                designHeight = ((int.Parse(bande.largeur) * 12) - 72 - SizePolice);
            }
            else
            {
                designHeight = ((int.Parse(bande.largeur) * 12) - 48);
            }
            var ratioX = (float)designWidth / original.Width;
            var ratioY = (float)designHeight / original.Height;
            // Taking the minimum keeps the whole image inside the box. Example: a 1000×500
            // original with a 308×312 box gives ratioX 0.308 and ratioY 0.624, so 0.308 is used
            // and the result is 308×154. A ratio above 1 enlarges the image.
            var ratio = Math.Min(ratioY, ratioX);

            var newWidth = (int)(original.Width * ratio);
            var newHeight = (int)(original.Height * ratio);
            // The new bitmap has no alpha channel and is cleared to white below. If the box comes
            // out zero or negative, or a side rounds down to zero, newWidth or newHeight is not
            // positive and this constructor throws ArgumentException.
            var newImage = new Bitmap(newWidth, newHeight, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(newImage))
            {
                graphics.Clear(Color.White);
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.DrawImage(bmp, 0, 0, newWidth, newHeight);
            }
            string warningMsg = "Nous avons modifié votre image. Nous nous apprêtons à la sauvegarder sur votre ordinateur.";
            string warningCaption = "Sauvegarde de votre logo modifié";
            MessageBoxButtons warningButton = MessageBoxButtons.YesNo;
            if (MessageBox.Show(warningMsg, warningCaption, warningButton) == DialogResult.Yes)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "JPEG | *.jpg;";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    string filename = sfd.FileName;

                    // The file is always written as JPEG, whatever extension the user typed.
                    newImage.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);

                    return filename;
                }
                else
                {
                    return "error";
                }

            }
            else
            {
                return "error";
            }
        }

        /// <summary>
        /// Posts label data and returns the created labels as a list, or null on an error status.
        /// </summary>
        public static async Task<List<Etiquette>> store(FormUrlEncodedContent input)
        {
            List<Etiquette> etiquettes = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "etiquette", input))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        etiquettes = JsonConvert.DeserializeObject<List<Etiquette>>(data);
                    }
                }
            }
            return etiquettes;
        }

        /// <summary>
        /// async void: the caller cannot await this method or see its outcome. The reply is read
        /// and discarded, so an error status goes unnoticed, and an exception thrown inside does
        /// not reach the caller's code.
        /// </summary>
        public static async void updateState(FormUrlEncodedContent inputForUpdate)
        {
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "etiquette/states", inputForUpdate))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                }
            }
        }

        /// <summary>
        /// The integer arithmetic runs before the conversion to decimal, so the fraction is
        /// dropped: total 3 and perte 1 give 100 / 3 = 33, not 33.33. A total of zero throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal calculPourcentage(int total, int perte)
        {
            return (perte * 100) / total;
        }

        /// <summary>
        /// Replaces the control character keys found in data with their characters
        /// </summary>
        /// <returns></returns>
        public static string ControlCharReplace(string data)
        {
            // Every key is bracketed and no replacement character is a bracket, so one replacement
            // cannot create or break another key, and the order of the keys does not matter.
            // Example: "A[CR][LF]" becomes "A\r\n". Text without any key comes back unchanged, and
            // null data throws NullReferenceException.
            Dictionary<string, char> chars = ControlCharList();
            foreach (string key in chars.Keys)
            {

                data = data.Replace(key, chars[key].ToString());

            }
            return data;
        }

        /// <summary>
        /// Returns Dictionary of possible control characters and their key-replacement values
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, char> ControlCharList()
        {
            // A new dictionary is built on each call. The leading zeros are only padding: C# has
            // no octal literals, so 0010 is decimal 10, the line feed, and 0127 is 127.
            return new Dictionary<string, char>
            {
                { "[NUL]", (char)0000 }, // null 
                { "[SOH]", (char)0001 }, // start of heading
                { "[STX]", (char)0002 }, // start of text
                { "[ETX]", (char)0003 }, // end of text
                { "[EOT]", (char)0004 }, // end of transmission
                { "[ENQ]", (char)0005 }, // enquiry
                { "[ACK]", (char)0006 }, // ack
                { "[BEL]", (char)0007 }, // bell
                { "[BS]", (char)0008 }, // backspace
                { "[HT]", (char)0009 }, // horizontal tab
                { "[LF]", (char)0010 }, // line feed
                { "[VT]", (char)0011 }, // vertical tab
                { "[FF]", (char)0012 }, // form feed
                { "[CR]", (char)0013 }, // carriage return
                { "[SO]", (char)0014 }, // shift out
                { "[SI]", (char)0015 }, // shift in
                { "[DLE]", (char)0016 }, // data link escape
                { "[DC1]", (char)0017 }, // device control 1 / XON
                { "[DC2]", (char)0018 }, // device control 2
                { "[DC3]", (char)0019 }, // device control 3 / XOFF
                { "[DC4]", (char)0020 }, // device control 4
                { "[NAK]", (char)0021 }, // negative ack
                { "[SYN]", (char)0022 }, // sync idle
                { "[ETB]", (char)0023 }, // end of transmission block
                { "[CAN]", (char)0024 }, // cancel
                { "[EM]", (char)0025 }, // end of medium
                { "[SUB]", (char)0026 }, // substitute
                { "[ESC]", (char)0027 }, // escape
                { "[FS]", (char)0028 }, // file separator
                { "[GS]", (char)0029 }, // group separator
                { "[RS]", (char)0030 }, // record seperator
                { "[US]", (char)0031 }, // unit seperator
                { "[DEL]", (char)0127 } // DEL
            };
              
        }
    }
}
