/*
 * Exercises report functions both on their own and through a registered expression. The amount
 * spelled out in words depends on the thread culture, so it runs under es-ES and the culture is
 * restored in a finally block. The QR function returns an inline PNG image tag, which the test
 * decodes back to its text. The last test registers every custom function first, so that a parsed
 * criteria expression can call one by name.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using DevExpress.Data.Filtering;
using Xunit;

namespace TiendaCorreo.Tests
{
    public class FuncionesInformeTests
    {
        /// <summary>
        /// Gathers the operands into the single array that Evaluate takes.
        /// </summary>
        static object Evalua(ICustomFunctionOperator funcion, params object[] operandos)
        {
            return funcion.Evaluate(operandos);
        }

        [Fact]
        public void ImporteEnLetras()
        {
            // The program runs under the Spanish culture the amount is formatted with
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                ICustomFunctionOperator f = new Numero_en_Letras();
                Assert.Equal("Devuelve_Importe_En_Letras", f.Name);
                // The doubled spaces are part of the expected text.
                Assert.Equal("Mil doscientos treinta y cuatro  EUROS con cincuenta  CÉNTIMOS DE EURO", Evalua(f, 1234.50m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }

        [Fact]
        public void ImporteQueNoEsDecimalDaCadenaVacia()
        {
            // 12 is an int, not a decimal, so the function gives an empty string instead of
            // converting it.
            Assert.Equal("", Evalua(new Numero_en_Letras(), 12));
        }
    
        [Fact]
        public void CodigoQrEsUnaImagenQueSeLeeConElTextoDado()
        {
            string html = (string)Evalua(new Devuelve_Codigo_qr(), "https://verifactu.example/v?nif=B00000000&num=F1", 200, 200);
            const string inicio = "<img src=\"data:image/png;base64,";
            Assert.StartsWith(inicio, html);
            Assert.EndsWith("\" />", html);
            // The base64 payload lies between the prefix and the four-character closing quote,
            // space, slash and bracket, so both are cut off before decoding.
            byte[] png = Convert.FromBase64String(html.Substring(inicio.Length, html.Length - inicio.Length - 4));
            using (Bitmap imagen = new Bitmap(new MemoryStream(png)))
            {
                Assert.Equal(200, imagen.Width);
                Assert.Equal("https://verifactu.example/v?nif=B00000000&num=F1", new ZXing.BarcodeReader().Decode(imagen).Text);
            }
            // With two operands instead of three, the function returns this message text rather
            // than an image.
            Assert.Equal("Nº de parámetros erroneo", Evalua(new Devuelve_Codigo_qr(), "x", 200));
        }

        [Fact]
        public void FuncionRegistradaSeEvaluaDentroDeUnaExpresionDelInforme()
        {
            // As CorreoCN does before it loads a layout: every function is created and registered,
            // then a layout's expression calls one by name on the row's field
            Registrar_Funciones.Registrar_Funciones_Personalizadas();
            Assert.True(Registrar_Funciones.registro);
            CultureInfo antes = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                CriteriaOperator expresion = CriteriaOperator.Parse("Iif([Importe] > 0, Devuelve_Importe_En_Letras([Importe]), 'Sin importe')");
                // The lambda supplies 1234.50 as [Importe], so the Iif takes its true branch; with
                // 0 it returns the literal instead.
                Assert.Equal("Mil doscientos treinta y cuatro  EUROS con cincuenta  CÉNTIMOS DE EURO", expresion.Evaluate(campo => 1234.50m));
                Assert.Equal("Sin importe", expresion.Evaluate(campo => 0m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = antes;
            }
        }
    }
}
