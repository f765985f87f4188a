/*
 * Encodes text as a PNG QR code with ZXing and returns it as an HTML img tag that carries the
 * image as a base64 data URI, for use as a DevExpress criteria function. Evaluate needs exactly
 * three operands: the text, the width and the height.
 */
using System;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using ZXing;

namespace TiendaCorreo
{
    public class Devuelve_Codigo_qr : ICustomFunctionOperatorFormattable, ICustomFunctionOperator
    {
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            dev = "";
            string salida="";
            // Any other operand count returns an error message instead of an image, so the caller
            // gets a string either way.
            if (operands.Length != 3)
            {
                 return "Nº de parámetros erroneo";
            }
            else
            {  

                string texto = operands[0].ToString();
                int anchura = int.Parse(operands[1].ToString());
                int altura = int.Parse(operands[2].ToString());
                BarcodeWriter barcodeWriter = new BarcodeWriter();
				barcodeWriter.Format = BarcodeFormat.QR_CODE;
				// Width and height come from int.Parse, so a non-numeric operand throws
				// FormatException.
				barcodeWriter.Options = new ZXing.Common.EncodingOptions { Width = anchura, Height = altura };
				Bitmap barcodeBitmap = barcodeWriter.Write(texto);
				
				using (MemoryStream memory = new MemoryStream())
				{
					barcodeBitmap.Save(memory, ImageFormat.Png);
					byte[] imageBytes = memory.ToArray();
					
					// The base64 text is also kept in dev, which Description returns.
					dev = Convert.ToBase64String(imageBytes);
				}


                salida= "<img src=\"data:image/png;base64," + dev + "\" />";
            }


            return salida;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Codigo_qr"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
        private string dev = "";
        public string Description
        {
            get { return dev; }
        }
    }
}
