/*
 * Supplies the supplier forms with their data: the list of entreprises in the fournisseur
 * category, one supplier by id, and creation and update through form-encoded requests. Each call
 * builds a new HttpClient, adds the Bearer token from Program.token and parses the body with
 * Newtonsoft.Json only on a success status. A non-success status ends in an empty list or null.
 * Network errors and invalid JSON in a success body throw.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class FournisseurRepository
    {
        public static async Task<List<Entreprise>> dataFournisseurs()
        {
            // Empty until a success body replaces it, so a refused request returns an empty list.
            // BandeRepository.dataFournisseurs makes the same request.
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
        /// fourn_id goes into the path unencoded. A non-success status returns null, as with the
        /// other entreprise lookups.
        /// </summary>
        public static async Task<Entreprise> getCurrentFournisseur(string fourn_id)
        {
            Entreprise current_fournisseur = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/" + fourn_id))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        current_fournisseur = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return current_fournisseur;
        }

        /// <summary>
        /// Shares the entreprise POST with the client and logiciel_client stores, so the supplier
        /// category has to be set by the fields in input.
        /// </summary>
        public static async Task<Entreprise> store(FormUrlEncodedContent input)
        {
            Entreprise fournisseur = null;

            using (var client = new HttpClient())
            {

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                // The created record is read from the response body; an error response leaves
                // null, which the caller detects.
                using (var res = await client.PostAsync(Program.baseurlApi + "entreprise", input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // Parses a single object, so a success body holding an array throws
                        // JsonSerializationException, and malformed text throws
                        // JsonReaderException.
                        fournisseur = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return fournisseur;
        }

        /// <summary>
        /// Only fourn_id picks the record. The URL and handling match EntrepriseRepository.update
        /// and ClientRepository.updateClient, and the result is the server's copy or null.
        /// </summary>
        public static async Task<Entreprise> update(string fourn_id, FormUrlEncodedContent input)
        {
            Entreprise fournisseur = null;

            using (var client = new HttpClient())
            {

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PutAsync(Program.baseurlApi + "entreprise/" + fourn_id, input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        fournisseur = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return fournisseur;

        }
    }
}
