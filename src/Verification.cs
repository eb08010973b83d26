/*
 * Checks text typed into the forms before it is sent, with one static method per kind of field,
 * each returning true when the value is accepted. On refusal, most methods show a French
 * MessageBox themselves and return false, so a caller only needs to stop on false.
 * verificationImage refuses without a message, and verificationReference accepts everything. Most
 * checks are one anchored regular expression built on each call. verificationOnlyDigits and
 * verificationDigitsDecimal instead scan the characters and then parse the text, so zero is
 * refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public static class Verification
    {
        public static bool verificationEmail(string mail, string name)
        {
            Regex regex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
            bool verification = false;

            verification = regex.IsMatch((mail));
            if (verification)
            {
                return verification;
            }

            // name is only the field label shown in the message; the check ignores it.
            MessageBox.Show("Le format du " + name + " n'est pas correct");
            return verification;

        }

        public static bool verificationRaisonSociale(string raisonSociale, string name)
        {
            // Must start with an uppercase letter, accented or not, followed by at least one more
            // character, so a single letter fails. The class after it also accepts every character
            // in the ranges from 'A' to 'z' and from 'À' to 'ÿ', plus '|', apostrophe and space.
            Regex regex = new Regex(@"^([A-ZÀ-Ý][a-z-A-zÀ-ÿ|' ]+)$");
            bool verification = false;

            verification = regex.IsMatch(raisonSociale);
            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format de " + name + " n'est pas correct");
            return verification;
        }

        public static bool verificationSIRET(string siret)
        {
            // Exactly fourteen ASCII digits with no spaces, so "123 456 789 00012" fails.
            Regex regex = new Regex(@"^([0-9]{14})$");
            bool verification = false;

            verification = regex.IsMatch(siret);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du numéro de SIRET n'est pas correct.");
            return verification;
        }


        public static bool verificationNaf(string naf)
        {
            // Four digits and one uppercase letter, such as "6201Z". A lowercase letter, or a dot
            // as in "62.01Z", fails.
            Regex regex = new Regex(@"^([0-9]{4}[A-Z]{1})$");
            bool verification = false;

            verification = regex.IsMatch(naf);
            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du code NAF n'est pas correct");
            return verification;

        }

        public static bool verificationAdresse(string adresse)
        {
            // Up to five leading digits and then letters, accented or not, apostrophes, commas or
            // spaces, with at least one of them required; "12 rue de l'Église" passes, and "12"
            // alone fails.
            Regex regex = new Regex(@"^([0-9]{0,5}[a-z-A-zÀ-ÿ', ]+)$");
            bool verification = false;

            verification = regex.IsMatch(adresse);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format de l'adresse n'est pas correct.");
            return verification;

        }

        public static bool verificationCodePostale(string codePostale)
        {
            // Exactly five digits; "7500" and "75 001" fail.
            Regex regex = new Regex(@"^([0-9]{5})$");
            bool verification = false;

            verification = regex.IsMatch(codePostale);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du code postal n'est pas correct.");
            return verification;
        }

        public static bool verificationVille(string ville)
        {
            // Same pattern as verificationRaisonSociale, so a town must start with an uppercase
            // letter and have at least two characters. "Paris" passes; "paris" fails.
            Regex regex = new Regex(@"^([A-ZÀ-Ý][a-z-A-zÀ-ÿ|' ]+)$");
            bool verification = false;

            verification = regex.IsMatch(ville);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format de la ville n'est pas correct");
            return verification;
        }

        public static bool verificationGS1(string gs1)
        {
            // Empty passes, for an optional code. Otherwise the value must be six to twelve
            // digits, so "12345" fails and "123456" passes.
            Regex regex = new Regex(@"^([0-9]{6,12})$|^$");
            bool verification = false;

            verification = regex.IsMatch(gs1);
            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du code gs1 n'est pas correct");
            return verification;
        }

        public static bool verificationFreeCode(string freeCode)
        {
            // Zero to twelve digits, so empty passes through either branch and thirteen digits
            // fail.
            Regex regex = new Regex(@"^([0-9]{0,12})$|^$");
            bool verification = false;

            verification = regex.IsMatch(freeCode);
            if (verification)
            {
                return verification;
            }


            MessageBox.Show("Le format du code libre n'est pas correct");
            return verification;
        }

        /// <summary>
        /// Accepts every value, including empty, and never shows a message.
        /// </summary>
        public static bool verificationReference(string reference)
        {
            return true;
        }

        public static bool verificationInterlocuteur(string interlocuteur, string name)
        {
            // Same name pattern as verificationRaisonSociale, but empty is also accepted, so the
            // field may be left blank.
            Regex regex = new Regex(@"^([A-ZÀ-Ý][a-z-A-zÀ-ÿ|' ]+)$|^$");
            bool verification = false;

            verification = regex.IsMatch(interlocuteur);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du " + name + " n'est pas correct. Il doit commencer par une majuscule.");
            return verification;
        }

        public static bool verificationPhone(string phone, string name)
        {
            // Both branches are anchored, so the whole text must be the number, or empty.
            Regex regex = new Regex(@"^((0|\+33)[1-9]( *[0-9]{2}){4})$|^$");
            bool verification = false;

            // Takes a 0 or +33 prefix, one digit from 1 to 9, then four pairs of digits, each pair
            // optionally preceded by spaces. "06 12 34 56 78" and "+33612345678" pass; "+33 6 12
            // 34 56 78" fails because no space may follow the prefix.
            verification = regex.IsMatch(phone);

            if (verification)
            {
                 return verification;
            }

            MessageBox.Show("Le format du " + name + " n'est pas correct.");
            return verification;
        }

        public static bool verificationNombreEtiquette(string nombreEtiquette)
        {
            // One to five digits. Zero, such as "0" or "00000", is accepted here.
            Regex regex = new Regex(@"^[0-9]{1,5}$");
            bool verification = false;

            verification = regex.IsMatch(nombreEtiquette);
            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du nombre d'étiquettes n'est pas correct");
            return verification;
        }

        public static bool verificationKitNumber(string kitNumber)
        {
            // One to four characters, each a digit, an uppercase letter or '|', which is literal
            // inside the class. "A12" passes; "a12" fails.
            Regex regex = new Regex(@"^[0-9|A-Z]{1,4}$");
            bool verification = false;

            verification = regex.IsMatch(kitNumber);
            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format du numéro de kit n'est pas correct");
            return verification;
        }

        public static bool verificationCapacite(string capacite)
        {
            // One to four digits, so capacities above 9999 are refused and "0" is accepted.
            Regex regex = new Regex(@"^[0-9]{1,4}$");
            bool verification = false;

            verification = regex.IsMatch(capacite);

            if (verification)
            {
                return verification;
            }

            MessageBox.Show("Le format de la capacité n'est pas correct");
            return verification;
        }

        /// <summary>
        /// Scans every character, then parses. Empty text, "0", "000" and values beyond
        /// int.MaxValue such as "99999999999" all fail, while "042" passes as 42.
        /// </summary>
        public static bool verificationOnlyDigits(string texte, string name)
        {
            bool verification = true;
            foreach (char c in texte)
            {
                if (!Char.IsDigit(c))
                {
                    verification = false;
                }
            }

            //verification if all values are zero
            if (verification)
            {
                int value;
                if (!int.TryParse(texte, out value) || value == 0)
                {
                    verification = false;
                }
            }

            if (!verification)
            {
                MessageBox.Show("Le format de "+ name +" n'est pas valable. Ce champ ne doit contenir que des chiffres.");
            }

            return verification;
        }

        /// <summary>
        /// Allows only digits and commas, then calls float.TryParse with the current culture, which
        /// decides whether the comma is a decimal or a group separator. Empty text, "," and "0,0"
        /// fail because they do not parse or parse to zero.
        /// </summary>
        public static bool verificationDigitsDecimal(string texte, string name)
        {
            bool verification = true;
            foreach (char c in texte)
            {
                if (!(Char.IsDigit(c) || c == ','))
                {
                    verification = false;
                }
            }

            //verification if all values are zero
            if (verification)
            {
                float value;
                if (!float.TryParse(texte, out value) || value == 0)
                {
                    verification = false;
                }
            }


            if (!verification)
            {
                MessageBox.Show("Le format de " + name + " n'est pas valable. Ce champ ne doit contenir qu'un nombre entier ou décimal.");
            }

            return verification;
        }

        /// <summary>
        /// Compares dates only, ignoring the time of day, and refuses today itself. Only a
        /// manufacture date strictly before today passes.
        /// </summary>
        public static bool verificationDate(DateTime date)
        {
            DateTime today = DateTime.Today;
            if (date.Date < today.Date)
            {
                return true;
            }

            MessageBox.Show("La date de fabrication doit être avant aujourd'hui");
            return false;
        }

        public static bool verificationPower(string power)
        {
            // The first digit must be 1 to 9, with at most one more digit, so 1 to 99 without a
            // leading zero. "0" and "05" fail here with the format message.
            Regex regex = new Regex(@"^[1-9]{1}[0-9]{0,1}$");
            bool verification = false;

            verification = regex.IsMatch(power);
            if (verification)
            {
                // The regex already limits the value to two digits, so Int16.Parse cannot fail.
                // This step narrows 1 to 99 down to 1 to 24, so "25" gets the range message.
                if(Int16.Parse(power) >= 1 && Int16.Parse(power) <= 24)
                {
                    return true;
                }

                MessageBox.Show("Les puissances d'écritures et de lectures doivent être comprisent entre 1 et 24");
                return false;
            }
            
            MessageBox.Show("Le format de la puissance indiqué n'est pas valide");
            return verification;

        }

        /// <summary>
        /// Checks digits only, with no parse, so empty text and zero both pass, unlike in
        /// verificationOnlyDigits.
        /// </summary>
        public static bool verificationSurplus(string surplus)
        {
            bool verification = true;
            foreach (char c in surplus)
            {
                if (!Char.IsDigit(c))
                {
                    verification = false;
                }
            }

            if (!verification)
            {
                MessageBox.Show("Vous ne devez indiquer que des chiffres dans la zone de texte d'ajout de taille pour l'étiquette");
                return verification;
            }

            return verification;
        }

        /// <summary>
        /// The cast throws InvalidCastException when img is not a Bitmap. A picture wider than 284
        /// or taller than 106 pixels is refused before any pixel is read. None of the refusals show
        /// a message.
        /// </summary>
        public static bool verificationImage(Image img)
        {
            Bitmap bitmap = (Bitmap)img;
            if (bitmap.Width > 284 || bitmap.Height > 106)
            {
                return false;
            }

            Color color = Color.Black;
            Color blackcolor = Color.Black;
            Color whitecolor = Color.White;
            bool verification = true;
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    color = bitmap.GetPixel(i, j);
                    // Any grey pixel, with equal red, green and blue, is accepted. Otherwise each
                    // channel must be 0 or 255, so pure red (255, 0, 0) passes and (200, 10, 10)
                    // fails.
                    if (color.R == color.B && color.R == color.G)
                    {
                        continue;
                    }

                    if (color.R != whitecolor.R && color.R != blackcolor.R)
                    {
                        verification = false;
                        // break leaves only the inner loop over this column. The outer loop goes
                        // on, but verification stays false once set.
                        break;
                    }

                    if (color.B != whitecolor.B && color.B != blackcolor.B)
                    {
                        verification = false;
                        break;
                    }

                    if (color.G != whitecolor.G && color.G != blackcolor.G)
                    {
                        verification = false;
                        break;
                    }
                }
            }

            return verification;
        }
    }
}
