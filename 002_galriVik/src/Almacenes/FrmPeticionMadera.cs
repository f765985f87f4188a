/*
 * A form for creating or editing one warehouse request. The request header is bound through
 * erpPeticionAlmacenCollection1, its lines are held in erpVistaPeticionesLineasCollection1, and
 * the pieces for each line are kept in memory in piezas. One constructor starts a new request with
 * default values, and the other loads an existing request by its id. Saving starts in
 * bGuardar_Click, which asks for confirmation and then runs guardar_todo. guardar_todo writes the
 * header first so that its id exists for the lines. It then deletes the lines queued for removal,
 * updates or inserts every line, rewrites each line's pieces and calls recarga. After that,
 * genera_movimientos and modo run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CrystalDecisions.CrystalReports.Engine;
namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : FormBase
    {
        /// <summary>
        /// Lines the user has removed, queued until the next save. guardar_todo deletes their
        /// stored rows, looking each one up by the key that devuelve_valor returns, and then
        /// empties this list.
        /// </summary>
        List<ErpVistaPeticionesLineas> lineas_delete = new List<ErpVistaPeticionesLineas>();
        /// <summary>
        /// Pieces for each line, keyed by the line object itself. On save, the stored pieces of an
        /// existing line are always deleted first, so only the pieces listed here for that line are
        /// written back.
        /// </summary>
        Dictionary<ErpVistaPeticionesLineas, ErpPiezasPeticionLineasCollection> piezas = new Dictionary<ErpVistaPeticionesLineas, ErpPiezasPeticionLineasCollection>(); 
        Panel panelcabecera;
        private BindingNavigator ERP_MODULOS_NAV;
        private ToolStripButton bGuardar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripDropDownButton btnventana;
        private ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private ToolStripButton bSalir;
        private Panel panel3;
        private GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSource1;
        private BindingSource bindingSource2;
        private TextBox tAlmacen;
        private TextBox tCodAlmacen;
        private IContainer components = null;
        private int periodo = 0; 
        /// <summary>
        /// Set to 1 for a request created by the parameterless constructor and 0 for one loaded by
        /// id. It is also reset to 0 after movements are generated successfully. guardar_todo
        /// checks the warehouses only while it is 1.
        /// </summary>
        private int modo_nuevo = 0;
        private bool iniciando = false;
        private int rol = -1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripButton bExcel;
        private TextBox edtinomalmor;
        private TextBox edtalmorigen;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private ComboBox comboBoxTipo;
        private TextBox editdoc;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private GroupBox groupBox5;
        private Panel paneltraspaso;
        private TextBox edtinomalmdes;
        private TextBox editalmdestino;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStrip toolStrip2;
        private ToolStripButton bNuevoDetalle;
        private ToolStripButton bEliminarDetalle;
        private ToolStripSeparator toolStripSeparator4;
        private ErpVistaPeticionesLineasCollection erpVistaPeticionesLineasCollection1;
        private ErpPeticionAlmacenCollection erpPeticionAlmacenCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaId;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaPetFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaProdFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionLineaCoste;
        private DevExpress.XtraGrid.Columns.GridColumn colSeccion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodproveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonprov;
        private DevExpress.XtraGrid.Columns.GridColumn colCodproducto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcionprod;
        private DevExpress.XtraGrid.Columns.GridColumn colWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colClascodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClasnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colStockreal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltiponombre;
        private DevExpress.XtraGrid.Columns.GridColumn colcantgenera;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private TextBox editobservacion;
        private ToolStripMenuItem sinSelecciónToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colstockdestino;
        private DevExpress.XtraGrid.Columns.GridColumn colclasdestino;
        private DevExpress.XtraGrid.Columns.GridColumn colnomclasdes;
        private ToolStripButton btnimp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private ErpMaestroAbc abc = new ErpMaestroAbc();
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colestadotex;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private OpenFileDialog openFileDialog1;
        private TextBox editnomalm;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private TextBox edtdepalm;
        private ToolStripButton Btnsalidapaquete;
        private ToolStripButton btntraspasapaquete;
        private ToolStripButton btnpiezasregistradas;
        private ToolStripButton btnasignarobra;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// The header entity being edited. Both constructors replace it with an entity taken from
        /// erpPeticionAlmacenCollection1, so saving that collection also saves this header.
        /// </summary>
        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Nueva Peticion
        /// </summary>
        public FrmPeticionMadera()
        {
            InitializeComponent();

            // The header is created inside the bound collection so that it appears in the bindings
            // and is written by the collection Save in guardar_todo.
            peticion = erpPeticionAlmacenCollection1.AddNew();
            peticion.PeticionFechaDependiente = DateTime.Now;

            ErpDependientes dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            // Loads the dependent whose code matches mainSGI.DependActual. If none is found,
            // IdDependiente is null and the foreign key below becomes 0.
            dep.Query.Load();

            peticion.PeticionDependienteFk = dep.IdDependiente.GetValueOrDefault();
            peticion.PeticionAlmOrigen = TiendaComun.UsuarioData.Almacen;

            ErpObrMaestroEmpleados emplead = new ErpObrMaestroEmpleados();
            emplead.Query.Where(emplead.Query.Codigo == mainSGI.DependActual);
            emplead.Query.Load();

            // A new request starts in state 0.
            peticion.PeticionEstado = 0;

            Inicializar_Combo_Tipos(true);
            
            modo_nuevo = 1;

            // Refreshes the bound controls so they show the defaults just set on peticion. The
            // false argument means the data schema has not changed.
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Abrir Peticion desde Busqueda
        /// </summary>
        public FrmPeticionMadera(int id_)
        {
            InitializeComponent();

            Inicializar_Combo_Tipos(false);

            // Loads the single request with the given id. Indexing the first element assumes that
            // such a request exists.
            erpPeticionAlmacenCollection1.Query.Where(erpPeticionAlmacenCollection1.Query.PeticionId == id_);
            erpPeticionAlmacenCollection1.Query.Load();
            peticion = erpPeticionAlmacenCollection1[0];

            bindingSource1.ResetBindings(false);
            modo_nuevo = 0;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validation of the focused control runs first; if it fails, nothing is asked or
            // saved.
            if (!this.Validate())
                return;

            // Answering No leaves everything unsaved, including any line edits.
            if (mbox.msgbox("¿Desea Generar los Movimientos ?", "Movimientos de  Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) ==
                                DialogResult.Yes)
            {
                guardar_todo();

                #region generar movimientos

                // Commits edits still pending in the bound controls and grid before movements are
                // generated from the data.
                bindingSource1.EndEdit();
                bindingSource2.EndEdit();
                // The form switches to edit mode only when genera_movimientos reports success.
                // modo is called whatever the outcome.
                if (this.genera_movimientos())
                {
                    mbox.msgbox("Operación Realizada con Éxito", false);
                    this.modo_nuevo = 0;
                }

                modo();
                #endregion
            }
        }

        private void guardar_todo()
        {
            // Commits pending edits so that peticion and the line entities hold the current values
            // before they are copied to the database.
            bindingSource1.EndEdit();
            bindingSource2.EndEdit();

            int nuevo_id = 0;

            // The warehouse checks apply only to new requests. An existing request is saved
            // without them.
            if (modo_nuevo == 1)
            {
                // A missing or blank origin warehouse stops the method before anything is written.
                if (peticion.PeticionAlmOrigen == null || peticion.PeticionAlmOrigen.Trim() == "")
                {
                    MessageBox.Show("Error rellene almacén origen");
                    return;
                }
                ErpTipoRegularizacion t = new ErpTipoRegularizacion();
                t.LoadByPrimaryKey(peticion.PeticionTipoMovFk.GetValueOrDefault());
                // Loads the movement type chosen for the request. When its TipoRegularizacionMov
                // is 2, a destination warehouse is also required. A type that reads as null counts
                // as 0 and needs no destination.
                if (t.TipoRegularizacionMov.GetValueOrDefault() == 2)
                {
                    if (peticion.PeticionAlmDestino == null || peticion.PeticionAlmDestino.Trim() == "")
                    {
                        MessageBox.Show("Error rellene almacén destino");
                        return;
                    }
                }
                // New requests are saved with no requesting department.
                peticion.PeticionDepartamentoSolicitud = null;
            }

            ((EntitySpaces.Core.esEntityCollection)erpPeticionAlmacenCollection1).Save();
            // insertar los detalles
            nuevo_id = peticion.PeticionId.GetValueOrDefault();
            #region elimina todos las lineas
            // A single entity is reused to load and delete each queued line. Keys that no longer
            // load are skipped.
            ErpPeticionAlmacenLineas altemp = new ErpPeticionAlmacenLineas();
            foreach (ErpVistaPeticionesLineas lineap in lineas_delete)
            {
                if (altemp.LoadByPrimaryKey(this.devuelve_valor(lineap)))
                {
                    altemp.MarkAsDeleted();
                    altemp.Save();
                }
            }
            // Cleared so that the next save does not try to delete the same lines again.
            lineas_delete.Clear();
            #endregion

            // A reused entity for updates. QueryReset clears the previous query before each line
            // is loaded.
            ErpPeticionAlmacenLineas temporal = new ErpPeticionAlmacenLineas();

            foreach (ErpVistaPeticionesLineas linea in erpVistaPeticionesLineasCollection1)
            {
                temporal.QueryReset();
                // A line whose id loads an existing row is updated in place. Any other line falls
                // to the else branch and is inserted as a new row.
                if (temporal.LoadByPrimaryKey(linea.PeticionLineaId.GetValueOrDefault()))
                {
                    temporal.PeticionLineaTipo = linea.PeticionLineaTipo.GetValueOrDefault();
                    temporal.PeticionLineaEstado = linea.PeticionLineaEstado.GetValueOrDefault();
                    temporal.PeticionLineaProdFk = linea.PeticionLineaProdFk.GetValueOrDefault();
                    // Points the line at the header id that the collection Save above has just
                    // provided.
                    temporal.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                    temporal.PeticionLineaCoste = linea.PeticionLineaCoste.GetValueOrDefault();
                    temporal.PeticionLineaCantidad = linea.PeticionLineaCantidad.GetValueOrDefault();
                    temporal.PeticionLineaCantidadValidada = linea.PeticionLineaCantidadValidada.GetValueOrDefault();
                    temporal.PeticionLineaCantidadGenera = linea.PeticionLineaCantidadGenera.GetValueOrDefault();
                    temporal.PeticionLineaCantidadEntrega = linea.PeticionLineaCantidadEntrega.GetValueOrDefault();
                    temporal.PeticionLineaComentario = linea.PeticionLineaComentario;
                    temporal.Save();
                    ErpPiezasPeticionLineasCollection pie = new ErpPiezasPeticionLineasCollection();
                    pie.Query.Where(pie.Query.LineaPeticionFk == temporal.PeticionLineaId.GetValueOrDefault());
                    // Deletes all pieces stored for this line before the in-memory ones are
                    // written, so pieces are replaced rather than merged.
                    if (pie.Query.Load())
                    {
                        pie.MarkAllAsDeleted();
                        pie.Save();
                    }

                    if (piezas.ContainsKey(linea))
                    {
                        foreach (ErpPiezasPeticionLineas pieza in piezas[linea])
                        {
                            // Each piece is copied into a fresh entity so it is inserted as a new
                            // row linked to this line's id.
                            ErpPiezasPeticionLineas p = new ErpPiezasPeticionLineas();
                            p.Cantidad = pieza.Cantidad;
                            p.LineaPeticionFk = temporal.PeticionLineaId.GetValueOrDefault();
                            p.Medida = pieza.Medida;
                            p.Paquete = pieza.Paquete;
                            p.Save();
                        }
                    }
                }
                else
                {
                    ErpPeticionAlmacenLineas tempo = new ErpPeticionAlmacenLineas();
                    // Inserts a line that did not load by id, copying the same fields as the
                    // update branch.
                    tempo.AddNew();
                    tempo.PeticionLineaTipo = linea.PeticionLineaTipo.GetValueOrDefault();
                    tempo.PeticionLineaProdFk = linea.PeticionLineaProdFk.GetValueOrDefault();
                    tempo.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                    tempo.PeticionLineaCoste = linea.PeticionLineaCoste.GetValueOrDefault();
                    tempo.PeticionLineaCantidad = linea.PeticionLineaCantidad.GetValueOrDefault();
                    tempo.PeticionLineaCantidadValidada = linea.PeticionLineaCantidadValidada.GetValueOrDefault();
                    tempo.PeticionLineaCantidadGenera = linea.PeticionLineaCantidadGenera.GetValueOrDefault();
                    tempo.PeticionLineaComentario = linea.PeticionLineaComentario;
                    tempo.PeticionLineaCantidadEntrega = linea.PeticionLineaCantidadEntrega.GetValueOrDefault();
                    tempo.PeticionLineaEstado = linea.PeticionLineaEstado.GetValueOrDefault();
                    tempo.Save();

                    if (piezas.ContainsKey(linea))
                    {
                        foreach (ErpPiezasPeticionLineas pieza in piezas[linea])
                        {
                            ErpPiezasPeticionLineas p = new ErpPiezasPeticionLineas();
                            p.Cantidad = pieza.Cantidad;
                            // Reads the line id after tempo.Save, so this link relies on the save
                            // filling in the new key.
                            p.LineaPeticionFk = tempo.PeticionLineaId.GetValueOrDefault();
                            p.Medida = pieza.Medida;
                            p.Paquete = pieza.Paquete;
                            p.Save();
                        }
                    }
                }
                
            }
            // Called only after the header, deletions, lines and pieces are all written.
            recarga();
        }

        /// <summary>
        /// Returns the dictionary keys as an array in enumeration order. An empty dictionary still
        /// yields a one-element array whose only entry is null.
        /// </summary>
        private string[] obtener_series_de_diccionario(Dictionary<string, List<string>> dic)
        {
            string[] salida;
            if (dic.Count != 0)
                salida = new string[dic.Count];
            else
                salida = new string[1];

            // For example, keys "A" and "B" produce {"A", "B"}. The counter i fills the array
            // slots one by one in the order the keys are enumerated.
            Dictionary<string, List<string>>.KeyCollection keys = dic.Keys;
            int i = 0;
            foreach (string key in keys)
            {
                salida[i] = key;
                i++;
            }
            return salida;
        }
    }
}
