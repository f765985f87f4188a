using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Jobs of the shared tables (Tablas Auxiliares), through the calls their forms make.
    public class SharedTests : IClassFixture<Arranque>
    {
        public SharedTests(Arranque a) { }

        // Tablas Auxiliares > Provincias (frmListadoProvincias / frmNuevaProvincia): a new province of Spain
        // takes the next code, shows in Spain's list and is deleted again.
        [Fact]
        public void New_province_is_listed_under_its_country_and_deleted()
        {
            ProvinciaDS nueva = new ProvinciaDS();
            ProvinciaDS.ERP_PROVINCIARow fila = nueva.ERP_PROVINCIA.NewERP_PROVINCIARow();
            fila.provincia_codigo = ProvinciaCN.DameCodigo();
            fila.provincia_nombre = "Zamora";
            fila.provincia_pais_fk = 1;
            nueva.ERP_PROVINCIA.AddERP_PROVINCIARow(fila);
            ProvinciaCN.ActualizarDatos(nueva);
            Assert.Equal("47", fila.provincia_codigo);

            ProvinciaDS espana = new ProvinciaDS();
            ProvinciaCN.ObtenerProvinciasPorPais(espana, 1);
            Assert.Contains(espana.ERP_PROVINCIA, p => p.provincia_nombre == "Zamora");
            ProvinciaDS portugal = new ProvinciaDS();
            ProvinciaCN.ObtenerProvinciasPorPais(portugal, 2);
            Assert.DoesNotContain(portugal.ERP_PROVINCIA, p => p.provincia_nombre == "Zamora");

            espana.ERP_PROVINCIA.FindByprovincia_codigo("47").Delete();
            ProvinciaCN.ActualizarDatos(espana);
            string nombre;
            Assert.False(ProvinciaCN.ExisteCodigo("47", out nombre));
        }
    }
}
