/*
 * Handles login against the API and opens the web pages for password reset and first login.
 * connexion is the only method here that writes Program.token, which the other repositories read
 * for their Bearer header, so it has to succeed before they can authenticate. isAdmin then asks
 * the API about the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net.Http.Headers;


namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class ConnexionRepository
    {
        public static async Task<User> connexion(string email, string password)
        {
            var values = new Dictionary<string, string>()
            {
                {"email", email },
                {"password", password},
            };

            // Credentials go as form fields in the body, and no Authorization header is set on
            // this request.
            var content = new FormUrlEncodedContent(values);
            User user = null;


            using (var client = new HttpClient())
            {
                using (var res = await client.PostAsync(Program.baseurlApi + "login", content))
                using (var response_content = res.Content)
                {
                    var data = await response_content.ReadAsStringAsync();
                    // Only a success status carries the user: a refused login, whatever its body,
                    // returns null and leaves the token as it was.
                    if (res.IsSuccessStatusCode)
                    {
                        user = JsonConvert.DeserializeObject<User>(data);
                        Program.token = user.token;
                    }
                }
            }

            return user;
        }

        public static async Task<bool> isAdmin()
        {
            bool is_admin = false;

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);

                using (var res = await client.GetAsync(Program.baseurlApi + "user/isadmin"))
                using (var content = res.Content)
                {
                    var data = await content.ReadAsStringAsync();
                    if (res.IsSuccessStatusCode)
                    {
                        // Boolean.Parse accepts true or false in any case, with surrounding
                        // whitespace. Any other success body throws FormatException instead of
                        // returning false.
                        is_admin = Boolean.Parse(data);
                    }
                }
            }

            return is_admin;
        }


        /// <summary>
        /// Opens the web password reset page with Process.Start. It uses Program.baseurl, not
        /// baseurlApi, makes no HTTP request itself and returns at once.
        /// </summary>
        public static void redirectForResetPassword()
        {
            Process.Start(Program.baseurl + "password/reset");
        }

        public static void redirectForFirstLogin()
        {
            Process.Start(Program.baseurl + "login/first");
        }
    }
}
