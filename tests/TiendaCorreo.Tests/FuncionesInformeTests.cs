using System.Globalization;
using System.Threading;
using DevExpress.Data.Filtering;
using Xunit;

namespace TiendaCorreo.Tests
{
    public class FuncionesInformeTests
    {
        static object Evalua(ICustomFunctionOperator funcion, params object[] operandos)
        {
            return funcion.Evaluate(operandos);
        }

        [Fact]
        public void ImporteEnLetras()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            ICustomFunctionOperator f = new Numero_en_Letras();
            Assert.Equal("Devuelve_Importe_En_Letras", f.Name);
            Assert.Equal("Mil doscientos treinta y cuatro  EUROS con cincuenta  CÉNTIMOS DE EURO", Evalua(f, 1234.50m));
        }

        [Fact]
        public void ImporteQueNoEsDecimalDaCadenaVacia()
        {
            Assert.Equal("", Evalua(new Numero_en_Letras(), 12));
        }
    }
}
