/*
 * Verification checks run inside Ui so that their messages are collected in Messages. The count of
 * messages shows that only failures speak. The loss rate and control-character tests call
 * GenerationEtiquetteRepository helpers directly and need no UI.
 */
using System;
using System.Drawing;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    /// <summary>
    /// The rules the screens rest on: the field checks of Verification (each failure shows its
    /// message), the loss rate and the control characters of the printer jobs.
    /// </summary>
    public class RulesTests : AppTest
    {
        [Fact]
        public void Number_checks_accept_their_range_and_name_what_is_wrong()
        {
            Ui(() =>
            {
                // "24" is the top of the range and passes. "25" fails with the range message, and
                // "05" fails with the format message, so a leading zero is a format fault rather
                // than a range fault.
                Assert.True(Verification.verificationPower("24"));
                Assert.False(Verification.verificationPower("25"));
                Assert.Equal("Les puissances d'écritures et de lectures doivent être comprisent entre 1 et 24", Messages[0]);
                Assert.False(Verification.verificationPower("05"));
                Assert.Equal("Le format de la puissance indiqué n'est pas valide", Messages[1]);

                Assert.True(Verification.verificationOnlyDigits("12", "la largeur"));
                Assert.False(Verification.verificationOnlyDigits("000", "la largeur"));
                // An empty width is rejected, while an empty surplus just below is accepted.
                Assert.False(Verification.verificationOnlyDigits("", "la largeur"));
                Assert.True(Verification.verificationSurplus(""));
                Assert.False(Verification.verificationSurplus("-1"));
                Assert.True(Verification.verificationDigitsDecimal("2,5", "la position x"));
                Assert.False(Verification.verificationDigitsDecimal("2.5", "la position x"));
                Assert.True(Verification.verificationNombreEtiquette("99999"));
                Assert.False(Verification.verificationNombreEtiquette("100000"));
                Assert.True(Verification.verificationKitNumber("A12"));
                Assert.False(Verification.verificationKitNumber("a12"));
                Assert.True(Verification.verificationCapacite("9999"));
                Assert.False(Verification.verificationCapacite("10000"));
                Assert.True(Verification.verificationDate(DateTime.Today.AddDays(-1)));
                Assert.False(Verification.verificationDate(DateTime.Today));
                // Ten calls return false and each adds one message. The accepted calls add none,
                // so the count is exactly 10.
                Assert.Equal(10, Messages.Count);
            });
        }

        [Fact]
        public void Company_field_checks_follow_their_formats()
        {
            Ui(() =>
            {
                // The SIRET check takes 14 digits with no spaces. The NAF code takes no dot, and
                // the postal code takes five digits.
                Assert.True(Verification.verificationSIRET("12345678900011"));
                Assert.False(Verification.verificationSIRET("123 456 789 00011"));
                Assert.True(Verification.verificationNaf("6201Z"));
                Assert.False(Verification.verificationNaf("62.01Z"));
                Assert.True(Verification.verificationCodePostale("69001"));
                Assert.False(Verification.verificationCodePostale("6901"));
                Assert.True(Verification.verificationAdresse("12 rue des Lilas"));
                Assert.False(Verification.verificationAdresse("12"));
                Assert.True(Verification.verificationAdresse("3, place de l'Église"));
                Assert.True(Verification.verificationVille("Saint-Étienne"));
                Assert.True(Verification.verificationRaisonSociale("Client Alpha", "la raison sociale"));
                Assert.False(Verification.verificationRaisonSociale("client Alpha", "la raison sociale"));
                // An empty GS1 value and an empty contact name are both accepted as optional,
                // while a free code of 13 digits fails where 12 pass.
                Assert.True(Verification.verificationGS1(""));
                Assert.False(Verification.verificationGS1("12345"));
                Assert.True(Verification.verificationFreeCode("000000000042"));
                Assert.False(Verification.verificationFreeCode("0000000000042"));
                Assert.True(Verification.verificationInterlocuteur("", "nom"));
                Assert.True(Verification.verificationEmail("a@b.fr", "mail"));
                Assert.False(Verification.verificationEmail("a@b", "mail"));
                Assert.True(Verification.verificationPhone("+336 12 34 56 78", "téléphone"));
                Assert.False(Verification.verificationPhone("06 12", "téléphone"));
                // The nine rejected values give one message each, as in the number checks.
                Assert.Equal(9, Messages.Count);
            });
        }

        [Fact]
        public void A_logo_must_be_small_and_black_white_or_grey()
        {
            Ui(() =>
            {
                // A width of 284 passes and 285 fails, so 284 pixels is the widest logo accepted.
                // A single grey pixel is allowed, and a red one at (200, 30, 30) fails the colour
                // rule.
                using (var grey = new Bitmap(284, 106))
                using (var colour = new Bitmap(10, 10))
                using (var large = new Bitmap(285, 10))
                {
                    grey.SetPixel(3, 3, Color.FromArgb(128, 128, 128));
                    colour.SetPixel(3, 3, Color.FromArgb(200, 30, 30));
                    Assert.True(Verification.verificationImage(grey));
                    Assert.False(Verification.verificationImage(colour));
                    Assert.False(Verification.verificationImage(large));
                }
                // A rejected image shows no message, unlike the field checks, so the caller must
                // report it.
                Assert.Empty(Messages);
            });
        }

        [Fact]
        public void The_loss_rate_is_a_whole_percentage()
        {
            // The first argument is the divisor, so 1 out of 3 gives 33, not 33.33. A zero divisor
            // throws instead of returning 0.
            Assert.Equal(33m, GenerationEtiquetteRepository.calculPourcentage(3, 1));
            Assert.Equal(0m, GenerationEtiquetteRepository.calculPourcentage(2, 0));
            Assert.Throws<DivideByZeroException>(() => GenerationEtiquetteRepository.calculPourcentage(0, 0));
        }

        [Fact]
        public void Control_char_keys_become_their_characters()
        {
            // The bracketed keys become escape, carriage return, line feed, DC2 and delete. Plain
            // text is kept, and an unclosed "[ESC" at the end is left as written.
            Assert.Equal("\u001bA\r\n\u0012PA\u007f[ESC", GenerationEtiquetteRepository.ControlCharReplace("[ESC]A[CR][LF][DC2]PA[DEL][ESC"));
        }
    }
}
