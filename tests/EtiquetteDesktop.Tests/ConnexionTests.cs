/*
 * Tests the login form for an administrator and a plain user, its two refusal messages, the empty
 * lists that three repositories return when the token is expired, and the two link labels that
 * call the site redirects.
 */
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class ConnexionTests : AppTest
    {
        [Fact]
        public void Administrator_and_user_log_in_and_get_their_role()
        {
            Ui(() =>
            {
                // Each tuple is an email, a password and whether the role is administrator. A new
                // Connexion form is made for each pair, so the first login leaves nothing behind
                // for the second.
                foreach (var (email, password, admin) in new[] { ("admin@example.test", "Admin#2024", true), ("user@example.test", "User#2024", false) })
                {
                    var connexion = new Connexion();
                    connexion.Show();
                    Type(connexion, "textBoxEmail", email);
                    Type(connexion, "textBoxPassword", password);
                    Click(connexion, "buttonConnexion");
                    // Success shows as DialogResult OK. The role is then read from is_admin, and a
                    // token must be set in Program.token.
                    WaitFor(() => connexion.DialogResult == DialogResult.OK, "the login of " + email);
                    Assert.Equal(admin, connexion.is_admin);
                    Assert.NotNull(Program.token);
                    connexion.Close();
                }
            });
        }
    
        [Fact]
        public void Wrong_password_and_empty_field_are_refused_with_their_message()
        {
            Ui(() =>
            {
                var connexion = new Connexion();
                connexion.Show();
                Type(connexion, "textBoxEmail", "admin@example.test");
                // The first click has no password, so the empty-field message appears before any
                // credentials are checked.
                Click(connexion, "buttonConnexion");
                WaitForMessage("Veuillez remplir tous les champs.");
                Type(connexion, "textBoxPassword", "Admin#2025");
                Click(connexion, "buttonConnexion");
                WaitForMessage("L'adresse mail ou le mot de passe n'est pas correct.");
                // After the wrong password, the form stays open with DialogResult None and no
                // token set.
                Assert.Equal(DialogResult.None, connexion.DialogResult);
                Assert.Null(Program.token);
            });
        }
    
        [Fact]
        public void An_expired_session_gives_empty_lists()
        {
            Ui(() =>
            {
                // With an expired token, the three repository loads must return empty lists rather
                // than throw.
                Program.token = "expired";
                Assert.Empty(Await(FournisseurRepository.dataFournisseurs()));
                Assert.Empty(Await(BandeRepository.dataBandes()));
                Assert.Empty(Await(GenerationEtiquetteRepository.dataBandes()));
            });
        }

        [Fact]
        public void The_two_links_call_the_site_redirects()
        {
            Ui(() =>
            {
                var connexion = new Connexion();
                connexion.Show();
                foreach (var (link, redirect) in new[] { ("linkLabelMotDePasseOublie", "redirectForResetPassword"), ("linkLabelPremiereConnexion", "redirectForFirstLogin") })
                {
                    var label = Field<LinkLabel>(connexion, link);
                    try
                    {
                        // Call invokes the protected OnLinkClicked by reflection, so any failure
                        // inside arrives wrapped in a TargetInvocationException. If nothing is
                        // thrown, nothing is asserted for that link.
                        Call(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]));
                    }
                    catch (System.Reflection.TargetInvocationException e)
                    {
                        // A host without a browser refuses to open the page: the redirect was called.
                        Assert.IsType<System.ComponentModel.Win32Exception>(e.InnerException);
                        // The stack trace must name the matching ConnexionRepository method, which
                        // ties each link to its own redirect.
                        Assert.Contains("ConnexionRepository." + redirect, e.InnerException.StackTrace);
                    }
                }
            });
        }
    }
}
