/*
 * Wraps the REST endpoints for bands (Bande) and the supplier list in static async methods that
 * the forms await. Each method builds its own HttpClient, sends Program.token as a Bearer header
 * and reads the response body as text. It deserializes that text with Newtonsoft.Json only when
 * the status is a success. A refused request therefore comes back as an empty list or null instead
 * of an exception, but network errors and malformed success bodies still throw to the caller.
 * Program.token is the only shared state, and ConnexionRepository.connexion is what sets it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class BandeRepository
    {
        public static async Task<List<Bande>> dataBandes()
        {
            // Starts as an empty list, so a non-success status returns an empty list rather than
            // null. A success body of JSON null still replaces it with null.
            List<Bande> bandes = new List<Bande>();

            // A new HttpClient for each call, disposed at the end of the block, so no headers
            // carry over from one request to the next.
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                // An error status leaves the empty list; its body is not read as bands.
                using (var res = await client.GetAsync(Program.baseurlApi + "bande/entreprise"))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        bandes = JsonConvert.DeserializeObject<List<Bande>>(data);
                    }

                }
            }

            return bandes;

        }


        /// <summary>
        /// Same endpoint and handling as FournisseurRepository.dataFournisseurs: the fournisseur
        /// category of entreprises, with an empty list on a non-success status.
        /// </summary>
        public static async Task<List<Entreprise>> dataFournisseurs()
        {
            List<Entreprise> fournisseurs = new List<Entreprise>();

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/categorie/fournisseur"))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        fournisseurs = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }

                }
            }

            return fournisseurs;

        }

        /// <summary>
        /// bande_id is appended to the path as given, with no encoding.
        /// </summary>
        public static async Task<Bande> displayForUpdate(string bande_id)
        {
            Bande currentBande = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "bande/" + bande_id))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // The endpoint returns an array. An empty array or a JSON null leaves null.
                        var list = JsonConvert.DeserializeObject<List<Bande>>(data);
                        currentBande = list?.FirstOrDefault();
                    }
                }
            }

            return currentBande;
        }

        /// <summary>
        /// Posts the caller's form fields to bande and returns the created band, parsed from the
        /// response as a single object. Returns null on a non-success status.
        /// </summary>
        public static async Task<Bande> createBande(FormUrlEncodedContent input)
        {

            Bande bande = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PostAsync(Program.baseurlApi + "bande", input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        bande = JsonConvert.DeserializeObject<Bande>(data);
                    }
                }
            }

            return bande;
        }

        /// <summary>
        /// Reads currentBande.id before any request, so a null currentBande throws
        /// NullReferenceException. Only the id is taken from it; the new values travel in input.
        /// Returns the updated band, or null on a non-success status.
        /// </summary>
        public static async Task<Bande> updateBande(Bande currentBande, FormUrlEncodedContent input)
        {

            Bande bande = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PutAsync(Program.baseurlApi + "bande/" + currentBande.id.ToString(), input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        bande = JsonConvert.DeserializeObject<Bande>(data);
                    }
                }
            }

            return bande;

        }


    }
}
