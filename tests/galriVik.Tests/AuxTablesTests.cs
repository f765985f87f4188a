/*
 * Checks that new auxiliary-table records are saved and can be read back: a series, a receipt
 * status, a town and a unit of measure. Each record is made in one of two ways. Either a typed
 * DataSet row is filled and handed to the business class's save method, or the real form is shown,
 * text is written into its private controls through reflection and its private save handler is
 * invoked. The constructor runs before every test and sets shared static state: it logs in a user,
 * points ConfigSQL.Empresa and EmpresaData at that user's company, and makes an EntitySpaces
 * connection named SQL the default. The business calls and entity queries that follow then reach
 * that company's database.
 */
using System.Linq;
using TiendaDatos;
using TiendaNegocio;
using Xunit;

namespace galriVik.Tests
{
    // Tablas Auxiliares and Aplicación jobs: a record typed and saved through its form's code, read back.
    public class AuxTablesTests : IClassFixture<Arranque>
    {
        /// <summary>
        /// The forms' controls and event handlers are private instance members. Without NonPublic,
        /// GetField and GetMethod return null and the helpers below end in a
        /// NullReferenceException.
        /// </summary>
        const System.Reflection.BindingFlags Privado = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;

        public AuxTablesTests(Arranque a)
        {
            UsuarioDS usuario = UsuarioCN.ValidarUsuario("admin", "admin", a.Ruta);
            // Row 0 of the validated user table is taken, so the login has to return at least one
            // row or the typed indexer throws. The id is passed on as text.
            TiendaComun.UsuarioData.CargaUsuario(a.Ruta, usuario.ERP_USUARIO[0].usuario_id.ToString());
            EmpresaDS empresa = new EmpresaDS();
            EmpresaCN.CargarEmpresa(empresa, TiendaComun.UsuarioData.Empresa);
            // The company value is appended straight after DameSQL's text and closed with ';', so
            // the database part of the connection string comes from UsuarioData.Empresa.
            TiendaComun.ConfigSQL.Empresa = TiendaComun.ConfigSQL.DameSQL(a.Ruta) + TiendaComun.UsuarioData.Empresa + ";";
            TiendaComun.EmpresaData.Empresa = empresa.ERP_EMPRESAS[0].empresa_id;
            EntitySpaces.Interfaces.esConnectionElement conexion = new EntitySpaces.Interfaces.esConnectionElement();
            conexion.Name = "SQL";
            conexion.ConnectionString = TiendaComun.ConfigSQL.Empresa;
            conexion.Provider = "EntitySpaces.SqlClientProvider";
            conexion.ProviderClass = "DataProvider";
            conexion.SqlAccessType = EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL;
            conexion.ProviderMetadataKey = "esDefault";
            // Default picks a connection by its name, so the entity classes and the business layer
            // load and save through this element.
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Add(conexion);
            EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Default = "SQL";
        }

        /// <summary>
        /// A wrong field name makes GetField return null and ends in a NullReferenceException. A
        /// control of another type ends in an InvalidCastException from the cast.
        /// </summary>
        static T Campo<T>(object formulario, string campo)
        {
            return (T)formulario.GetType().GetField(campo, Privado).GetValue(formulario);
        }

        /// <summary>
        /// The form is passed as sender with EventArgs.Empty, as a click would pass them. The
        /// handler has to take exactly two parameters or Invoke throws.
        /// </summary>
        static void Pulsa(object formulario, string metodo)
        {
            formulario.GetType().GetMethod(metodo, Privado).Invoke(formulario, new object[] { formulario, System.EventArgs.Empty });
        }

        // Tablas Auxiliares > Documentos > Series (frmSeries): a new series is saved as the card saves it and
        // read back by its code.
        [Fact]
        public void New_series_is_saved_and_named_by_its_code()
        {
            SeriesDS nueva = new SeriesDS();
            System.Data.DataRow fila = nueva.ERP_SERIES.NewRow();
            fila["serie_codigo"] = "ZT";
            fila["serie_descripcion"] = "Serie de pruebas";
            fila["serie_visible"] = "S";
            nueva.ERP_SERIES.Rows.Add(fila);
            // The DataSet is new, so the row added above is the only one ActualizarDatos gets to
            // save.
            SeriesCN.ActualizarDatos(nueva);

            // Reading the row back by its code checks two things: that it reached the database,
            // and that SerieToString maps a code to its description.
            Assert.Equal("Serie de pruebas", SeriesCN.SerieToString("ZT"));
            SeriesDS todas = new SeriesDS();
            SeriesCN.ObtenerTodasSeries(todas);
            // Cells are typed object, so Equals compares the stored string with "ZT". A DBNull
            // code simply does not match.
            Assert.Contains(todas.ERP_SERIES.Rows.Cast<System.Data.DataRow>(), r => r["serie_codigo"].Equals("ZT"));
        }

