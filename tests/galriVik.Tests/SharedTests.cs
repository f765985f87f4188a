using System.Linq;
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
            fila.provincia_pais_fk = 6;
            nueva.ERP_PROVINCIA.AddERP_PROVINCIARow(fila);
            ProvinciaCN.ActualizarDatos(nueva);
            Assert.Equal("47", fila.provincia_codigo);

            ProvinciaDS espana = new ProvinciaDS();
            ProvinciaCN.ObtenerProvinciasPorPais(espana, 6);
            Assert.Contains(espana.ERP_PROVINCIA, p => p.provincia_nombre == "Zamora");
            ProvinciaDS portugal = new ProvinciaDS();
            ProvinciaCN.ObtenerProvinciasPorPais(portugal, 2);
            Assert.DoesNotContain(portugal.ERP_PROVINCIA, p => p.provincia_nombre == "Zamora");

            espana.ERP_PROVINCIA.FindByprovincia_codigo("47").Delete();
            ProvinciaCN.ActualizarDatos(espana);
            string nombre;
            Assert.False(ProvinciaCN.ExisteCodigo("47", out nombre));
        }

        // Aplicación > Permisos > Visibilidad de columnas (frmVisivilidad): a column that the column selector
        // recorded is marked as not selectable by the user, saved, and read back so by the grids' check.
        [Fact]
        public void Column_marked_not_selectable_is_saved()
        {
            TablasDS registro = new TablasDS();
            TablasCN.nuevaTabla(registro, "ERP_ZONAS");
            TablasCN.guardarTabla(registro);
            TablasDS conTabla = new TablasDS();
            TablasCN.obtenerTablas(conTabla);
            TablasCN.nuevaColumna(conTabla, 0, "Descripción de zona", "zona_descripcion");
            TablasCN.guardarTabla(conTabla);

            TablasDS vista = new TablasDS();
            TablasCN.obtenerColumnas(vista);
            Assert.True(TablasCN.Columaconfigurable(vista, "zona_descripcion"));
            TablasCN.obtenerColumaRow(vista, "zona_descripcion").columna_mostrar = false;
            TablasCN.guardarTabla(vista);

            TablasDS leido = new TablasDS();
            TablasCN.obtenerColumnas(leido);
            Assert.False(TablasCN.Columaconfigurable(leido, "zona_descripcion"));
        }

        // Tablas Auxiliares > Bancos (frmListadoBancos / frmNuevoBanco): a new bank typed with its comment is
        // saved, its code is then taken, and its card loads it back with the comment.
        [Fact]
        public void New_bank_is_saved_with_its_comment()
        {
            BancoDS nuevo = new BancoDS();
            BancoDS.ERP_BANCORow fila = nuevo.ERP_BANCO.NewERP_BANCORow();
            fila["banco_codigo"] = "0081";
            fila["banco_nombre"] = "Banco Sabadell";
            fila["banco_comentario"] = "Nota";
            nuevo.ERP_BANCO.AddERP_BANCORow(fila);
            Assert.True(BancoCN.CodigoCorrecto(-1, "0081"));
            BancoCN.ActualizarDatos(nuevo);

            Assert.False(BancoCN.CodigoCorrecto(-1, "0081"));
            BancoDS leido = new BancoDS();
            BancoCN.CargarBanco(leido, "0081");
            Assert.Equal("Banco Sabadell", leido.ERP_BANCO[0]["banco_nombre"]);
            Assert.Equal("Nota", leido.ERP_BANCO[0]["banco_comentario"]);
        }

        // Tablas Auxiliares > Tipos de IVA (frmListadoTipoIva / frmNuevoTipoIva): a new VAT type is saved, its
        // code is then taken, the list shows it and its code gives its percentage.
        [Fact]
        public void New_vat_type_is_listed_and_gives_its_percentage()
        {
            TipoIvaDS nuevo = new TipoIvaDS();
            TipoIvaDS.ERP_TIPO_IVARow fila = nuevo.ERP_TIPO_IVA.NewERP_TIPO_IVARow();
            fila["tipoIva_codigo"] = "SR";
            fila["tipoIva_nombre"] = "Superreducido";
            fila["tipoIva_porcIva"] = 4m;
            fila["tipoIva_porcRe"] = 0.5m;
            nuevo.ERP_TIPO_IVA.AddERP_TIPO_IVARow(fila);
            Assert.True(TipoIvaCN.CodigoCorrecto(-1, "SR"));
            TipoIvaCN.ActualizarDatos(nuevo);

            Assert.False(TipoIvaCN.CodigoCorrecto(-1, "SR"));
            TipoIvaDS lista = new TipoIvaDS();
            TipoIvaCN.ObtenerTodosTiposIva(lista);
            Assert.Contains(lista.ERP_TIPO_IVA, t => t["tipoIva_nombre"].Equals("Superreducido"));
            Assert.Equal(4m, TipoIvaCN.ObtenerPorcentajeIva("SR"));
        }

        // Tablas Auxiliares > Productos > Marcas (frmListadoMarcas / frmNuevaMarca): a new brand typed with its
        // discount is saved, its code is then taken, the list shows it and its discount is the brand's.
        [Fact]
        public void New_brand_is_listed_with_its_discount()
        {
            MarcaDS nueva = new MarcaDS();
            MarcaDS.ERP_MARCASRow fila = nueva.ERP_MARCAS.NewERP_MARCASRow();
            fila["marca_codigo"] = "ACM";
            fila["marca_nombre"] = "Acme";
            fila["marca_dto"] = 7.5m;
            nueva.ERP_MARCAS.AddERP_MARCASRow(fila);
            Assert.True(MarcaCN.CodigoCorrecto(-1, "ACM"));
            MarcaCN.ActualizarDatos(nueva);

            Assert.False(MarcaCN.CodigoCorrecto(-1, "ACM"));
            MarcaDS lista = new MarcaDS();
            MarcaCN.ObtenerTodosMarcas(lista);
            Assert.Contains(lista.ERP_MARCAS, m => m["marca_nombre"].Equals("Acme"));
            Assert.Equal("Acme", MarcaCN.MarcaToString("ACM"));
            Assert.Equal(7.5m, MarcaCN.devuelve_descuento_marca("ACM"));
        }

        // Tablas Auxiliares > Ventas > Grupos de clientes (frmListadoGrupCliente / frmNuevoGrupCliente): a new
        // customer group is saved, its code is then taken and the list shows it.
        [Fact]
        public void New_customer_group_is_listed()
        {
            GrupoClienteDS nuevo = new GrupoClienteDS();
            GrupoClienteDS.ERP_GRUPO_CLIENTERow fila = nuevo.ERP_GRUPO_CLIENTE.NewERP_GRUPO_CLIENTERow();
            fila["grupoCliente_codigo"] = "MAY";
            fila["grupoCliente_Nombre"] = "Mayoristas";
            fila["grupocliente_descuento"] = 10m;
            nuevo.ERP_GRUPO_CLIENTE.AddERP_GRUPO_CLIENTERow(fila);
            Assert.True(GrupoClienteCN.CodigoCorrecto(-1, "MAY"));
            GrupoClienteCN.ActualizarDatos(nuevo);

            Assert.False(GrupoClienteCN.CodigoCorrecto(-1, "MAY"));
            GrupoClienteDS lista = new GrupoClienteDS();
            GrupoClienteCN.ObtenerTodosGrupoClientes(lista);
            Assert.Contains(lista.ERP_GRUPO_CLIENTE, g => g["grupoCliente_Nombre"].Equals("Mayoristas"));
            Assert.Equal("Mayoristas", GrupoClienteCN.GrupoClienteToString("MAY"));
        }

        // Tablas Auxiliares > Paises (frmListadoPaises / frmNuevoPais): a new country is saved and found by the
        // list's filter and by its id.
        [Fact]
        public void New_country_is_found_by_the_lists_filter()
        {
            PaisDS nuevo = new PaisDS();
            PaisDS.ERP_PAISRow fila = nuevo.ERP_PAIS.NewERP_PAISRow();
            fila["pais_nombre"] = "Kiribati";
            fila["pais_idioma"] = "en";
            nuevo.ERP_PAIS.AddERP_PAISRow(fila);
            PaisCN.ActualizarDatos(nuevo);

            PaisDS lista = new PaisDS();
            PaisCN.ObtenerPaisFiltro(lista, "ribat");
            Assert.Equal(1, lista.ERP_PAIS.Count);
            Assert.Equal("Kiribati", PaisCN.PaisToString((int)lista.ERP_PAIS[0]["pais_id"]));
        }
    }

    // Administration jobs on the company's database, after the start's login and company load.
    public class AdministracionTests : IClassFixture<Arranque>
    {
        public AdministracionTests(Arranque a)
        {
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            TiendaComun.UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, TiendaComun.UsuarioData.Empresa);
            TiendaComun.ConfigSQL.Empresa = TiendaComun.ConfigSQL.DameSQL(a.Ruta) + TiendaComun.UsuarioData.Empresa + ";";
            TiendaComun.EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            EntitySpaces.Interfaces.esConnectionElement conexion = new EntitySpaces.Interfaces.esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = TiendaComun.ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        // Aplicación > Configuración > Configurar Vistas Rejilla (frmCopiaPlantillas): a grid view of one user is
        // copied to another, whose grid of that window then offers it; a second copy leaves it as it is.
        [Fact]
        public void Grid_view_copied_to_another_user_is_offered_in_its_window()
        {
            BusinessObjects.ErpConfiguracionRejilla vista = new BusinessObjects.ErpConfiguracionRejilla();
            vista.AddNew();
            vista.ConfiguracionRejillaVentana = "frmListadoClientes";
            vista.ConfiguracionRejillaRejilla = "gridView1";
            vista.ConfiguracionRejillaNombre = "Por ciudad";
            vista.ConfiguracionRejillaUsuario = 1;
            vista.ConfiguracionRejillaDefecto = true;
            vista.ConfiguracionRejillaXml = new byte[] { 60, 120, 47, 62 };
            vista.Save();

            galriVik.Genericas.frmCopiaPlantillas f = new galriVik.Genericas.frmCopiaPlantillas();
            try
            {
                Assert.Equal(1, f.Copiar(new System.Collections.Generic.List<BusinessObjects.ErpConfiguracionRejilla> { vista }, 2));
                Assert.Equal(0, f.Copiar(new System.Collections.Generic.List<BusinessObjects.ErpConfiguracionRejilla> { vista }, 2));
            }
            finally { f.Dispose(); }
            ConfiguracionRejillaDS ofrecidas = new ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(ofrecidas, "frmListadoClientes", "gridView1", "2");
            Assert.Single(ofrecidas.ERP_CONFIGURACION_REJILLA);
            Assert.Equal("Por ciudad", ofrecidas.ERP_CONFIGURACION_REJILLA[0].configuracion_rejilla_nombre);
            Assert.False(ofrecidas.ERP_CONFIGURACION_REJILLA[0].configuracion_rejilla_defecto);
        }

        // Administración > Cajas (frmDatosCaja): a new till is saved, gets its id back for the fields saved
        // by id, is found by its code as the user card looks tills up, and is deleted again.
        [Fact]
        public void New_till_is_saved_and_found_by_its_code()
        {
            CajaDS nueva = new CajaDS();
            CajaDS.ERP_CAJARow fila = nueva.ERP_CAJA.NewERP_CAJARow();
            fila.caja_codigo = "77";
            fila.caja_descripcion = "Caja de prueba";
            fila.caja_almacen = "01";
            nueva.ERP_CAJA.AddERP_CAJARow(fila);
            CajaCN.ActualizarDatosCaja(nueva);
            Assert.True(fila.caja_id > 0);

            CajaDS leida = new CajaDS();
            CajaCN.CargarCaja(leida, "77");
            Assert.Single(leida.ERP_CAJA);
            Assert.Equal(fila.caja_id, leida.ERP_CAJA[0].caja_id);
            Assert.True(CajaCN.PerteneceCajaAlmacen("77", "01"));

            leida.ERP_CAJA[0].Delete();
            CajaCN.ActualizarDatosCaja(leida);
            CajaDS borrada = new CajaDS();
            CajaCN.CargarCaja(borrada, "77");
            Assert.Empty(borrada.ERP_CAJA);
        }

        const System.Reflection.BindingFlags Privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        // What typing in a field and leaving it does: its Validating handlers and bindings run.
        static void Teclea(object formulario, string campo, string texto)
        {
            DevExpress.XtraEditors.BaseEdit c = (DevExpress.XtraEditors.BaseEdit)formulario.GetType().GetField(campo, Privado).GetValue(formulario);
            c.Text = texto ?? c.Text;
            Assert.True(c.DoValidate());
        }

        static void Pulsa(object formulario, string metodo)
        {
            formulario.GetType().GetMethod(metodo, Privado).Invoke(formulario, new object[] { formulario, System.EventArgs.Empty });
        }

        // Gestión de Servicios > Tablas Auxiliares Extintores > Agentes Externos, Fabricantes, Tipos de Eficacia,
        // Tipos de Reparación, and Tablas Auxiliares > Tipos de Naves (FrmTablasAuxiliares 1 to 5): Nueva Entrada
        // proposes the next code, the name typed is saved under it when accepted, and the table lists it.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void New_entry_of_an_auxiliary_table_is_saved_and_listed(int tabla)
        {
            using (galriVik.Administracion.FrmTablasAuxiliares f = new galriVik.Administracion.FrmTablasAuxiliares(tabla))
            {
                f.Show();
                Pulsa(f, "btnentrada_Click");
                Teclea(f, "editcod", null);
                Teclea(f, "editnombre", "Entrada " + tabla);
                Pulsa(f, "btnacepta_Click");
            }
            using (galriVik.Administracion.FrmTablasAuxiliares f = new galriVik.Administracion.FrmTablasAuxiliares(tabla))
            {
                f.Show();
                System.Windows.Forms.BindingSource filas = (System.Windows.Forms.BindingSource)f.GetType().GetField("bindingSource1", Privado).GetValue(f);
                Assert.Contains("Entrada " + tabla, filas.Cast<object>().Select(o => System.ComponentModel.TypeDescriptor.GetProperties(o)["Descripcion"].GetValue(o)));
            }
        }

        // Tablas Auxiliares > Ventas > Claves de Cuenta de Cobro > Nueva Entrada: the key, description and
        // account typed are saved when accepted.
        [Fact]
        public void New_collection_account_key_typed_in_its_form_is_saved()
        {
            using (galriVik.Administracion.frmClaveCuentaCobro f = new galriVik.Administracion.frmClaveCuentaCobro())
            {
                f.Show();
                Pulsa(f, "btnentrada_Click");
                Teclea(f, "edtclave", "T");
                Teclea(f, "editnombre", "Transferencia");
                Teclea(f, "edittipo", "5720001");
                Pulsa(f, "btnacepta_Click");
            }
            BusinessObjects.ErpClavesCuentaCobro clave = new BusinessObjects.ErpClavesCuentaCobro();
            clave.Query.Where(clave.Query.Clave == "T");
            Assert.True(clave.Query.Load());
            Assert.Equal("Transferencia", clave.Descripcion);
            Assert.Equal("5720001", clave.Cuenta);
        }

        // Tablas Auxiliares > Idiomas > Nuevo: a language typed with its code and name is saved by Guardar and
        // listed.
        [Fact]
        public void New_language_is_saved_and_listed()
        {
            using (galriVik.Auxiliares.frmIdiomas f = new galriVik.Auxiliares.frmIdiomas())
            {
                f.Show();
                System.Windows.Forms.DataGridView rejilla = (System.Windows.Forms.DataGridView)f.GetType().GetField("dgvIdiomas", Privado).GetValue(f);
                System.Windows.Forms.ToolStrip barra = rejilla.Parent.Controls.OfType<System.Windows.Forms.ToolStrip>().First();
                barra.Items[0].PerformClick();
                rejilla.Rows[rejilla.Rows.Count - 1].Cells[0].Value = 9;
                rejilla.Rows[rejilla.Rows.Count - 1].Cells[1].Value = "Euskera";
                barra.Items[1].PerformClick();
            }
            BusinessObjects.ErpIdiomas idioma = new BusinessObjects.ErpIdiomas();
            idioma.Query.Where(idioma.Query.CodIdioma == 9);
            Assert.True(idioma.Query.Load());
            Assert.Equal("Euskera", idioma.Descripcion);
        }

        // Tablas Auxiliares > Tipos de Movimientos > Nueva Entrada: the payment kind typed with "Transferencia"
        // chosen is saved for the company with that flag alone.
        [Fact]
        public void New_payment_kind_typed_in_its_form_is_saved_with_its_flag()
        {
            using (galriVik.Administracion.FrmTipoOperacion f = new galriVik.Administracion.FrmTipoOperacion())
            {
                f.Show();
                Pulsa(f, "btnentrada_Click");
                Teclea(f, "editnombre", "Transferencia SEPA");
                ((System.Windows.Forms.RadioButton)f.GetType().GetField("rbtranfer", Privado).GetValue(f)).Checked = true;
                Pulsa(f, "btnacepta_Click");
            }
            BusinessObjects.ErpVistaFormaPago forma = new BusinessObjects.ErpVistaFormaPago();
            forma.Query.Where(forma.Query.FpagoDescripcion == "Transferencia SEPA");
            Assert.True(forma.Query.Load());
            Assert.True(forma.Tranferencia.Value);
            Assert.False(forma.Efectivo.Value);
            Assert.Equal(TiendaComun.EmpresaData.Empresa, forma.EmpresaFk);
        }
    }
}
