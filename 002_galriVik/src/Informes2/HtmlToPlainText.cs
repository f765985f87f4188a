using System;
using System.Text.RegularExpressions;

namespace galriVik.Informes2
{
    /// <summary>
    /// Report function "HtmlToPlainText". It takes an HTML text (a rich description) and returns
    /// it as plain text: line breaks and paragraph ends become new lines, the other tags are
    /// dropped and the entities decoded.
    /// </summary>
    public class HtmlToPlainText : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
        string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            if (operands.Length == 0 || operands[0] == null || operands[0] == DBNull.Value) return "";
            string texto = Regex.Replace(operands[0].ToString(), @"<\s*(br|/p|/div|/li)\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            texto = Regex.Replace(texto, "<[^>]*>", "");
            return System.Net.WebUtility.HtmlDecode(texto).Trim();
        }

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get { return "HtmlToPlainText"; }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
    }
}
