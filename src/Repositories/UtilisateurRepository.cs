/*
 * Reads and writes users through the API: the user list, the roles, the companies in the
 * logiciel_client category, a single user, and the creation and update of a user. Each method
 * opens its own HttpClient with the Bearer token from Program.token and deserializes the body only
 * on a success status. On an error status a method returns null, so every caller must check for
 * null. Network failures and bodies that do not match the expected type throw to the caller.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class UtilisateurRepository
    {
        public static async Task<List<User>> dataUtilisateurs()
        {
            List<User> users = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "user"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // A body that is valid JSON but not an array throws
                        // JsonSerializationException here instead of returning null.
                        users = JsonConvert.DeserializeObject<List<User>>(data);
                    }
                }
            }
            return users;
        }

        public static async Task<List<Role>> dataRoles()
        {
            List<Role> roles = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "user/roles"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        roles = JsonConvert.DeserializeObject<List<Role>>(data);
                    }
                }
            }
            return roles;
        }

        public static async Task<List<Entreprise>> dataClient()
        {
            List<Entreprise> entreprises = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                // Has the same request shape as the etiquette_client queries in the other
                // repositories, but for the logiciel_client category.
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "entreprise/categorie/logiciel_client"))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        entreprises = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                    }
                }
            }
            return entreprises;
        }

        /// <summary>
        /// user_id is joined to the path unescaped, so it must already be a valid path segment. A
        /// JSON null body also yields null.
        /// </summary>
        public static async Task<User> getCurrentUser(string user_id)
        {
            User current_user = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "user/"+ user_id))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        current_user = JsonConvert.DeserializeObject<User>(data);
                    }
                }
            }
            return current_user;
        }

        /// <summary>
        /// Creates a user with a POST and returns the user the server sends back, or null when the
        /// server refuses it.
        /// </summary>
        public static async Task<User> store(FormUrlEncodedContent input)
        {
            User user = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "user", input))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // Only a success status is parsed, so a server validation error arrives as
                        // null and its message body is discarded.
                        user = JsonConvert.DeserializeObject<User>(data);
                    }
                }
            }
            return user;
        }

        /// <summary>
        /// Uses PUT on user/{id}, the only PUT in these repositories, and returns the updated user
        /// from the reply, or null on an error status. Example: user_id 7 targets baseurlApi +
        /// "user/7".
        /// </summary>
        public static async Task<User> update(int user_id, FormUrlEncodedContent input)
        {
            User user = null;
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                using (HttpResponseMessage res = await client.PutAsync(Program.baseurlApi + "user/"+ user_id, input))
                using (HttpContent content = res.Content)
                {
                    string data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        user = JsonConvert.DeserializeObject<User>(data);
                    }
                }
            }
            return user;
        }
    }
}
