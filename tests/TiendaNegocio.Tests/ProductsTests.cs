using System;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace TiendaNegocio.Tests
{
    /// <summary>The product card's save (ProductoCN.ActualizarDatos) and the checks the card makes around it.</summary>
    public class ProductsTests : IClassFixture<BaseDatos>
    {
        public ProductsTests(BaseDatos db) { }

        private static ProductosDS Nuevo(string codigo, string descripcion)
        {
            ProductosDS ds = new ProductosDS();
            ProductosDS.ERP_PRODUCTORow row = ds.ERP_PRODUCTO.NewERP_PRODUCTORow();
            row.producto_codigo = codigo;
            row.producto_descripcion = descripcion;
            row.producto_precioVenta1SinIva = 10m;
            row.producto_precioVenta1 = 12.1m;
            row.producto_PrecioCompraSinIva = 8m;
            ds.ERP_PRODUCTO.AddERP_PRODUCTORow(row);
            return ds;
        }

        [Fact]
        public void ANewProductIsSavedAndARepeatedCodeIsRefused()
        {
            ProductoCN.ActualizarDatos(Nuevo("PT-100", "Tornillo de prueba"));
            string descripcion;
            Assert.True(ProductoCN.ExisteCodigo("PT-100", out descripcion));
            Assert.Equal("Tornillo de prueba", descripcion);

            Assert.Throws<ErrorAccionDatos>(() => ProductoCN.ActualizarDatos(Nuevo("PT-100", "Otro")));
            Assert.False(ProductoCN.ExisteCodigo("PT-101", out descripcion));
            Assert.Equal("", descripcion);
        }

        [Fact]
        public void ABarcodeInUseNamesItsProductAndWhereItIsUsed()
        {
            ProductosDS ds = Nuevo("PT-200", "Con código de barras");
            ds.ERP_PRODUCTO[0].producto_codigoBarras = "8412345678905";
            ds.ERP_PRODUCTO[0].producto_refproveedor = "REF-PT-200";
            ProductoCN.ActualizarDatos(ds);
            BaseDatos.Ejecuta("INSERT INTO ERP_PRODUCTO_CODBARRAS (prod_codbarra_codproducto, prod_codbarra_codigo) VALUES ('PT-200', '8499999999994')");

            int tipo = -1;
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("8412345678905", ref tipo));
            Assert.Equal(1, tipo);
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("REF-PT-200", ref tipo));
            Assert.Equal(2, tipo);
            Assert.Equal("PT-200", ProductoCN.Existe_Articulo("8499999999994", ref tipo));
            Assert.Equal(3, tipo);

            ProductoCN.Borra_Codigos_Barras_miltiples_articulo("PT-200");
            tipo = -1;
            Assert.Equal("", ProductoCN.Existe_Articulo("8499999999994", ref tipo));
            Assert.Equal(-1, tipo);
        }

        [Fact]
        public void WithoutARuleTheMarginFollowsThePriceOverTheLastCost()
        {
            ProductoCN.ActualizarDatos(Nuevo("PT-300", "Margen por defecto"));
            int id = ProductoCN.Devuelve_CodigoId("PT-300");
            bool sobreCoste = EmpresaData.TIPOGANACIA;
            try
            {
                EmpresaData.TIPOGANACIA = true;
                ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(id, 1);
                ErpProducto p = new ErpProducto();
                p.LoadByPrimaryKey(id);
                Assert.Equal(25m, p.ProductoMargenVenta1.GetValueOrDefault());

                p.ProductoMargenVenta1 = 50m;
                p.Save();
                ProductoCN.Actualiza_Regla_Por_Defecto_Precio_A_Margen_Ultimo_Costo(id, 1);
                p = new ErpProducto();
                p.LoadByPrimaryKey(id);
                Assert.Equal(12m, p.ProductoPrecioVenta1SinIva.GetValueOrDefault());
            }
            finally
            {
                EmpresaData.TIPOGANACIA = sobreCoste;
            }
        }
    }
}
