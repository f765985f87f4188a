/*
 * Adds a helper to the partial activity form that tells whether a character separates words.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using BusinessObjects;
using ControlFormulario;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
namespace galriVik.CRM
{
    public partial class FrmNuevaActividad : FormBase
    {
        /// <summary>
        /// True for whitespace or Unicode punctuation such as ',' or '-'; letters, digits and
        /// symbols like '+' give false.
        /// </summary>
        internal static bool IsSeparator(char c) => char.IsWhiteSpace(c) || char.IsPunctuation(c);
    }
}
