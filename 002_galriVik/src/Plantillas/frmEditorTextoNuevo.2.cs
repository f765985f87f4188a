/*
 * Tells whether a character counts as a separator: whitespace or punctuation.
 */
using System;
using System.Windows.Forms;

namespace galriVik.Plantillas
{
    public partial class frmEditorTextoNuevo : System.Windows.Forms.Form
    {
        internal static bool EsSeparador(char c)
        {
            // Symbols like '+' or '$' are not punctuation, so they return false.
            return char.IsWhiteSpace(c) || char.IsPunctuation(c);
        }
    }
}