        // Tablas Auxiliares > Documentos > Estados de recibos (frmEstadoRecibos): a new status is saved as the
        // form saves it, listed, and read back as not payable.
        [Fact]
        public void New_receipt_status_is_listed_as_not_payable()
        {
            EstadoReciboDS nuevo = new EstadoReciboDS();
            System.Data.DataRow fila = nuevo.ERP_ESTADO_RECIBO.NewRow();
            fila["estado_nombre"] = "Reclamado";
            fila["estado_puede_pagar"] = false;
            nuevo.ERP_ESTADO_RECIBO.Rows.Add(fila);
            // The status row is saved with payable set to false. The check at the end expects
            // SePuedePagar to report that.
            EstadoRecibosCN.guradarEstados(nuevo);

            EstadoReciboDS todos = new EstadoReciboDS();
            EstadoRecibosCN.cargarTodos(todos);
            // Single needs exactly one status named Reclamado. A row with that name left by an
            // earlier run against the same database makes it throw.
            System.Data.DataRow leido = todos.ERP_ESTADO_RECIBO.Rows.Cast<System.Data.DataRow>().Single(r => r["estado_nombre"].Equals("Reclamado"));
            // The id is taken from the reloaded table, where estado_id holds the value the
            // database gave on saving.
            Assert.False(EstadoRecibosCN.SePuedePagar(todos, (int)leido["estado_id"]));
        }

        // Tablas Auxiliares > Localidades > Nuevo (frmNuevaLocalidad): the code proposed and the town typed are
        // saved under the province.
        [Fact]
        public void New_town_typed_in_its_card_is_saved_under_its_province()
        {
            // The card is built for province "28", under which the town is listed at the end. The
            // test relies on the card proposing a code of its own once shown.
            galriVik.Comunes.frmNuevaLocalidad f = new galriVik.Comunes.frmNuevaLocalidad(6, "28", "");
            string codigo;
            try
            {
                f.Show();
                // The proposed code is kept before Dispose so the saved town can be looked up by
                // it afterwards. An empty code fails the next assertion.
                codigo = Campo<System.Windows.Forms.Control>(f, "tCodigo").Text;
                Assert.NotEqual("", codigo);
                Campo<System.Windows.Forms.TextBox>(f, "tLocalidad").Text = "Tres Cantos";
                Pulsa(f, "bGuardar_Click");
            }
            finally { f.Dispose(); }
            // These lookups run after the form is disposed, so they read what bGuardar_Click
            // stored, not the form's controls.
            Assert.Equal("Tres Cantos", LocalidadCN.LocalidadToString(codigo));
            LocalidadDS madrid = new LocalidadDS();
            LocalidadCN.ObtenerLocalidadsPorProvincia(madrid, "28");
            Assert.Contains(madrid.ERP_LOCALIDAD, l => l.localidad_nombre == "Tres Cantos");
        }

        // Tablas Auxiliares > Productos > Unidades de Medida > Nuevo (FrmUnidadMedida): the code, description and
        // whole-piece flag typed are saved.
        [Fact]
        public void New_unit_of_measure_typed_in_its_card_is_saved()
        {
            galriVik.Administracion.FrmUnidadMedida f = new galriVik.Administracion.FrmUnidadMedida();
            try
            {
                f.Show();
                Campo<System.Windows.Forms.TextBox>(f, "tCodigo").Text = "CJ12";
                Campo<System.Windows.Forms.TextBox>(f, "tDescripcion").Text = "Caja de 12";
                // The checkbox is the whole-piece flag that comes back as MedidaPiezaCompleta
                // below.
                Campo<System.Windows.Forms.CheckBox>(f, "chPiezaCompleta").Checked = true;
                Pulsa(f, "bGuardar_Click");
            }
            finally { f.Dispose(); }
            BusinessObjects.ErpUnidadMedida unidad = new BusinessObjects.ErpUnidadMedida();
            // The query filters on the code typed. Load returns false when no row matches, and the
            // assertion turns that into a failure.
            unidad.Query.Where(unidad.Query.MedidaCodigo == "CJ12");
            Assert.True(unidad.Query.Load());
            Assert.Equal("Caja de 12", unidad.MedidaDescripcion);
            // Value throws if the column came back null, so a flag left unsaved also fails here.
            Assert.True(unidad.MedidaPiezaCompleta.Value);
        }
    }
}
