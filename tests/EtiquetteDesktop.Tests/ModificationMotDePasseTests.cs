/*
 * UI tests for the password change form. Fill types the old password, the new one and its repeat
 * into the same open form and validates. Each outcome is checked by the message shown and by
 * logging in through ConnexionRepository with the old and the new password.
 */
using System.Linq;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class ModificationMotDePasseTests : AppTest
    {
        private static void Fill(ModificationMotDePasse form, string old, string nouveau, string verification)
        {
            Type(form, "textBoxAncienMdp", old);
            Type(form, "textBoxNewMdp", nouveau);
            Type(form, "textBoxVerifNewMdp", verification);
            Click(form, "buttonValidationModificationMdp");
        }

        [Fact]
        public void A_right_change_is_stored_and_opens_the_generation_screen()
        {
            Ui(() =>
            {
                Login("user@example.test", "User#2024");
                Accueil accueil = OpenAccueil(false);
                // The generation screen that is already open is closed here. That way the Single
                // check after the change proves that the change itself opened a new one.
                accueil.MdiChildren.OfType<GenerationEtiquette>().Single().Close();
                var form = OpenMenu<ModificationMotDePasse>(accueil, "menuItemMotDePasse");

                Fill(form, "User#2024", "Nouveau#2025", "Nouveau#2025");
                WaitForMessage("Votre mot de passe a bien été modifié.");
                Assert.True(form.IsDisposed);
                Assert.Single(accueil.MdiChildren.OfType<GenerationEtiquette>());

                // Once changed, the old password no longer logs in and the new one does.
                Assert.Null(Await(ConnexionRepository.connexion("user@example.test", "User#2024")));
                Assert.NotNull(Await(ConnexionRepository.connexion("user@example.test", "Nouveau#2025")));
            });
        }

        [Fact]
        public void Unmet_rules_a_mismatch_and_a_wrong_old_password_get_their_message()
        {
            Ui(() =>
            {
                Login("user@example.test", "User#2024");
                var form = OpenMenu<ModificationMotDePasse>(OpenAccueil(false), "menuItemMotDePasse");

                // The checks run in this order on one form: empty fields, then the rules (a
                // lowercase first letter fails them), then a mismatch, then a wrong old password.
                // The form stays open after each failure, so the next Fill reuses it.
                Fill(form, "User#2024", "", "");
                WaitForMessage("Veuillez remplir tous les champs.");
                Fill(form, "User#2024", "nouveau#2025", "nouveau#2025");
                WaitForMessage("Vous devez respecter les conditions pour la création du mot de passe");
                Fill(form, "User#2024", "Nouveau#2025", "Nouveau#2026");
                WaitForMessage("Les deux mots de passes ne correspondent pas");
                Fill(form, "User#2025", "Nouveau#2025", "Nouveau#2025");
                WaitForMessage("Votre ancien mot de passe n'est pas correct.");
                // None of the failed attempts changed the stored password.
                Assert.NotNull(Await(ConnexionRepository.connexion("user@example.test", "User#2024")));
            });
        }
    }
}
