using TiendaComun;
using Xunit;

namespace TiendaComun.Tests
{
    public class FuncionesTests
    {
        [Fact]
        public void EvaluaExpresion_calculates_a_price_rule_over_the_product_values()
        {
            // As ProductoCN and frmNuevoProducto pass a rule's formula and the product's values
            Assert.Equal("12", Funciones.EvaluaExpresion("PC+PC*mg1/100", "PC=10|MG1=20|PCM=0"));
            // ',' is the decimal comma of the formula and '.' a thousands separator
            Assert.Equal("3000", Funciones.EvaluaExpresion("(T1-1,5)*1.000", "T1=4.5"));
        }

        [Fact]
        public void EvaluaExpresion_reports_ERROR_for_a_formula_it_cannot_calculate()
        {
            Assert.Equal("ERROR", Funciones.EvaluaExpresion("PVP1*2", "PC=10"));
            Assert.Equal("ERROR", Funciones.EvaluaExpresion("PC*(2", "PC=10"));
        }
    }
}
