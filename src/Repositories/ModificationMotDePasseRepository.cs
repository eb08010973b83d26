/*
 * Sends a password change to the API and reports the outcome to the user in message boxes instead
 * of returning it. The server's reply is parsed into ResultModel, and its result text decides
 * which message is shown.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;

namespace WinformsDrabetroEtiquetteDesktopTest.Repositories
{
    public static class ModificationMotDePasseRepository
    {
        /// <summary>
        /// async void: the caller gets no completion signal and cannot await this call. Any
        /// exception, including a failed request, an error status or bad JSON, is caught here and
        /// shown in a message box.
        /// </summary>
        public static async void update(FormUrlEncodedContent input)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                    using (HttpResponseMessage res = await client.PostAsync(Program.baseurlApi + "user/updatePassword", input))
                    using (HttpContent content = res.Content)
                    {
                        // Throws HttpRequestException on an error status; the catch below turns it
                        // into a message box showing the exception text.
                        res.EnsureSuccessStatusCode();
                        string data = await content.ReadAsStringAsync();
                        if (data != null)
                        {
                            // An empty or JSON null body deserializes to null, and reading result
                            // then throws NullReferenceException, which is caught and shown like
                            // any other failure. The comparison with "Error" is exact and
                            // case-sensitive, and any other value counts as success.
                            ResultModel result = JsonConvert.DeserializeObject<ResultModel>(data);
                            if (result.result == "Error")
                            {
                                MessageBox.Show("Votre ancien mot de passe n'est pas correct.");
                            }
                            else
                            {
                                MessageBox.Show("Votre mot de passe a bien été modifié. Vous allez être redirigé vers la fenêtre de génération d'étiquette.");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }
    }
    public class ResultModel
    {
        public string result { get; set; }
    }
}
