/*
 * Shows the stored option rows of an ErpOpcionesContenidasCollection in a grid whose columns
 * cannot be edited in place, and lets the user add, edit or bulk-seed them. Load fills the
 * collection once. Every later write goes through recarga, which reloads all rows and refreshes
 * bindingSource1 so the grid shows what is now stored. New and edited rows both pass through the
 * Frmnuevocfg dialog, whose nombre, descripcion, activo and contenido values map to the entity's
 * Nombre, Descripcion, Coincide and Contiene. Closing the form recomputes the static
 * DBHelperBusiness.metal flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Configuracion
{
    public partial class frmconfiguracfgOculto : ControlFormulario.FormBase
    {
        public frmconfiguracfgOculto()
        {
            InitializeComponent();
        }

        #region Metodos de gestion del formulario
        /// <summary>
        /// Close still raises FormClosing, so the metal flag is recomputed on this path as well.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmconfiguracfgOculto_Load(object sender, EventArgs e)
        {
            // The collection is created empty in InitializeComponent. LoadAll fills it, and
            // ResetBindings(false) tells the grid that the list contents changed but the property
            // schema did not.
            erpOpcionesContenidasCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }

        #endregion

        private void frmconfiguracfgOculto_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler runs on every close route, whether the ESC Salir button or the window's
            // own close box, so the static flag is refreshed from Existe_cfg each time. The close
            // is never cancelled here.
            BusinessObjects.DBHelperBusiness.metal = ControlFormulario.FormBase.Existe_cfg("metal.cfg");

        } // frmconfiguracfgOculto_FormClosing

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Seeds a fixed list of cfg names with their descriptions, one
            // add_cfg_a_base_de_datos_oculto call per name in this order, always with an empty
            // third argument. The grid is refreshed only once, after the last call, so none of
            // these rows show until then. metal.cfg is in this list, and it is the same name the
            // closing handler tests.
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("AnyCloud.cfg", "Indica que todos los usuarios conectar por thinfinity", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("multison.cfg", "Habilita opciones propias solicitadas por Distribuciones Alfa", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("lam.cfg", "Habilita opciones propias solicitadas por Talleres Beta", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("coche.cfg", "Habilita opciones propias para la gestión de Motor Gamma", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("feduchy.cfg", "Opciones específicas para Comercial Delta", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("armory.cfg", "Si existe aparecen las opciones de Gestión de armas, módulo que se facturó a Comercial Épsilon", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("pruebas_ceg.cfg", "Si existe el cfg aparecen algunas opciones que solo aparecen en nuestra versión (por ejemplo lo de clinicas veterinarias)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("ceg_debug.cfg", " Habilita el menú 'Desarrollo' para los procesos que tenemos que ejecutar", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("fabricacion.cfg", "Habilita de módulo de fabricación en obras y partes de aviso", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("serel.cfg", "Se habilitan opciones propias de Servicios Zeta", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("inmovilizado.cfg", "Inmoviliazados de Distribuciones Alfa para la clasificación", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("Btrad.cfg", "Cambios en el TPV que se hicieron para Comercio Eta que al final no puso el programa", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("XXXpreticket.cfg", " No está muy claro que hace (no usar)", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("Programador.cfg", "Si existe no se comprueba la clave de registro, util para clientes con terminal server", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("hoja.cfg", "Habilita la opción de Hojas de Instalacion en el menú (solo lo utilizamos nosotros) y soporte", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("buque.cfg", "Se habilitan las opciones de buque (Naviera Theta) no creo que lo utilice", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("retal.cfg", "Activa módulo Retal", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("Alumno.cfg", "Formato cobro modo alumno", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("madera.cfg", "Activa Modulo madera", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("ditas.cfg", "Activa las propiedades del módulo de ditas", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("notificaciones.cfg", "Activa las propiedades del módulo de notificaciones para la app móvil", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("expedientes.cfg", "Activa las propiedades del módulo de expedientes", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("Grados.cfg", "Activa Modulo Grados", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("Casa.cfg", "Si existe cfg al pulsar ctrl + p se abrirá la agenda especial para alquileres", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("alico.cfg", "Si existe el cfg habilita comportamientos de Suministros Iota", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("cestapresupuesto.cfg", "Habilita modo cesta presupuesto ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("metal.cfg", " Habilita modulo metal", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("manufactura.cfg", "Habilita Manufactura y Corte", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("imaldanex.cfg", "Cfg creada para la importación de neumáticos Kappa, porque aparte de crear o actualizar los artículos del catálogo debe desactivar los artículos que ya no vengan xq están descatalogados", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("reservapedido.cfg", "Habitita Reserva en Pedido de Clientes ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("kitdigital.cfg", "Cfg para que aparezcan los logotipos del kit digital en la página principal", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("piezasmilimetros.cfg", "Las Medidas se introducen en milimetros en el modulo de manufactura", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("piezascentimetros.cfg", "Las Medidas se introducen en centimetros en el modulo de manufactura", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("undsxdocenas.cfg", "Habilita opciones de propuesta y fabricación de Avícola Lambda y añade labels con docenas en vez de cantidad", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("ticketparte.cfg", "Si esta habilitado cambia la gestion de partes por la gestion de tickets", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("vela.cfg", "Si esta habilitado , habilita opciones varias en maquinaria de alquiler", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("panaderia.cfg", "Muestra las opciones de creación de propuesta de producción para la panadería", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("rios.cfg", "Activa la importación de facturas para Transportes Mu", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("documentalalquiler.cfg", "Activa el guardado en la gestion documental del albaran de alquiler", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("vlite.cfg", "Activa el menú de la versión Lite", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("ManufacturaSobreTotal.cfg", "Activa el cálculo de la manufactura sobre total de unidades ", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("NorrivoBasicoLite.cfg", "NorrivoERP Basico Lite Activo", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("RecargoEnergetico.cfg", "Habilita Recargo Energetico", "");
            galriVik.Genericas.Funciones_Estandar.add_cfg_a_base_de_datos_oculto("cursos.cfg", "Habilita Gestion de Cursos", "");
            // Runs a single reload after all the inserts rather than one reload per insert.
            recarga();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Passes the application's startup folder to procesa_archivos_cfg and then reloads.
            // The button wired to this handler is created with Visible set to false in the
            // designer.
            galriVik.Genericas.Funciones_Estandar.procesa_archivos_cfg(Application.StartupPath);
            recarga();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The dialog opens with empty fields. Nothing is written unless it returns OK.
            Configuracion.Frmnuevocfg formulario = new Frmnuevocfg();
            if (formulario.ShowDialog() == DialogResult.OK)
            {
                // AddNew creates the entity inside the collection. The collection-level Save below
                // then persists it together with any other pending change held in the collection.
                BusinessObjects.ErpOpcionesContenidas nuevoeta = erpOpcionesContenidasCollection1.AddNew();
                nuevoeta.Nombre = formulario.nombre;
                nuevoeta.Descripcion = formulario.descripcion;
                nuevoeta.Coincide = formulario.activo;
                nuevoeta.Contiene = formulario.contenido;
                erpOpcionesContenidasCollection1.Save();
                // Reloading after Save makes the grid show the rows as they are now stored, not
                // only the in-memory entity.
                recarga();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // whether the user confirmed or cancelled.
            formulario.Dispose();
        }
        /// <summary>
        /// Reloads the whole table into the same collection instance. QueryReset clears the
        /// collection's query before LoadAll, and ResetBindings(false) makes the grid redraw the
        /// new list. Every action on this form that saves data calls this afterwards.
        /// </summary>
        private void recarga()
        {
            erpOpcionesContenidasCollection1.QueryReset();
            erpOpcionesContenidasCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Current is the item at the binding source's position. With an empty list it is null,
            // and the double-click does nothing.
            if (bindingSource1.Current == null)
                return;
            Frmnuevocfg formulario = new Frmnuevocfg();
            // The cast holds because bindingSource1 is bound to the
            // ErpOpcionesContenidasCollection.
            BusinessObjects.ErpOpcionesContenidas cadena = ((BusinessObjects.ErpOpcionesContenidas)bindingSource1.Current);
            formulario.nombre = cadena.Nombre;
            formulario.descripcion = cadena.Descripcion;
            // Coincide is nullable. A null value is passed to the dialog as false.
            formulario.activo = cadena.Coincide.GetValueOrDefault();
            formulario.contenido = cadena.Contiene;
            if (formulario.ShowDialog() == DialogResult.OK)
            {
                // The values are written onto the entity already in the collection, so Save stores
                // changes to this existing row. On Cancel the entity is left as it was and nothing
                // is saved.
                cadena.Nombre=formulario.nombre;
                cadena.Descripcion= formulario.descripcion;
                cadena.Coincide= formulario.activo;
                cadena.Contiene = formulario.contenido;
                erpOpcionesContenidasCollection1.Save();
                recarga();
            }
            formulario.Dispose();
        }
    }
}
