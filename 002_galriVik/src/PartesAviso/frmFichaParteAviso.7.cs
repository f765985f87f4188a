/*
 * Treats a character as a separator when it is whitespace or Unicode punctuation.
 */
namespace galriVik.PartesAviso
{
    public partial class frmFichaParteAviso : ControlFormulario.FormBase
    {
        internal static bool EsSeparador(char c)
        {
            // Symbols such as '+' or '$' are not punctuation, so they return false.
            return char.IsWhiteSpace(c) || char.IsPunctuation(c);
        }
    }
}
