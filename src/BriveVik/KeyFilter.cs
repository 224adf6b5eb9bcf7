/*
 * KeyPress filters for text boxes. Each one takes the event from a control's KeyPress handler and
 * decides, one character at a time, whether to keep it by setting Handled, and some rewrite
 * KeyChar. Most start by rejecting the key and then accept their allowed set. The overloads that
 * take a Control also use that control's current text to insert the current date or time. Only
 * single keys are judged, so callers must still parse the resulting text.
 */
using System;
using System.Windows.Forms;

namespace BriveVik
{
    public static class KeyFilter
    {
        /// <summary>
        /// Accepts '+', '-', digits and backspace (code 8) at any position, so signs are not
        /// limited to the start.
        /// </summary>
        public static void Int(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, n'accepte que les entiers signés
            evt.Handled = true;
            if (evt.KeyChar == '+' || evt.KeyChar == '-')
            {
                evt.Handled = false;
                return;
            }
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9' )
            {
                evt.Handled = false;
                return;
            }
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
            }
        }
        /// <summary>
        /// Same as Int but without the sign keys.
        /// </summary>
        public static void Uint(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, n'accepte que les naturals
            evt.Handled = true;
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
            {
                evt.Handled = false;
                return;
            }
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
            }
        }
        public static void Hex(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, n'accepte que les hexadécimaux
            evt.Handled = true;
            // Retour arrière
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
                return;
            }
            // 0...9
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
            {
                evt.Handled = false;
                return;
            }
            // A...F
            if (evt.KeyChar >= 'A' && evt.KeyChar <= 'F')
            {
                evt.Handled = false;
                return;
            }
            // a...f
            if (evt.KeyChar >= 'a' && evt.KeyChar <= 'f')
            {
                evt.Handled = false;
                // Converti en majuscule
                evt.KeyChar = (char)(evt.KeyChar - 32);
            }
        }
        /// <summary>
        /// Accepts digits, backspace, '+', '-' unless Unsigned, and '.' or ','. The backspace and
        /// '+' checks do not return, but none of the later tests match those keys, so Handled stays
        /// false for them.
        /// </summary>
        public static void Dec(KeyPressEventArgs evt, bool force_decimal_separator = false, bool Unsigned = false)
        {
            evt.Handled = true;
            if (evt.KeyChar == 8)
                evt.Handled = false;
            if (evt.KeyChar == '+')
                evt.Handled = false;
            if (evt.KeyChar == '-' && !Unsigned)
            {
                evt.Handled = false;
                return;
            }
            if (evt.KeyChar == '.' || evt.KeyChar == ',')
            {
                evt.Handled = false;
                if (force_decimal_separator)
                    evt.KeyChar = Application.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                return;
            }
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
                evt.Handled = false;
        }
        /// <summary>
        /// Handled is left as it came in, so every key is kept and is only upper-cased.
        /// </summary>
        public static void Maj(KeyPressEventArgs evt)
        {
            // Force la saisie en Maj
            evt.KeyChar = char.ToUpper(evt.KeyChar);
        }
        /// <summary>
        /// Accepts backspace, digits, '/', ':' and space; the separators are fixed characters and
        /// are not read from the culture.
        /// </summary>
        public static void DateTime(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, format date+heure
            evt.Handled = true;
            // Retour arrière
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
            }
            // 0...9
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
            {
                evt.Handled = false;
            }
            // Separateur de date
            if (evt.KeyChar == '/')
            {
                evt.Handled = false;
            }
            // Separateur d'heure
            if (evt.KeyChar == ':')
            {
                evt.Handled = false;
            }
            // Séparater date - heure
            if (evt.KeyChar == ' ')
            {
                evt.Handled = false;
            }
            return;
        }
        /// <summary>
        /// Pressing '.' in an empty control fills it with the current date and time in the general
        /// "G" format and drops the '.'. Any other key, and any exception, goes through the plain
        /// filter.
        /// </summary>
        public static void DateTime(KeyPressEventArgs evt, Control Ctrl)
        {
            try
            {
                if (evt.KeyChar == '.' && Ctrl.Text == "")
                {
                    Ctrl.Text = System.DateTime.Now.ToString("G");
                    evt.Handled = true;
                    return;
                }
                DateTime(evt);
            }
            catch
            {
                DateTime(evt);
            }
        }
        public static void Date(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, format date
            evt.Handled = true;
            // Retour arrière
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
            }
            // 0...9
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
            {
                evt.Handled = false;
            }
            // Separateur de date
            if (evt.KeyChar == '/')
            {
                evt.Handled = false;
            }
            return;
        }
        /// <summary>
        /// In an empty control, '.' fills in today's short date ("d"). In a non-empty control, '.'
        /// becomes the culture's date separator and returns without touching Handled, so it is kept
        /// unless a handler set Handled earlier.
        /// </summary>
        public static void Date(KeyPressEventArgs evt, Control Ctrl)
        {
            try
            {
                if (evt.KeyChar == '.' && Ctrl.Text == "")
                {
                    Ctrl.Text = System.DateTime.Now.ToString("d");
                    evt.Handled = true;
                    return;
                }
                if (evt.KeyChar == '.' && Ctrl.Text != "")
                {
                    evt.KeyChar = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator[0];
                    return;
                }
                Date(evt);
            }
            catch
            {
                Date(evt);
            }
        }


        /// <summary>
        /// Accepts only backspace, digits and ':'.
        /// </summary>
        public static void Time(KeyPressEventArgs evt)
        {
            // Vérification de la saisie utilisateur, format heure
            evt.Handled = true;
            // Retour arrière
            if (evt.KeyChar == 8)
            {
                evt.Handled = false;
            }
            // 0...9
            if (evt.KeyChar >= '0' && evt.KeyChar <= '9')
            {
                evt.Handled = false;
            }
            // Separateur d'heure
            if (evt.KeyChar == ':')
            {
                evt.Handled = false;
            }
            return;
        }
    }
}
