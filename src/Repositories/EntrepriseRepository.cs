/*
 * Lists entreprises of the logiciel_client category and loads, creates and updates single
 * entreprises through the REST API. Every method opens its own HttpClient with the Bearer token
 * from Program.token and reads the body as text. It deserializes that body only on a success
 * status, returning an empty list or null otherwise. Exceptions from the network, or from invalid
 * JSON in a success body, are left to the caller.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class EntrepriseRepository
    {
        public static async Task<List<Entreprise>> dataEntreprises()
        {
            // An empty list on a non-success status. A success body of JSON null gives null
            // instead.
            List<Entreprise> entreprises = new List<Entreprise>();

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/categorie/logiciel_client"))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entreprises = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }

                }
            }

            return entreprises;

        }

        /// <summary>
        /// entreprise_id is appended to the path unencoded. The same entreprise/{id} route serves
        /// ClientRepository and FournisseurRepository for their records.
        /// </summary>
        public static async Task<Entreprise> getCurrentEntreprise(string entreprise_id)
        {

            Entreprise current_entreprise = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/" + entreprise_id))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    // Prints the raw body before the status test, so error bodies are printed as
                    // well.
                    Console.WriteLine(data);
                    if (res.IsSuccessStatusCode)
                    {
                        // Only a success status is read, so a missing or failed entreprise
                        // comes back as null.
                        current_entreprise = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return current_entreprise;

        }


        /// <summary>
        /// Same POST to entreprise as the client and supplier stores, so the category of the new
        /// record can only come from the fields in input. Returns the created record, or null on a
        /// non-success status.
        /// </summary>
        public static async Task<Entreprise> store(FormUrlEncodedContent input)
        {

            Entreprise entreprise = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PostAsync(Program.baseurlApi + "entreprise", input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entreprise = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return entreprise;

        }

        /// <summary>
        /// PUT to entreprise/{entreprise_id} with the form fields in input. Returns the server's
        /// updated copy, or null on a non-success status.
        /// </summary>
        public static async Task<Entreprise> update(string entreprise_id, FormUrlEncodedContent input)
        {
            Entreprise entreprise = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PutAsync(Program.baseurlApi + "entreprise/" + entreprise_id, input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entreprise = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return entreprise;

        }



    }
}
