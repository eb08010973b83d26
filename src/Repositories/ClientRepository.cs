/*
 * Fetches, creates and updates the client entreprises through the REST API, each method a
 * self-contained request with a fresh HttpClient and the Bearer token from Program.token.
 * Responses are read as text and deserialized into Entreprise objects only on a success status.
 * Otherwise the list stays empty or the single result stays null, which callers test. Network
 * failures and malformed success bodies are not caught and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using static System.Runtime.CompilerServices.RuntimeHelpers;


namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class ClientRepository
    {
        public static async Task<List<Entreprise>> dataClients()
        {
            // Empty by default, so a non-success status yields an empty list, not null.
            List<Entreprise> clients = new List<Entreprise>();

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                // The etiquette_client category narrows the entreprise collection to clients.
                // EntrepriseRepository and FournisseurRepository query other categories of the
                // same resource.
                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/categorie/etiquette_client"))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        clients = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }

                }
            }

            return clients;

        }

        /// <summary>
        /// Unlike BandeRepository.displayForUpdate, the body is read as one object, not an array.
        /// Returns null on a non-success status.
        /// </summary>
        public static async Task<Entreprise> displayForUpdate(string client_id)
        {
            Entreprise current_entreprise = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/" + client_id))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        current_entreprise = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return current_entreprise;
        }

        /// <summary>
        /// Posts to the same entreprise endpoint, with the same header, as
        /// EntrepriseRepository.store and FournisseurRepository.store. Whatever makes the new
        /// record a client can only come from the form fields in input.
        /// </summary>
        public static async Task<Entreprise> storeClient(FormUrlEncodedContent input)
        {
            Entreprise entrepriseClient = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PostAsync(Program.baseurlApi + "entreprise", input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    // Writes the raw body to the console before the status check, so error bodies
                    // from the server show there too.
                    Console.WriteLine(data);
                    if (res.IsSuccessStatusCode)
                    {
                        entrepriseClient = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return entrepriseClient;
        }

        /// <summary>
        /// client_id goes into the path unencoded and input carries the new field values. Returns
        /// the server's copy of the updated record, or null.
        /// </summary>
        public static async Task<Entreprise> updateClient(string client_id, FormUrlEncodedContent input)
        {
            Entreprise entrepriseClient = null;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.PutAsync(Program.baseurlApi + "entreprise/" + client_id, input))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entrepriseClient = JsonConvert.DeserializeObject<Entreprise>(data);
                    }
                }
            }

            return entrepriseClient;
        }

            


            
    }



}
