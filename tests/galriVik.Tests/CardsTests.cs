using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using TiendaComun;
using Xunit;

namespace galriVik.Tests
{
    /// <summary>Cards whose move handler asks to save: a new record typed in and saved asks nothing.</summary>
    public class CardsTests : IClassFixture<Finanzas>
    {
        readonly Finanzas db;
        public CardsTests(Finanzas f) { db = f; }

        // Tipos de producto > Nuevo: the code is checked on leaving its box and the type is saved.
        [Fact]
        public void A_new_product_type_typed_in_its_card_is_saved()
        {
            using (galriVik.Comunes.frmNuevoTipoProducto f = new galriVik.Comunes.frmNuevoTipoProducto())
            {
                f.modo_nuevo = true;
                f.Show();
                Usuario.Teclea(f, "tipoProducto_CodigoTextBox", "TP7");
                Usuario.Teclea(f, "tipoProducto_nombreTextBox", "SERVICIOS");
                Assert.Equal(0, Usuario.Pulsa(f, "tipoProducto_CodigoTextBox_Validating", new System.ComponentModel.CancelEventArgs()));
                Assert.Equal(0, Usuario.Pulsa(f, "eRP_TIPO_PRODUCTOBindingNavigatorSaveItem_Click"));
            }
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Comun))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("SELECT tipoProducto_nombre FROM ERP_TIPO_PRODUCTO WHERE tipoProducto_Codigo = @p0", cn);
                cmd.Parameters.AddWithValue("@p0", "TP7");
                Assert.Equal("SERVICIOS", cmd.ExecuteScalar());
            }
        }

        // Etapas de oportunidad > F10 Nuevo: the stage typed is saved without asking.
        [Fact]
        public void A_new_opportunity_stage_is_saved_without_asking()
        {
            using (galriVik.Oportunidad.frmlstEtapa f = new galriVik.Oportunidad.frmlstEtapa())
            {
                f.Show();
                ((ToolStripButton)typeof(galriVik.Oportunidad.frmlstEtapa).GetField("bindingNavigatorAddNewItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                Usuario.Teclea(f, "oportEtapa_NombreTextBox", "NEGOCIACION");
                Assert.Equal(0, Usuario.Pulsa(f, "eRP_ESTADO_TAREABindingNavigatorSaveItem_Click"));
            }
            Assert.Equal(1, db.Valor("SELECT COUNT(*) FROM ERP_OPORTUNIDAD_ETAPA WHERE oportEtapa_Nombre = @p0", "NEGOCIACION"));
        }
    }
}
