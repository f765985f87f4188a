/*
 * Classifies a character as a separator: whitespace or Unicode punctuation.
 */
namespace galriVik.Administracion {
    public partial class FrmSoporte : ControlFormulario.FormBase {
        /// <summary>
        /// Symbols such as '+' or '$' are neither, so they return false.
        /// </summary>
        internal static bool EsSeparador(char c)
            => char.IsWhiteSpace(c) || char.IsPunctuation(c);
    }
}
