/*
 * Fetches three lists from the API for the current token: the company's bands, its labels, and the
 * companies in the etiquette_client category. Each call opens a fresh HttpClient with the Bearer
 * token from Program.token and returns the deserialized list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class ListeEtiquetteRepository
    {
        /// <summary>
        /// Unlike the other two methods, this one never checks the status, so any body is
        /// deserialized, and an error body that is not a JSON array throws from Newtonsoft.Json.
        /// The bands are not filtered by capacity, unlike in
        /// GenerationEtiquetteRepository.dataBandes.
        /// </summary>
        public static async Task<List<Bande>> dataBande()
        {
            List<Bande> dataBandes = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "bande/entreprise"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    dataBandes = JsonConvert.DeserializeObject<List<Bande>>(data);
                }
            }
            return dataBandes;
        }

        public static async Task<List<Etiquette>> dataEtiquettes()
        {
            // Returns null, not an empty list, on an error status, so callers must check before
            // enumerating.
            List<Etiquette> etiquettes = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "etiquette/entreprise"))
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

        public static async Task<List<Entreprise>> dataClients()
        {
            // Sends the same request as GenerationEtiquetteRepository.dataClients, but an error
            // status gives null here instead of an empty list.
            List<Entreprise> clients = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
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
    }
}
