/*
 * Windows form for editing one installation sheet, found by its number, together with its dated
 * annotations and the module set encoded into its main key. Recarga is the central step: it looks
 * the sheet up by number and either fills every editor from the stored row and its linked program,
 * clients and agents, or clears the editors and proposes the next free number; load, save, delete,
 * number validation and the new-sheet button all go through it. Saving maps the editors back to an
 * ErpHojasInstalacion row, resolving typed codes to foreign keys, and links a given contract to
 * the sheet. Key generation builds an argument string from the customer fields, passes it to an
 * external routine and weaves the checked modules into the returned key as hex digits, which
 * marca_modulos_segun_clave reads back whenever a sheet is shown. An import action fills the
 * customer and machine editors from a text file whose values sit at fixed line positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

using TiendaComun;
using System.Data.OleDb;
using TiendaNegocio;
using System.IO;
using galriVik.Genericas;


namespace galriVik.Servicios
{
    /// <summary>
    /// Derives from ControlFormulario.FormBase, whose gradientPanel1, pannel3, lblTitulo and Titulo
    /// members InitializeComponent uses. The sheet on screen is tracked only through the editor
    /// texts, with Editnum acting as the key for every lookup of the current sheet.
    /// </summary>
    public class FrmHojaInstalacion : ControlFormulario.FormBase
    {
        #region Variables y Constructor
        /// <summary>
        /// Sheet number to show on load; -1 asks Recarga for a blank sheet with the next free
        /// number.
        /// </summary>
        private int num_hoja;
        /// <summary>
        /// Item order matters: item i is bit i of the module mask encoded into the key, so
        /// reordering or inserting items changes which modules an existing key marks.
        /// </summary>
        private CheckedListBox chkmodulos;
        private GroupBox groupBox3;
        /// <summary>
        /// Contract id passed by the caller, -1 for none; while set, load and number validation
        /// copy it into a blank EditContrato, and the Nuevo button resets it to -1.
        /// </summary>
        private int servicio = -1;
        /// <summary>
        /// Taken from the chosen program's EsCefPlus flag; it enables chkmodulos and decides
        /// whether add_Modulos_a_clave weaves module digits into a generated key.
        /// </summary>
        private bool es_cefactu_plus = false;

        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit Editnum;
        private DevExpress.XtraEditors.TextEdit Editprog;
        private DevExpress.XtraEditors.TextEdit Editdesprog;
        private DevExpress.XtraEditors.TextEdit Editversion;
        private System.Windows.Forms.MaskedTextBox EditFComp;
        private DevExpress.XtraEditors.MemoEdit memoObser;
        private DevExpress.XtraEditors.TextEdit EditContrato;
        private DevExpress.XtraEditors.TextEdit EditNomUso;
        private DevExpress.XtraEditors.TextEdit EditCltUso;
        private DevExpress.XtraEditors.TextEdit EditFac;
        private DevExpress.XtraEditors.TextEdit EditNomCltFac;
        private DevExpress.XtraEditors.TextEdit EditCltFac;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit EditTlf;
        private DevExpress.XtraEditors.TextEdit EditDni;
        private DevExpress.XtraEditors.TextEdit EditCltHoja;
        private System.Windows.Forms.RadioButton radioFMayor;
        private System.Windows.Forms.RadioButton radioFmenor;
        private DevExpress.XtraEditors.TextEdit EditPuestos;
        private DevExpress.XtraEditors.TextEdit EditSerie2;
        private DevExpress.XtraEditors.TextEdit EditSerie1;
        private System.Windows.Forms.MaskedTextBox EditFechaIntal;
        private DevExpress.XtraEditors.TextEdit EditOrdenador;
        private DevExpress.XtraEditors.TextEdit EditSo;
        private DevExpress.XtraEditors.TextEdit EditCP;
        private DevExpress.XtraEditors.TextEdit EditProvincia;
        private DevExpress.XtraEditors.TextEdit EditPoblacion;
        private DevExpress.XtraEditors.TextEdit EditDomicilio;
        private DevExpress.XtraEditors.TextEdit EditEmail;
        private DevExpress.XtraEditors.TextEdit EditRecibeT;
        private DevExpress.XtraEditors.TextEdit EditNomAgenteT;
        private DevExpress.XtraEditors.TextEdit EditAgenteT;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MaskedTextBox EditFFinT;
        private System.Windows.Forms.MaskedTextBox EditFIniT;
        private DevExpress.XtraEditors.TextEdit EditClaveT;
        private DevExpress.XtraEditors.TextEdit EditNumDias;
        private DevExpress.XtraEditors.TextEdit EditRecibeP;
        private DevExpress.XtraEditors.TextEdit EditNomAgenteP;
        private DevExpress.XtraEditors.TextEdit EditAgenteP;
        private System.Windows.Forms.MaskedTextBox EditFClaveP;
        private DevExpress.XtraEditors.TextEdit editClaveP;
        private System.Windows.Forms.Button btnAnadir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Button botonEliminarNota;
        private System.Windows.Forms.Button botonAceptarNota;
        private System.Windows.Forms.Button botonNuevaNota;
        private DevExpress.XtraEditors.MemoEdit memoAnotaciones;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Annotation rows of the current sheet; bindingSource1 wraps it, so the grid and the memo
        /// editor both follow bindingSource1.Current.
        /// </summary>
        private BusinessObjects.ErpHojasInstalacionAnotacionesCollection erpHojasInstalacionAnotacionesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colHojaInstalacionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAnotacion;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.Button BotonCancelarNota;
        private System.Windows.Forms.Button botonModificarNota;
        private System.Windows.Forms.ToolStripButton bImportar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Container for designer components that need disposing; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens the form for an existing sheet number or, with the default -1, for a new one; the
        /// data itself is read in the Load handler, not here.
        /// </summary>
        public FrmHojaInstalacion(int _num_hoja = -1)
        {
            InitializeComponent();
            num_hoja = _num_hoja;
        }

        /// <summary>
        /// Variant used when the sheet is opened from a contract: the contract id is kept in
        /// servicio so it can be prefilled into EditContrato.
        /// </summary>
        public FrmHojaInstalacion(int _num_hoja, int _servicio)
        {
            InitializeComponent();
            num_hoja = _num_hoja;
            servicio = _servicio;
        }
        #endregion Variables y Constructor

        #region Botones

        /// <summary>
        /// Runs once the controls exist; Recarga fills or clears everything first, so the contract
        /// prefill after it is not overwritten.
        /// </summary>
        private void FrmHojaInstalacion_Load(object sender, EventArgs e)
        {
            Recarga(num_hoja);
          

            if (servicio != -1)
            {
                // Overrides whatever contract the stored sheet carried with the caller's contract.
                EditContrato.Text = Convert.ToString(servicio);
            }

        }
        
        //Refresca
        private void Recarga(int numero = -1)
        {

            // Loads the sheet whose Numero equals numero and mirrors it into the editors; when
            // none matches, including numero = -1, it clears the form instead. Either branch
            // resets the annotation list, and the method ends by ticking modules from whatever
            // main key ends up in editClaveP.
            ErpHojasInstalacion servicios = new ErpHojasInstalacion();

            servicios.Query.Where(servicios.Query.Numero.Equal(numero));
            // Load returns true only when a row matched, which selects between filling and
            // clearing the form.
            if (servicios.Query.Load())
            {
                erpHojasInstalacionAnotacionesCollection1.QueryReset();
                // Annotations are keyed by the sheet's Id, not its Numero, so the sheet must be
                // loaded before this query.
                erpHojasInstalacionAnotacionesCollection1.Query.Where(erpHojasInstalacionAnotacionesCollection1.Query.HojaInstalacionFk.Equal(servicios.Id.Value));
                erpHojasInstalacionAnotacionesCollection1.Query.Load();

                // ResetBindings refreshes the grid and memo for the new list; MoveFirst puts the
                // first note under the memo editor.
                bindingSource1.ResetBindings(false);
                bindingSource1.MoveFirst();
                // Annotation controls become usable only while a stored sheet is shown;
                // paleta_anotaciones(true) then leaves them in browse mode.
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");
                paleta_anotaciones(true);




                // The program row decides es_cefactu_plus, which gates the module list now and is
                // reused when a key is generated later.
                ErpSubtipoServicios prog = new ErpSubtipoServicios();
                prog.LoadByPrimaryKey(servicios.ProgramaFk.Value);
                es_cefactu_plus = prog.EsCefPlus.GetValueOrDefault();
                chkmodulos.Enabled = es_cefactu_plus;

                // The program is shown by its Codigo, the same code Editprog_Validating and the
                // save look up.
                Editprog.Text = Convert.ToString(prog.Codigo.Value);
                Editversion.Text = servicios.Version;
                // Null dates become empty text, which the 00/00/0000 mask shows as blank; on save
                // an unreadable text turns back into null.
                if (servicios.FechaCompilacion != null) EditFComp.Text = servicios.FechaCompilacion.Value.ToShortDateString();
                else EditFComp.Text = "";
                Editdesprog.Text = prog.Nombre;
                memoObser.Text = servicios.Obsercab;
                // One client object serves both lookups; QueryReset between them clears the first
                // query before the second load.
                ErpCliente cltemp = new ErpCliente();
                if (servicios.ClientefacFk != null)
                {
                    cltemp.LoadByPrimaryKey(servicios.ClientefacFk.Value);
                    EditCltFac.Text = cltemp.ClienteCodigo;
                    EditNomCltFac.Text = cltemp.ClienteNombre;
                }
                else
                {
                    EditCltFac.Text = "";
                    EditNomCltFac.Text = "";
                }
                cltemp.QueryReset();
                if (servicios.ClienteusoFk != null)
                {
                    cltemp.LoadByPrimaryKey(servicios.ClienteusoFk.Value);
                    EditCltUso.Text = cltemp.ClienteCodigo;
                    EditNomUso.Text = cltemp.ClienteNombre;
                }
                else
                {
                    EditCltUso.Text = "";
                    EditNomUso.Text = "";
                }
                EditFac.Text = servicios.Factura;
                // The contract link is optional; a sheet without one shows an empty contract box.
                if (servicios.ContratoFk != null)
                    EditContrato.Text = Convert.ToString(servicios.ContratoFk);
                else EditContrato.Text = "";
                // Editnum is rewritten from the stored number, so a typed "007" becomes "7".
                Editnum.Text = Convert.ToString(servicios.Numero.Value);
                EditCltHoja.Text = servicios.ClienteHoja;
                EditPoblacion.Text = servicios.Poblacion;
                EditDomicilio.Text = servicios.Domicilio;
                EditProvincia.Text = servicios.Provincia;
                EditSerie1.Text = servicios.Serie1;
                EditSerie2.Text = servicios.Serie2;
                EditDni.Text = servicios.Dni;
                EditTlf.Text = servicios.Tfno;
                EditCP.Text = servicios.Cp;
                EditEmail.Text = servicios.Email;
                EditOrdenador.Text = servicios.Ordenador;
                if (servicios.Puestos != null)
                    EditPuestos.Text = Convert.ToString(servicios.Puestos);
                else EditPuestos.Text = "";
                if (servicios.FechaInstalacion != null) EditFechaIntal.Text = servicios.FechaInstalacion.Value.ToShortDateString();
                else EditFechaIntal.Text = "";
                if (servicios.FechaClavePrincipal != null) EditFClaveP.Text = servicios.FechaClavePrincipal.Value.ToShortDateString();
                else EditFClaveP.Text = "";
                // The stored main key lands in editClaveP, which marca_modulos_segun_clave reads
                // at the end of this method.
                editClaveP.Text = servicios.ClavePrincipal;
                EditClaveT.Text = servicios.ClaveTemporal;
                if (servicios.FechaClaveTemIni != null) EditFIniT.Text = servicios.FechaClaveTemIni.Value.ToShortDateString();
                else EditFIniT.Text = "";
                if (servicios.FechaClaveTemFin != null) EditFFinT.Text = servicios.FechaClaveTemFin.Value.ToShortDateString();
                else EditFFinT.Text = "";
                if (servicios.NumDiasTem != null)
                    EditNumDias.Text = Convert.ToString(servicios.NumDiasTem.Value);
                else EditNumDias.Text = "";
                EditSo.Text = servicios.SistemaOp;
                // Agents are stored by dependiente id but shown by Codigo, so each stored id is
                // loaded to recover its code; the displayed names come from the sheet's own saved
                // copies, not from the agent row.
                ErpDependientes depen = new ErpDependientes();
                if (servicios.AgentePrincipal != null)
                {
                    depen.LoadByPrimaryKey(servicios.AgentePrincipal.Value);
                    EditAgenteP.Text = Convert.ToString(depen.Codigo.Value);
                    EditNomAgenteP.Text = servicios.NombreAgenteP;
                }
                else
                {
                    EditAgenteP.Text = "";
                    EditNomAgenteP.Text = servicios.NombreAgenteP;
                }
                depen.QueryReset();
                if (servicios.AgenteTemporal != null)
                {
                    // AgenteTemporal is stored as text, so it is parsed to an int for the lookup;
                    // btnacepta_Click writes it back with Convert.ToString.
                    depen.LoadByPrimaryKey(Int32.Parse(servicios.AgenteTemporal));
                    EditAgenteT.Text = Convert.ToString(depen.Codigo);
                    EditNomAgenteT.Text = servicios.NombreAgenteT;
                }
                else
                {
                    EditAgenteT.Text = "";
                    EditNomAgenteT.Text = servicios.NombreAgenteT;
                }
                EditRecibeP.Text = servicios.RecibeP;
                EditRecibeT.Text = servicios.RecibeT;
                // Convert.ToBoolean on a missing value yields false, so a sheet without the flag
                // shows the "menor" option checked.
                if (Convert.ToBoolean(servicios.FechaCompMayor))
                {
                    radioFmenor.Checked = false;
                    radioFMayor.Checked = true;
                }
                else
                {
                    radioFmenor.Checked = true;
                    radioFMayor.Checked = false;
                }
            }



            /// Consulta especifica para los Anotaciones
            else
            {
                // No stored sheet: the note list is queried with foreign key -1, a value no loaded
                // sheet passes here, so notes of the previously shown sheet are no longer listed.
                erpHojasInstalacionAnotacionesCollection1.QueryReset();
                erpHojasInstalacionAnotacionesCollection1.Query.Where(erpHojasInstalacionAnotacionesCollection1.Query.HojaInstalacionFk.Equal(-1));
                erpHojasInstalacionAnotacionesCollection1.Query.Load();
                bindingSource1.ResetBindings(false);
                bindingSource1.MoveFirst();
                paleta_anotaciones(true);
                // Notes stay disabled until the sheet exists, because botonAceptarNota_Click needs
                // the saved sheet's Id.
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");

                ErpHojasInstalacion ultima = new ErpHojasInstalacion();
                // Only an explicit new sheet gets a proposed number; a typed number that matched
                // nothing stays in Editnum, so saving creates a sheet with that number.
                if (numero == -1)
                {
                    // Top 1 ordered by Numero descending fetches the highest number: a highest of
                    // 41 proposes 42, and an empty table proposes 1.
                    ultima.Query.es.Top = 1;
                    ultima.Query.OrderBy(ultima.Query.Numero.Descending);
                    ultima.Query.Load();


                    if (ultima.Numero == null)
                        Editnum.Text = Convert.ToString("1");
                    else
                        Editnum.Text = Convert.ToString(ultima.Numero.Value + 1);
                }
                // Every editor is cleared so nothing from the previous sheet leaks into a new one.
                Editprog.Text = "";
                Editversion.Text = "";
                EditFComp.Text = "";
                Editdesprog.Text = "";
                memoObser.Text = "";
                EditCltFac.Text = "";
                EditNomCltFac.Text = "";
                EditCltUso.Text = "";
                EditNomUso.Text = "";
                EditFac.Text = "";
                EditContrato.Text = "";
                EditCltHoja.Text = "";
                EditPoblacion.Text = "";
                EditDomicilio.Text = "";
                EditProvincia.Text = "";
                EditSerie1.Text = "";
                EditSerie2.Text = "";
                EditDni.Text = "";
                EditTlf.Text = "";
                EditEmail.Text = "";
                EditCP.Text = "";
                EditOrdenador.Text = "";
                EditPuestos.Text = "";
                EditFechaIntal.Text = "";
                EditFClaveP.Text = "";
                editClaveP.Text = "";
                EditClaveT.Text = "";
                EditFIniT.Text = "";
                EditFFinT.Text = "";
                EditNumDias.Text = "";
                EditSo.Text = "";
                EditAgenteP.Text = "";
                EditAgenteT.Text = "";
                EditNomAgenteP.Text = "";
                EditNomAgenteT.Text = "";
                EditRecibeP.Text = "";
                EditRecibeT.Text = "";
                // New sheets default to the "mayor" option.
                radioFmenor.Checked = false;
                radioFMayor.Checked = true;






            }
            // Runs for both branches; with the empty key of a cleared sheet every module ends up
            // unchecked.
            marca_modulos_segun_clave(editClaveP.Text);
        }

        //
        // Boton Entrada
        //
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Clears to a new sheet with the next number and forgets the caller's contract, so
            // Editnum_Validating stops prefilling it.
            Recarga();
            servicio = -1;
        }

        //
        // Boton Salir
        //
        private void bSalir_Click(object sender, EventArgs e)
        {
            // Esc in FrmHojaInstalacion_KeyUp closes the form the same way.
            this.Close();
        }

        //
        // Boton Aceptar
        //
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused editor first, so a pending
            // client, agent or program check can still block the save.
            if (!this.Validate())
                return;

            // Nothing is written unless the user confirms.
            if (MessageBox.Show("¿Desea guardar los cambios?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                
                try
                {
                    if (!Validate()) return;

                    // Required fields are checked before any lookup because int.Parse and the code
                    // lookups below assume non-empty text.
                    if (Editnum.Text.Trim() == "")
                    {
                        MessageBox.Show("El numero de hoja no puede estar vacio");
                        return;
                    }
                    if (Editprog.Text.Trim() == "")
                    {
                        MessageBox.Show("El programa no puede ser nulo");
                        return;
                    }
                    if (EditCltFac.Text.Trim() == "")
                    {
                        MessageBox.Show("Cliente factura no puede ser nulo");
                        return;
                    }

                    // An existing sheet is found by Numero and updated in place; otherwise a new
                    // row is added.
                    ErpHojasInstalacion serv = new ErpHojasInstalacion();
                    serv.Query.Where(serv.Query.Numero.Equal(int.Parse(Editnum.Text)));

                    if (!serv.Query.Load())
                    {
                        serv.QueryReset();
                        serv.AddNew();
                        // A new row's Id is taken as one more than the Numero of the row with the
                        // highest Id, or 1 when the table is empty.
                        ErpHojasInstalacion temp = new ErpHojasInstalacion();
                        temp.Query.es.Top = 1;
                        temp.Query.OrderBy(temp.Query.Id.Descending);
                        temp.Query.Load();
                        if (temp.Numero == null)
                            serv.Id = 1;
                        else
                            serv.Id = temp.Numero.Value + 1;
                    }

                    // Program, clients and agents are typed as codes and resolved here to their
                    // primary keys; the Validating handlers have already rejected unknown codes
                    // when focus left those editors.
                    ErpSubtipoServicios prog = new ErpSubtipoServicios();
                    prog.Query.Where(prog.Query.Codigo.Equal(int.Parse(Editprog.Text)));
                    prog.Query.Load();
                    serv.Numero = int.Parse(Editnum.Text);
                    serv.ProgramaFk = prog.Id.Value;
                    serv.Version = Editversion.Text;
                    // Each date editor follows the same rule: text Convert.ToDateTime cannot read,
                    // including an empty mask, is saved as null instead of failing the save.
                    try
                    {
                        serv.FechaCompilacion = Convert.ToDateTime(EditFComp.Text);
                    }
                    catch
                    {
                        serv.FechaCompilacion = null;
                    }
                    serv.Obsercab = memoObser.Text;
                    ErpCliente clt = new ErpCliente();
                    clt.Query.Where(clt.Query.ClienteCodigo.Equal(EditCltFac.Text.Trim()));
                    clt.Query.Load();
                    serv.ClientefacFk = clt.ClienteId.Value;
                    // The usage client is optional; an empty code stores null.
                    if (EditCltUso.Text.Trim() != "")
                    {
                        ErpCliente clt1 = new ErpCliente();
                        clt1.Query.Where(clt1.Query.ClienteCodigo.Equal(EditCltUso.Text.Trim()));
                        clt1.Query.Load();
                        serv.ClienteusoFk = clt1.ClienteId.Value;
                    }
                    else serv.ClienteusoFk = null;
                    serv.Factura = EditFac.Text;
                    // EditContrato is read-only in the designer, so its value comes from the
                    // caller or from the loaded sheet.
                    if (EditContrato.Text.Trim() != "")
                    {
                        serv.ContratoFk = Int32.Parse(EditContrato.Text);
                    }
                    else serv.ContratoFk = null;



                    serv.ClienteHoja = EditCltHoja.Text;
                    serv.Poblacion = EditPoblacion.Text;
                    serv.Domicilio = EditDomicilio.Text;
                    serv.Provincia = EditProvincia.Text;
                    serv.Serie1 = EditSerie1.Text;
                    serv.Serie2 = EditSerie2.Text;
                    serv.Dni = EditDni.Text;
                    serv.Tfno = EditTlf.Text;
                    serv.Cp = EditCP.Text;
                    serv.Email = EditEmail.Text;
                    serv.Ordenador = EditOrdenador.Text;
                    // EditPuestos accepts at most four digits, so Int32.Parse cannot overflow
                    // here; an empty box stores null.
                    if (EditPuestos.Text.Trim() != "")
                        serv.Puestos = Int32.Parse(EditPuestos.Text);
                    else serv.Puestos = null;
                    try
                    {
                        serv.FechaInstalacion = Convert.ToDateTime(EditFechaIntal.Text);
                    }
                    catch
                    {
                        serv.FechaInstalacion = null;
                    }
                    try
                    {
                        serv.FechaClavePrincipal = Convert.ToDateTime(EditFClaveP.Text);
                    }
                    catch
                    {
                        serv.FechaClavePrincipal = null;
                    }
                    serv.ClavePrincipal = editClaveP.Text;
                    serv.ClaveTemporal = EditClaveT.Text;
                    try
                    {
                        serv.FechaClaveTemIni = Convert.ToDateTime(EditFIniT.Text);
                    }
                    catch
                    {
                        serv.FechaClaveTemIni = null;
                    }
                    try
                    {
                        serv.FechaClaveTemFin = Convert.ToDateTime(EditFFinT.Text);
                    }
                    catch
                    {
                        serv.FechaClaveTemFin = null;
                    }
                    // EditNumDias has no digit mask, so non-numeric text makes Int32.Parse throw;
                    // the outer catch reports it and the sheet is not saved.
                    if (EditNumDias.Text.Trim() != "")
                        serv.NumDiasTem = Int32.Parse(EditNumDias.Text);
                    else serv.NumDiasTem = null;
                    serv.SistemaOp = EditSo.Text;
                    // One ErpDependientes object serves both agents, hence QueryReset before the
                    // second lookup.
                    ErpDependientes dep = new ErpDependientes();
                    if (EditAgenteP.Text.Trim() != "")
                    {
                        dep.Query.Where(dep.Query.Codigo.Equal(Int32.Parse(EditAgenteP.Text.Trim())));
                        dep.Query.Load();
                        serv.AgentePrincipal = dep.IdDependiente.Value;
                    }
                    else serv.AgentePrincipal = null;
                    if (EditAgenteT.Text.Trim() != "")
                    {
                        dep.QueryReset();
                        dep.Query.Where(dep.Query.Codigo.Equal(Int32.Parse(EditAgenteT.Text.Trim())));
                        dep.Query.Load();
                        // The temporal agent is stored as the text of its id, matching the
                        // Int32.Parse in Recarga.
                        serv.AgenteTemporal = Convert.ToString(dep.IdDependiente);
                    }
                    else serv.AgenteTemporal = null;
                    serv.NombreAgenteP = EditNomAgenteP.Text;
                    serv.NombreAgenteT = EditNomAgenteT.Text;
                    serv.RecibeP = EditRecibeP.Text;
                    serv.RecibeT = EditRecibeT.Text;
                    // The radio pair maps onto one flag: "mayor" checked stores true, anything
                    // else false.
                    if (radioFMayor.Checked)
                    {
                        serv.FechaCompMayor = true;

                    }
                    else serv.FechaCompMayor = false;
                    // The sheet is saved before the contract link so that serv.Id is set for a new
                    // row.
                    serv.Save();
                    if (EditContrato.Text.Trim() != "")
                    {
                        // The contract's service row is pointed back at this sheet, so the link
                        // exists on both sides.
                        ErpServicios solser = new ErpServicios();
                        solser.LoadByPrimaryKey(Int32.Parse(EditContrato.Text.Trim()));
                        solser.HojaInstalacionFk = serv.Id.Value;
                        solser.Save();
                    }
                    // Reached only when both saves succeed; any exception above skips it and shows
                    // the catch message instead.
                    MessageBox.Show("Guardado satisfactorio");


                    // Reloading by number shows the stored values and enables the annotation panel
                    // for a freshly created sheet.
                    Recarga(serv.Numero.Value);
                }
                catch (Exception ee)
                {
                    MessageBox.Show("Error al guardar los datos. nota: " + ee.Message);
                }

            }
        }

        /// <summary>
        /// Keeps the two options exclusive; setting the other button raises its CheckedChanged only
        /// when its value really changes, so the pair of handlers settles after one round.
        /// </summary>
        private void radioFmenor_CheckedChanged(object sender, EventArgs e)
        {
            if (radioFmenor.Checked == false)
                radioFMayor.Checked = true;
            else radioFMayor.Checked = false;
        }

        private void radioFMayor_CheckedChanged(object sender, EventArgs e)
        {
            if (radioFMayor.Checked == false)
                radioFmenor.Checked = true;
            else radioFmenor.Checked = false;
        }

        //
        // validando el cliente
        //
        private void EditCltFac_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving the billing client box runs this lookup; on success it also copies code and
            // name into the usage client, overwriting what was there.
            if (EditCltFac.Text.Trim() != "")
            {

                ErpCliente clt = new ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo.Equal(EditCltFac.Text));
                if (clt.Query.Load())
                {
                    EditNomCltFac.Text = clt.ClienteNombre;
                    EditCltUso.Text = EditCltFac.Text;
                    EditNomUso.Text = clt.ClienteNombre;

                    e.Cancel = false;
                }
                else
                {
                    EditNomCltFac.Text = "";
                    EditCltFac.Text = "";
                    MessageBox.Show("Error, cliente no válido");
                    // Cancelling keeps focus in the box, so an invalid or empty billing client
                    // cannot be left behind by tabbing away.
                    e.Cancel = true;
                }
            }
            else
            {
                // The billing client is mandatory, so an empty box also cancels.
                MessageBox.Show("Error, el campo cliente no puede estar vacio");
                e.Cancel = true;
            }
        }

        //
        // validadno el cliente de uso
        //
        private void EditCltUso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The usage client may stay empty: e.Cancel keeps its default false in that case.
            if (EditCltUso.Text.Trim() != "")
            {

                ErpCliente clt = new ErpCliente();
                clt.Query.Where(clt.Query.ClienteCodigo.Equal(EditCltUso.Text));
                if (clt.Query.Load())
                {

                    EditNomUso.Text = clt.ClienteNombre;


                    e.Cancel = false;
                }
                else
                {
                    EditNomUso.Text = "";
                    EditCltUso.Text = "";
                    MessageBox.Show("Error, cliente no válido");
                    e.Cancel = true;
                }
            }

        }

        //
        // VAlidando agente
        //
        private void EditAgenteP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern as the clients: a known code is rewritten from the stored Codigo with
            // its name filled in, and an empty code is accepted.
            if (EditAgenteP.Text.Trim() != "")
            {

                ErpDependientes dep = new ErpDependientes();
                // The RegEx mask limits typed input to at most eight digits, so Int32.Parse gets a
                // value that fits an int.
                dep.Query.Where(dep.Query.Codigo.Equal(Int32.Parse(EditAgenteP.Text)));
                if (dep.Query.Load())
                {
                    EditAgenteP.Text = Convert.ToString(dep.Codigo.Value);
                    EditNomAgenteP.Text = dep.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    EditAgenteP.Text = "";
                    EditNomAgenteP.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }


        }

        //
        // validando agente
        //
        private void EditAgenteT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mirror of EditAgenteP_Validating for the temporal agent.
            if (EditAgenteT.Text.Trim() != "")
            {

                ErpDependientes dep = new ErpDependientes();
                dep.Query.Where(dep.Query.Codigo.Equal(Int32.Parse(EditAgenteT.Text)));
                if (dep.Query.Load())
                {
                    EditAgenteT.Text = Convert.ToString(dep.Codigo.Value);
                    EditNomAgenteT.Text = dep.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    EditAgenteT.Text = "";
                    EditNomAgenteT.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = false;
            }


        }

        //
        // Boton listado
        //
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // bBuscar is visible only while one of the six lookup editors has focus; the focused
            // control sits inside that editor, so its parent's name, as set in
            // InitializeComponent, selects the picker.
            switch (this.ActiveControl.Parent.Name)
            {

                case "EditCltFac":
                    // An empty result means the picker was closed without a choice, and the editor
                    // keeps its text.
                    string res = Funciones_Estandar.Selecciona_cliente();
                    if (res != "")
                    {
                        EditCltFac.Text = res;
                        // Moving focus off the code editor triggers its Validating handler, which
                        // fills in the name.
                        EditNomCltFac.Focus();
                    }
                    break;
                case "EditCltUso":
                    string res1 = Funciones_Estandar.Selecciona_cliente();
                    if (res1 != "")
                    {
                        EditCltUso.Text = res1;
                        EditNomUso.Focus();
                    }
                    break;
                case "EditAgenteP":
                    // Both agent boxes use the same dependiente picker; only the target editor
                    // differs.
                    string res2 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (res2 != "")
                    {
                        EditAgenteP.Text = res2;
                        EditNomAgenteP.Focus();
                    }
                    break;
                case "EditAgenteT":
                    string res3 = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Dependientes);
                    if (res3 != "")
                    {
                        EditAgenteT.Text = res3;
                        EditNomAgenteT.Focus();
                    }
                    break;
                case "Editprog":
                    // The program picker returns a program code, which Editprog_Validating then
                    // resolves when focus moves on.
                    string prog = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.SubtipoServicios); 
                    if (prog != "")
                    {
                        Editprog.Text = prog;
                        Editdesprog.Focus();
                    }
                    break;
                case "Editnum":
                    // Opens the sheet list modally; the chosen number goes into Editnum, and the
                    // focus move below runs Editnum_Validating, which loads that sheet.
                    FrmListadoHojaInstalacion listado = new FrmListadoHojaInstalacion();
                    listado.ShowDialog();
                    listado.Dispose();
                    if (listado.seleccionado != "")
                    {
                        Editnum.Text = listado.seleccionado;
                        Editdesprog.Focus();
                    }
                    break;

            }
        }

        #endregion Botones

        private void FrmHojaInstalacion_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key acts only while bBuscar is visible, that is while a lookup editor has
            // focus.
            if (e.KeyCode == TiendaComun.KeyData.tbusca & bBuscar.Visible)
            {
                e.Handled = true;
                this.bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            // The import key works from any control, unlike the search key.
            if (e.KeyCode == TiendaComun.KeyData.timporta)
            {
                e.Handled = true;
                this.bImportar_Click(sender, e);
            }
        }

        /// <summary>
        /// Each lookup editor shows the search button on Enter and hides it on Leave; these pairs
        /// keep bBuscar's visibility in step with the cases in bBuscar_Click.
        /// </summary>
        private void EditCltFac_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void EditCltFac_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void EditCltUso_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void EditCltUso_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void EditAgenteP_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void EditAgenteP_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void EditAgenteT_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void EditAgenteT_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void Editnum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving Editnum reloads the form from the typed number, or clears it to a new sheet
            // when empty, replacing any unsaved edits in the other editors.
            if (Editnum.Text.Trim() != "")
            {
                {
                    this.Recarga(Int32.Parse(Editnum.Text));
                }

            }
            else this.Recarga(-1);

            // After the reload, a caller-supplied contract fills a blank contract box.
            if (servicio != -1)
            {
                if (EditContrato.Text.Trim() == "")
                    EditContrato.Text = Convert.ToString(servicio);
            }


        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            // Notes are deleted and saved before the sheet itself, so no annotation is left
            // pointing at a removed sheet Id.
            if (MessageBox.Show("¿Desea eliminar la hoja de servicio?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {

                    ErpHojasInstalacion serv = new ErpHojasInstalacion();
                    serv.Query.Where(serv.Query.Numero.Equal(int.Parse(Editnum.Text)));
                    // When no sheet has the number, the form is just cleared to a new sheet.
                    if (serv.Query.Load())
                    {


                        ErpHojasInstalacionAnotacionesCollection Anotaciones = new ErpHojasInstalacionAnotacionesCollection();
                        Anotaciones.Query.Where(Anotaciones.Query.HojaInstalacionFk.Equal(serv.Id));
                        Anotaciones.Query.Load();
                        foreach (ErpHojasInstalacionAnotaciones erpAnota in Anotaciones)
                        {
                            erpAnota.MarkAsDeleted();

                        }
                        Anotaciones.Save();


                        serv.MarkAsDeleted();
                        serv.Save();
                        // Clearing afterwards shows the next free number and disables the
                        // annotation panel.
                        Recarga(-1);


                        MessageBox.Show("Se ha eliminado el contrato  correctamente");
                    }
                    else Recarga(-1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al eliminar el contrato. Nota: " + ex.Message);
                }

            }
        }

        /// <summary>
        /// hab = true is browse mode: memo disabled, New, Modify and Delete enabled, Accept and
        /// Cancel hidden; false is edit mode, the reverse. Callers toggle gridControl1 alongside so
        /// the current row cannot change mid-edit.
        /// </summary>
        public void paleta_anotaciones(bool hab)
        {
            memoAnotaciones.Enabled = !hab;
            botonNuevaNota.Enabled = hab;
            botonModificarNota.Enabled = hab;
            botonEliminarNota.Enabled = hab;
            botonAceptarNota.Visible = !hab;
            BotonCancelarNota.Visible = !hab;
        }

        private void botonaddnota_Click(object sender, EventArgs e)
        {
            // The new row is appended to the bound collection and made current, so text typed in
            // memoAnotaciones goes into it; it is stored only by botonAceptarNota_Click.
            ErpHojasInstalacionAnotaciones nuevoregistro = erpHojasInstalacionAnotacionesCollection1.AddNew();
            bindingSource1.MoveLast();
            bindingSource1.ResetBindings(false);
            paleta_anotaciones(false);
            // Disabling the grid keeps the new row current until Accept or Cancel.
            gridControl1.Enabled = false;
        }

        private void botonModificarNota_Click(object sender, EventArgs e)
        {
            // Edit mode needs a current row for the memo to edit, hence the Count check.
            if (erpHojasInstalacionAnotacionesCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                paleta_anotaciones(false);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        //
        // Boton eliminar nota
        //
        private void botonEliminarNota_Click(object sender, EventArgs e)
        {

            if (erpHojasInstalacionAnotacionesCollection1.Count > 0)
            {

                if (MessageBox.Show("¿Desea eliminar la anotación seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Removes whichever note is current in bindingSource1, the one shown in
                        // the memo, and saves at once.
                        ErpHojasInstalacionAnotaciones erpCitaAnotaciones = (ErpHojasInstalacionAnotaciones)this.bindingSource1.Current;

                        erpCitaAnotaciones.MarkAsDeleted();
                        erpHojasInstalacionAnotacionesCollection1.Save();
                        MessageBox.Show("Se ha eliminado el estado correctamente");

                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la anotación.");
                    }
                }

            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        public void recarga_grid()
        {
            // Re-reads the notes of the sheet whose number is in Editnum, dropping rows that were
            // added or edited but not saved.
            ErpHojasInstalacion serv = new ErpHojasInstalacion();

            serv.Query.Where(serv.Query.Numero.Equal(Editnum.Text));
            serv.Query.Load();

            erpHojasInstalacionAnotacionesCollection1.QueryReset();
            erpHojasInstalacionAnotacionesCollection1.Query.Where(erpHojasInstalacionAnotacionesCollection1.Query.HojaInstalacionFk.Equal(serv.Id.Value));
            erpHojasInstalacionAnotacionesCollection1.Query.Load();



            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
        }

        private void BotonCancelarNota_Click(object sender, EventArgs e)
        {
            // CancelEdit drops pending memo changes; recarga_grid then reloads from storage, which
            // also removes a new unsaved row.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga_grid();
            paleta_anotaciones(true);
        }

        private void botonAceptarNota_Click(object sender, EventArgs e)
        {
            ErpHojasInstalacionAnotaciones oAnotacion = (ErpHojasInstalacionAnotaciones)this.bindingSource1.Current;
            // A null Id marks a row created by botonaddnota_Click that was never saved; it gets
            // the current sheet's Id and today's date before saving.
            if (oAnotacion.Id == null)
            {
                ErpHojasInstalacion serv = new ErpHojasInstalacion();

                serv.Query.Where(serv.Query.Numero.Equal(Editnum.Text));
                serv.Query.Load();

                oAnotacion.HojaInstalacionFk = serv.Id.Value;
                oAnotacion.Fecha = DateTime.Today;
            }
            // EndEdit pushes the memo text into the row before Save.
            bindingSource1.EndEdit();
            erpHojasInstalacionAnotacionesCollection1.Save();
            bindingSource1.ResetBindings(false);
            // Back to browse mode with the grid enabled again.
            paleta_anotaciones(true);
            gridControl1.Enabled = true;
        }



        #region Función para validar los campos

        //
        // Validando e lprograma
        // 
        private void Editprog_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Besides checking the code, this refreshes es_cefactu_plus and chkmodulos for the
            // newly chosen program, so a key generated afterwards uses the new setting.
            if (Editprog.Text.Trim() != "")
            {

                ErpSubtipoServicios prog = new ErpSubtipoServicios();
                prog.Query.Where(prog.Query.Codigo.Equal(Int32.Parse(Editprog.Text)));
                if (prog.Query.Load())
                {
                    Editdesprog.Text = prog.Nombre;
                    es_cefactu_plus = prog.EsCefPlus.GetValueOrDefault();
                    chkmodulos.Enabled = es_cefactu_plus;
                    e.Cancel = false;
                }
                else
                {
                    Editprog.Text = "";
                    Editdesprog.Text = "";
                    MessageBox.Show("Error, programa no válido");
                    e.Cancel = true;
                }
            }
            else
            {
                // The program is mandatory, so an empty box keeps focus.
                MessageBox.Show("Error, el campo programa no puede estar vacio");
                e.Cancel = true;
            }


        }
        #endregion Función para validar los campos

        /// <summary>
        /// Leave handlers of the note buttons steer focus: New and Modify send it to the memo for
        /// typing, Accept and Cancel back to New.
        /// </summary>
        private void botonNuevaNota_Leave(object sender, EventArgs e)
        {
            memoAnotaciones.Focus();
        }

        private void botonModificarNota_Leave(object sender, EventArgs e)
        {
            memoAnotaciones.Focus();
        }

        private void botonAceptarNota_Leave(object sender, EventArgs e)
        {
            botonNuevaNota.Focus();
        }

        private void BotonCancelarNota_Leave(object sender, EventArgs e)
        {
            botonNuevaNota.Focus();
        }

        private void Editprog_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void Editprog_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        //
        // Boton Importar
        //
        private void bImportar_Click(object sender, EventArgs e)
        {
            // Fills customer, machine, seat, serial and compile-date editors from a chosen text
            // file whose values sit at fixed zero-based line positions; nothing is saved until the
            // user presses Guardar.
            DialogResult result=openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;


                try
                {
                    // The whole file is read into a list so values can be picked by line index.
                    StreamReader file = new StreamReader(openFileDialog1.FileName);
                    List<string> lines = new List<string>();
                    string line;
                    while ((line = file.ReadLine()) != null)
                    {
                        lines.Add(line);    
                    }
                    EditCltHoja.Focus();
                    // Each field follows the same rule: text after the first colon, trimmed; a
                    // line without a colon is taken whole, because IndexOf returns -1 and
                    // Substring(0) keeps everything. A shorter file makes the indexer throw, the
                    // catch reports it, and fields already filled stay as they are.
                    string l = lines[12];
                    int pos = l.IndexOf(":");
                    EditCltHoja.Text = l.Substring(pos + 1).Trim();

                    l = lines[14];
                    pos = l.IndexOf(":");
                    EditDni.Text = l.Substring(pos + 1).Trim();

                    l = lines[16];
                    pos = l.IndexOf(":");
                    EditTlf.Text = l.Substring(pos + 1).Trim();

                    l = lines[30];
                    pos = l.IndexOf(":");
                    EditEmail.Text = l.Substring(pos + 1).Trim();

                    l = lines[20];
                    pos = l.IndexOf(":");
                    EditDomicilio.Text = l.Substring(pos + 1).Trim();

                    l = lines[22];
                    pos = l.IndexOf(":");
                    EditPoblacion.Text = l.Substring(pos + 1).Trim();

                    l = lines[24];
                    pos = l.IndexOf(":");
                    EditCP.Text = l.Substring(pos + 1).Trim();

                    l = lines[26];
                    pos = l.IndexOf(":");
                    EditProvincia.Text = l.Substring(pos + 1).Trim();

                    l = lines[28];
                    pos = l.IndexOf(":");
                    EditSo.Text = l.Substring(pos + 1).Trim();

                    l = lines[32];
                    pos = l.IndexOf(":");
                    EditFechaIntal.Text = l.Substring(pos + 1).Trim();

                    // Entry 34 holds either the seat count, when it starts with 'N', which moves
                    // the serial to entry 36, or the serial itself; an empty entry makes l[0]
                    // throw and the catch reports it.
                    l = lines[34];
                    int linesiguiente;
                    if (l[0] == 'N')
                    {
                        pos = l.IndexOf(":");
                        EditPuestos.Text = l.Substring(pos + 1).Trim();
                        linesiguiente = 36;

                    }
                    else linesiguiente = 34;
                    l = lines[linesiguiente];
                    pos = l.IndexOf(":");
                    string serie = l.Substring(pos + 1).Trim();
                    // A serial "AB/123" splits into Serie1 "AB" and Serie2 "123"; without a slash
                    // the whole text goes to Serie2 and Serie1 is cleared.
                    pos = serie.IndexOf("/");
                    if (pos == -1)
                    {
                        EditSerie1.Text = "";
                        EditSerie2.Text = serie.Trim();
                    }
                    else
                    {
                        EditSerie1.Text = serie.Substring(0, pos).Trim();
                        EditSerie2.Text = serie.Substring(pos + 1).Trim();
                    }
                    // The compile date is the text between the first '(' and the last ')' of entry
                    // 6, so "v (x) y" gives "x"; with neither bracket present Substring gets a
                    // negative length and throws.
                    l = lines[6];
                    pos = l.IndexOf(":");
                    string feccomp = l.Substring(pos + 1).Trim();
                    pos = feccomp.IndexOf("(");
                    int posf = feccomp.LastIndexOf(")");
                    EditFComp.Text = feccomp.Substring(pos + 1, posf - pos - 1).Trim();
                    // The imported date picks the radio option by comparison with the fixed
                    // threshold named in the radio captions; an unreadable date leaves the options
                    // as they were.
                    try
                    {
                        if (Convert.ToDateTime(EditFComp.Text) > Convert.ToDateTime("03/02/2004"))
                        {
                            radioFMayor.Checked = true;
                            radioFmenor.Checked = false;
                        }
                        else
                        {
                            radioFMayor.Checked = false;
                            radioFmenor.Checked = true;
                        }
                    }
                    catch { }



                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al leer el fichero" + ex.Message);
                }


            }

        }

        private void Editnum_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void Editnum_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void btnAnadir_Click(object sender, EventArgs e)
        {
            // Generates the main key: checks the two dates and the customer fields, blocks a
            // contract without active maintenance, builds an argument string for
            // Funciones.lanza_proceso_dll and then adds the module digits.
            string interno, clave, serie1;
            DateTime fecha;
            try
            {
                // fecha is only a parse check; both dates must be readable, and the key date text
                // is passed on unchanged.
                fecha = DateTime.Parse(EditFClaveP.Text);
            }
            catch
            {
                MessageBox.Show("Error Fecha Clave Incorrecta");
                return;
            }
            try
            {
                fecha = DateTime.Parse(EditFechaIntal.Text);
            }
            catch
            {
                MessageBox.Show("Error Fecha Instalacion incorrecta");
                return;
            }
            // Every customer field needs at least two characters because the first two of each are
            // cut into the internal code below; Length < 2 already covers the empty case.
            if (EditCltHoja.Text.Trim() == "" || EditCltHoja.Text.Trim().Length < 2)
            {
                MessageBox.Show("El cliente no puede ser nulo, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditDni.Text.Trim() == "" || EditDni.Text.Trim().Length < 2)
            {
                MessageBox.Show("El DNI no puede ser nulo, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditPoblacion.Text.Trim() == "" || EditPoblacion.Text.Trim().Length < 2)
            {
                MessageBox.Show("La poblacion no puede ser nula, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditProvincia.Text.Trim() == "" || EditProvincia.Text.Trim().Length < 2)
            {
                MessageBox.Show("La provincia no puede ser nula, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditTlf.Text.Trim() == "" || EditTlf.Text.Trim().Length < 2)
            {
                MessageBox.Show("El Teléfono no puede ser nulo, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditCP.Text.Trim() == "" || EditCP.Text.Trim().Length < 2)
            {
                MessageBox.Show("El Código Postal no puede ser nulo, o como mínimo ha de tener 2 caracteres");
                return;
            }
            if (EditDomicilio.Text.Trim() == "" || EditDomicilio.Text.Trim().Length < 2)
            {
                MessageBox.Show("El Domicilio no puede ser nulo, o como mínimo ha de tener 2 caracteres");
                return;
            }

            // Seats only need to be present; the mask already limits them to digits.
            if (EditPuestos.Text.Trim() == "")
            {
                MessageBox.Show("El número de puestos no puede ser nulo");
                return;
            }

            // Trimmed values are written back so the editors, a later save and the prefixes taken
            // below all agree.
            EditCltHoja.Text = EditCltHoja.Text.Trim();
            EditDni.Text = EditDni.Text.Trim();
            EditPoblacion.Text = EditPoblacion.Text.Trim();
            EditProvincia.Text = EditProvincia.Text.Trim();
            EditTlf.Text = EditTlf.Text.Trim();
            EditCP.Text = EditCP.Text.Trim();
            EditDomicilio.Text = EditDomicilio.Text.Trim();
            EditPuestos.Text = EditPuestos.Text.Trim();
            if (EditContrato.Text.Trim() != "")
            {
                ErpServicios conr = new ErpServicios();
                conr.LoadByPrimaryKey(Int32.Parse(EditContrato.Text));
                ErpEstadoServicios estsserv = new ErpEstadoServicios();
                estsserv.LoadByPrimaryKey(conr.EstadoServiciosFk.Value);
                // Only an explicit false blocks; a state with Mantenimiento unset lets the key be
                // generated.
                if (estsserv.Mantenimiento.HasValue && estsserv.Mantenimiento.Value == false)
                {
                    MessageBox.Show("El contrato no tiene el mantenimiento activo, imposible generar la clave, consulte el estado del contrato " + EditContrato.Text);
                    return;
                }
            }
            
            // Internal code: the first two characters of client, DNI, phone, address, town,
            // province and postcode, followed by the first five of the install date text, 19
            // characters in all.
            interno = Convert.ToString(EditCltHoja.Text.Substring(0, 2) + EditDni.Text.Substring(0, 2) + EditTlf.Text.Substring(0, 2) + EditDomicilio.Text.Substring(0, 2) + EditPoblacion.Text.Substring(0, 2) + EditProvincia.Text.Substring(0, 2) + EditCP.Text.Substring(0, 2) + EditFechaIntal.Text.Substring(0, 5));
            serie1 = EditSerie1.Text.Trim();
            // An empty Serie1 is replaced by a fixed default literal.
            if (serie1 == "")
                serie1 = "CEFACTU";
            // Arguments are joined by single spaces in the order key date, serie1, Serie2,
            // internal code, seats; the returned text goes straight to add_Modulos_a_clave.
            clave = Funciones.lanza_proceso_dll(Funciones.func_dll.CeclaveInsol, EditFClaveP.Text + " " + serie1 + " " +  EditSerie2.Text + " " + interno + " " + EditPuestos.Text, true);
            // Module digits are added only for programs flagged through es_cefactu_plus; otherwise
            // the key is kept as returned.
            clave = add_Modulos_a_clave(clave, es_cefactu_plus);
           
            editClaveP.Text = clave;
            // The key date is set to today only after it was used in the argument string, so the
            // key is built from the date shown before the click.
            EditFClaveP.Text = DateTime.Now.ToShortDateString();

        }

        private void EditFClaveP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private string add_Modulos_a_clave(string clave,bool genera)
        {
            // Returns the key unchanged unless genera is true; otherwise turns the checked modules
            // into four hex digits and inserts them into the key, which needs at least eight
            // characters for the Substring calls below.
            if (!genera) return clave;
            string l1, l2, l3, l4;
            // Nibbles whose modules don't exist stay "0"; with the eight designer items only l1
            // and l2 are ever computed.
            l4 = l3 = l2 = l1 = "0";

            for (int i = 3; i >= 0; i--)
            {

                // Nibble i covers items 4i to 4i+3 and is built only if at least one of them
                // exists.
                if (chkmodulos.Items.Count > i*4 )
                {
                    string t="";

                    // Walks from the highest item of the nibble down, so the first character is
                    // its top bit, and missing items pad with '0'; items 0 and 1 checked give
                    // "0011" for nibble 0.
                    for (int j = i*4+4; j > i*4; j--)
                    {
                        if (chkmodulos.Items.Count >= j)
                        {
                            if (chkmodulos.GetItemCheckState(j-1) == CheckState.Checked)
                                t += "1";
                            else t += "0";
                        }
                        else
                        {
                            t += "0";
                        }
                    }
                    switch (i)
                    {
                        case 0:
                            // Convert.ToByte(t, 2) reads the four bits and ToString("X") gives one
                            // hex digit, so "0011" becomes "3" and "1111" becomes "F".
                            l1 = Convert.ToByte(t, 2).ToString("X");
                            break;
                        case 1:
                            l2 = Convert.ToByte(t, 2).ToString("X");
                            break;
                        case 2:
                            l3 = Convert.ToByte(t, 2).ToString("X");
                            break;
                        case 3:
                            l4 = Convert.ToByte(t, 2).ToString("X");
                            break;
                    }
                }
            }
            // Inserts the digits at fixed places: an eight-character key "ABCDEFGH" with l2 = "1",
            // l1 = "3" and l3 = l4 = "0" becomes "A1BC0D3EF0GH", twelve characters, with l2, l3,
            // l1 and l4 at positions 1, 4, 6 and 9, the positions marca_modulos_segun_clave reads.
            clave = clave.Substring(0, 1) + l2 + clave.Substring(1, 2) + l3 + clave.Substring(3, 1) + l1 + clave.Substring(4, 2) + l4 + clave.Substring(6, 2);

            return clave;
        }

        private void marca_modulos_segun_clave(string clave)
        {
            // Unchecks every module, then, for keys of at least twelve characters, reads back the
            // four hex digits add_Modulos_a_clave inserted and checks the matching items.
            for (int i = 0; i < chkmodulos.Items.Count; i++)
            {
                chkmodulos.SetItemChecked(i, false);
            }
            // Shorter keys, such as an empty one or a key generated without modules, leave every
            // module unchecked.
            if (clave.Length < 12)
                    return;
            string l1, l2, l3, l4, bin;
            l4 = l3 = l2 = l1 = "0";
            l1 = clave.Substring(6, 1);
            l2 = clave.Substring(1, 1);
            l3 = clave.Substring(4, 1);
            l4 = clave.Substring(9, 1);
            // Each digit becomes four bits, so "3" gives "0011"; a character that is not a hex
            // digit makes Convert.ToByte throw.
            l1 = Convert.ToString(Convert.ToByte(l1, 16), 2).PadLeft(4, '0');
            l2 = Convert.ToString(Convert.ToByte(l2, 16), 2).PadLeft(4, '0');
            l3 = Convert.ToString(Convert.ToByte(l3, 16), 2).PadLeft(4, '0');
            l4 = Convert.ToString(Convert.ToByte(l4, 16), 2).PadLeft(4, '0');
           
            // bin holds sixteen bits with nibble 4 first, so item i is character 15 - i; for
            // "A1BC0D3EF0GH" bin is "0000000000010011", which checks items 0, 1 and 4.
            bin=l4+l3+l2+l1;
            for (int i = 0; i < chkmodulos.Items.Count; i++)
            {
                chkmodulos.SetItemChecked(i, bin.Substring(15-i, 1)=="1");
            }
        }

        private void EditFClaveP_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            
        }

        private void EditFechaIntal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #region Código generado por el diseñador

        /// <summary>
        /// Releases designer components, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates the editors, wires each lookup editor's Enter, Leave and
        /// Validating handlers, binds gridControl1 and memoAnotaciones to bindingSource1 over the
        /// annotation collection, and fills chkmodulos in the fixed order the key encoding depends
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label29;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHojaInstalacion));
            this.panel3 = new System.Windows.Forms.Panel();
            this.EditContrato = new DevExpress.XtraEditors.TextEdit();
            this.EditNomUso = new DevExpress.XtraEditors.TextEdit();
            this.EditCltUso = new DevExpress.XtraEditors.TextEdit();
            this.EditFac = new DevExpress.XtraEditors.TextEdit();
            this.EditNomCltFac = new DevExpress.XtraEditors.TextEdit();
            this.EditCltFac = new DevExpress.XtraEditors.TextEdit();
            this.memoObser = new DevExpress.XtraEditors.MemoEdit();
            this.EditFComp = new System.Windows.Forms.MaskedTextBox();
            this.Editversion = new DevExpress.XtraEditors.TextEdit();
            this.Editdesprog = new DevExpress.XtraEditors.TextEdit();
            this.Editprog = new DevExpress.XtraEditors.TextEdit();
            this.Editnum = new DevExpress.XtraEditors.TextEdit();
            this.EditCltHoja = new DevExpress.XtraEditors.TextEdit();
            this.EditDni = new DevExpress.XtraEditors.TextEdit();
            this.EditTlf = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EditRecibeT = new DevExpress.XtraEditors.TextEdit();
            this.EditNomAgenteT = new DevExpress.XtraEditors.TextEdit();
            this.EditAgenteT = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.EditFFinT = new System.Windows.Forms.MaskedTextBox();
            this.EditFIniT = new System.Windows.Forms.MaskedTextBox();
            this.EditClaveT = new DevExpress.XtraEditors.TextEdit();
            this.EditNumDias = new DevExpress.XtraEditors.TextEdit();
            this.EditRecibeP = new DevExpress.XtraEditors.TextEdit();
            this.EditNomAgenteP = new DevExpress.XtraEditors.TextEdit();
            this.EditAgenteP = new DevExpress.XtraEditors.TextEdit();
            this.EditFClaveP = new System.Windows.Forms.MaskedTextBox();
            this.editClaveP = new DevExpress.XtraEditors.TextEdit();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.radioFMayor = new System.Windows.Forms.RadioButton();
            this.radioFmenor = new System.Windows.Forms.RadioButton();
            this.EditPuestos = new DevExpress.XtraEditors.TextEdit();
            this.EditSerie2 = new DevExpress.XtraEditors.TextEdit();
            this.EditSerie1 = new DevExpress.XtraEditors.TextEdit();
            this.EditFechaIntal = new System.Windows.Forms.MaskedTextBox();
            this.EditOrdenador = new DevExpress.XtraEditors.TextEdit();
            this.EditSo = new DevExpress.XtraEditors.TextEdit();
            this.EditCP = new DevExpress.XtraEditors.TextEdit();
            this.EditProvincia = new DevExpress.XtraEditors.TextEdit();
            this.EditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.EditDomicilio = new DevExpress.XtraEditors.TextEdit();
            this.EditEmail = new DevExpress.XtraEditors.TextEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bImportar = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.botonModificarNota = new System.Windows.Forms.Button();
            this.BotonCancelarNota = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpHojasInstalacionAnotacionesCollection1 = new BusinessObjects.ErpHojasInstalacionAnotacionesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHojaInstalacionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnotacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.botonEliminarNota = new System.Windows.Forms.Button();
            this.botonAceptarNota = new System.Windows.Forms.Button();
            this.botonNuevaNota = new System.Windows.Forms.Button();
            this.memoAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkmodulos = new System.Windows.Forms.CheckedListBox();
            label10 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomUso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltUso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomCltFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editversion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editdesprog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editprog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltHoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditDni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTlf.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRecibeT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomAgenteT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditAgenteT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditClaveT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNumDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRecibeP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomAgenteP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditAgenteP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editClaveP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPuestos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSerie2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSerie1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOrdenador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAnotaciones.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(858, 730);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(858, 33);
            this.lblTitulo.Text = "Hojas de Instalación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(858, 730);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(12, 21);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(48, 13);
            label10.TabIndex = 3;
            label10.Text = "Número:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(173, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 33;
            label1.Text = "Programa:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(546, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(46, 13);
            label2.TabIndex = 46;
            label2.Text = "Version:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.ForeColor = System.Drawing.SystemColors.ControlText;
            label22.Location = new System.Drawing.Point(666, 21);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(99, 13);
            label22.TabIndex = 110;
            label22.Tag = 256;
            label22.Text = "Fecha Compilación:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(12, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 13);
            label3.TabIndex = 111;
            label3.Text = "Observaciones:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(12, 88);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 13);
            label4.TabIndex = 113;
            label4.Text = "Cliente Factura:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(666, 88);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(48, 13);
            label5.TabIndex = 116;
            label5.Tag = 256;
            label5.Text = "Factura:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(12, 115);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 13);
            label6.TabIndex = 118;
            label6.Text = "Cliente Uso:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(666, 114);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(54, 13);
            label7.TabIndex = 121;
            label7.Text = "Contrato:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(6, 32);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(44, 13);
            label8.TabIndex = 118;
            label8.Text = "Cliente:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(292, 32);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 13);
            label9.TabIndex = 120;
            label9.Text = "DNI:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(429, 32);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(35, 13);
            label11.TabIndex = 122;
            label11.Text = "Tlfno:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(563, 32);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(35, 13);
            label12.TabIndex = 124;
            label12.Text = "Email:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(6, 57);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(51, 13);
            label13.TabIndex = 126;
            label13.Text = "Domicilio:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(292, 57);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(56, 13);
            label14.TabIndex = 128;
            label14.Text = "Población:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(563, 57);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(54, 13);
            label15.TabIndex = 130;
            label15.Text = "Provincia:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.SystemColors.ControlText;
            label16.Location = new System.Drawing.Point(730, 57);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(24, 13);
            label16.TabIndex = 132;
            label16.Text = "CP:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label17.ForeColor = System.Drawing.SystemColors.ControlText;
            label17.Location = new System.Drawing.Point(6, 83);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(65, 13);
            label17.TabIndex = 134;
            label17.Text = "Sistema Op:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.ForeColor = System.Drawing.SystemColors.ControlText;
            label18.Location = new System.Drawing.Point(292, 83);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(63, 13);
            label18.TabIndex = 136;
            label18.Text = "Ordenador:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.SystemColors.ControlText;
            label19.Location = new System.Drawing.Point(563, 87);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(95, 13);
            label19.TabIndex = 139;
            label19.Tag = 256;
            label19.Text = "Fecha Instalación:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.SystemColors.ControlText;
            label20.Location = new System.Drawing.Point(6, 109);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(75, 13);
            label20.TabIndex = 140;
            label20.Text = "Número Serie:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.SystemColors.ControlText;
            label21.Location = new System.Drawing.Point(292, 109);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(49, 13);
            label21.TabIndex = 143;
            label21.Text = "Puestos:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(6, 138);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(80, 13);
            label23.TabIndex = 147;
            label23.Text = "Clave Principal:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.SystemColors.ControlText;
            label24.Location = new System.Drawing.Point(325, 137);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(24, 13);
            label24.TabIndex = 151;
            label24.Text = "Da:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(601, 138);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(43, 13);
            label25.TabIndex = 154;
            label25.Text = "Recibe:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.SystemColors.ControlText;
            label26.Location = new System.Drawing.Point(6, 167);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(85, 13);
            label26.TabIndex = 156;
            label26.Text = "Clave Temporal:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.ForeColor = System.Drawing.SystemColors.ControlText;
            label27.Location = new System.Drawing.Point(399, 167);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(24, 13);
            label27.TabIndex = 162;
            label27.Text = "Da:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.SystemColors.ControlText;
            label28.Location = new System.Drawing.Point(651, 167);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(43, 13);
            label28.TabIndex = 165;
            label28.Text = "Recibe:";
            // 
            // label29
            // 
            label29.Dock = System.Windows.Forms.DockStyle.Top;
            label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
            label29.Location = new System.Drawing.Point(3, 17);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(194, 49);
            label29.TabIndex = 119;
            label29.Text = "Módulos disp. CeFactu Plus\r\n!! Debe configurarlos antes de \r\ncalcular la clave !!";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.EditContrato);
            this.panel3.Controls.Add(label7);
            this.panel3.Controls.Add(this.EditNomUso);
            this.panel3.Controls.Add(this.EditCltUso);
            this.panel3.Controls.Add(label6);
            this.panel3.Controls.Add(this.EditFac);
            this.panel3.Controls.Add(label5);
            this.panel3.Controls.Add(this.EditNomCltFac);
            this.panel3.Controls.Add(this.EditCltFac);
            this.panel3.Controls.Add(label4);
            this.panel3.Controls.Add(this.memoObser);
            this.panel3.Controls.Add(label3);
            this.panel3.Controls.Add(this.EditFComp);
            this.panel3.Controls.Add(label22);
            this.panel3.Controls.Add(label2);
            this.panel3.Controls.Add(this.Editversion);
            this.panel3.Controls.Add(this.Editdesprog);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(this.Editprog);
            this.panel3.Controls.Add(this.Editnum);
            this.panel3.Controls.Add(label10);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(858, 147);
            this.panel3.TabIndex = 28;
            // 
            // EditContrato
            // 
            this.EditContrato.Location = new System.Drawing.Point(718, 112);
            this.EditContrato.Name = "EditContrato";
            this.EditContrato.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditContrato.Properties.Appearance.Options.UseFont = true;
            this.EditContrato.Properties.MaxLength = 50;
            this.EditContrato.Properties.ReadOnly = true;
            this.EditContrato.Size = new System.Drawing.Size(120, 20);
            this.EditContrato.TabIndex = 122;
            // 
            // EditNomUso
            // 
            this.EditNomUso.Location = new System.Drawing.Point(200, 111);
            this.EditNomUso.Name = "EditNomUso";
            this.EditNomUso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNomUso.Properties.Appearance.Options.UseFont = true;
            this.EditNomUso.Properties.MaxLength = 250;
            this.EditNomUso.Properties.ReadOnly = true;
            this.EditNomUso.Size = new System.Drawing.Size(460, 20);
            this.EditNomUso.TabIndex = 120;
            // 
            // EditCltUso
            // 
            this.EditCltUso.Location = new System.Drawing.Point(99, 112);
            this.EditCltUso.Name = "EditCltUso";
            this.EditCltUso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCltUso.Properties.Appearance.Options.UseFont = true;
            this.EditCltUso.Properties.Mask.EditMask = "[0-9]+";
            this.EditCltUso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditCltUso.Properties.MaxLength = 8;
            this.EditCltUso.Size = new System.Drawing.Size(95, 20);
            this.EditCltUso.TabIndex = 119;
            this.EditCltUso.Enter += new System.EventHandler(this.EditCltUso_Enter);
            this.EditCltUso.Leave += new System.EventHandler(this.EditCltUso_Leave);
            this.EditCltUso.Validating += new System.ComponentModel.CancelEventHandler(this.EditCltUso_Validating);
            // 
            // EditFac
            // 
            this.EditFac.Location = new System.Drawing.Point(718, 86);
            this.EditFac.Name = "EditFac";
            this.EditFac.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditFac.Properties.Appearance.Options.UseFont = true;
            this.EditFac.Properties.MaxLength = 50;
            this.EditFac.Size = new System.Drawing.Size(120, 20);
            this.EditFac.TabIndex = 117;
            // 
            // EditNomCltFac
            // 
            this.EditNomCltFac.Location = new System.Drawing.Point(200, 85);
            this.EditNomCltFac.Name = "EditNomCltFac";
            this.EditNomCltFac.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNomCltFac.Properties.Appearance.Options.UseFont = true;
            this.EditNomCltFac.Properties.MaxLength = 250;
            this.EditNomCltFac.Properties.ReadOnly = true;
            this.EditNomCltFac.Size = new System.Drawing.Size(460, 20);
            this.EditNomCltFac.TabIndex = 115;
            // 
            // EditCltFac
            // 
            this.EditCltFac.Location = new System.Drawing.Point(99, 86);
            this.EditCltFac.Name = "EditCltFac";
            this.EditCltFac.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCltFac.Properties.Appearance.Options.UseFont = true;
            this.EditCltFac.Properties.Mask.EditMask = "[0-9]+";
            this.EditCltFac.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditCltFac.Properties.MaxLength = 8;
            this.EditCltFac.Size = new System.Drawing.Size(95, 20);
            this.EditCltFac.TabIndex = 114;
            this.EditCltFac.Enter += new System.EventHandler(this.EditCltFac_Enter);
            this.EditCltFac.Leave += new System.EventHandler(this.EditCltFac_Leave);
            this.EditCltFac.Validating += new System.ComponentModel.CancelEventHandler(this.EditCltFac_Validating);
            // 
            // memoObser
            // 
            this.memoObser.Location = new System.Drawing.Point(99, 45);
            this.memoObser.Name = "memoObser";
            this.memoObser.Size = new System.Drawing.Size(739, 35);
            this.memoObser.TabIndex = 112;
            // 
            // EditFComp
            // 
            this.EditFComp.Location = new System.Drawing.Point(772, 18);
            this.EditFComp.Mask = "00/00/0000";
            this.EditFComp.Name = "EditFComp";
            this.EditFComp.Size = new System.Drawing.Size(66, 21);
            this.EditFComp.TabIndex = 109;
            // 
            // Editversion
            // 
            this.Editversion.Location = new System.Drawing.Point(597, 18);
            this.Editversion.Name = "Editversion";
            this.Editversion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editversion.Properties.Appearance.Options.UseFont = true;
            this.Editversion.Properties.MaxLength = 50;
            this.Editversion.Size = new System.Drawing.Size(63, 20);
            this.Editversion.TabIndex = 45;
            // 
            // Editdesprog
            // 
            this.Editdesprog.Location = new System.Drawing.Point(295, 18);
            this.Editdesprog.Name = "Editdesprog";
            this.Editdesprog.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editdesprog.Properties.Appearance.Options.UseFont = true;
            this.Editdesprog.Properties.MaxLength = 250;
            this.Editdesprog.Properties.ReadOnly = true;
            this.Editdesprog.Size = new System.Drawing.Size(245, 20);
            this.Editdesprog.TabIndex = 34;
            // 
            // Editprog
            // 
            this.Editprog.Location = new System.Drawing.Point(234, 18);
            this.Editprog.Name = "Editprog";
            this.Editprog.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editprog.Properties.Appearance.Options.UseFont = true;
            this.Editprog.Properties.Mask.EditMask = "[0-9]+";
            this.Editprog.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Editprog.Properties.MaxLength = 8;
            this.Editprog.Size = new System.Drawing.Size(55, 20);
            this.Editprog.TabIndex = 32;
            this.Editprog.Enter += new System.EventHandler(this.Editprog_Enter);
            this.Editprog.Leave += new System.EventHandler(this.Editprog_Leave);
            this.Editprog.Validating += new System.ComponentModel.CancelEventHandler(this.Editprog_Validating);
            // 
            // Editnum
            // 
            this.Editnum.Location = new System.Drawing.Point(62, 18);
            this.Editnum.Name = "Editnum";
            this.Editnum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Editnum.Properties.Appearance.Options.UseFont = true;
            this.Editnum.Properties.Mask.EditMask = "[0-9]+";
            this.Editnum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Editnum.Properties.MaxLength = 8;
            this.Editnum.Size = new System.Drawing.Size(105, 20);
            this.Editnum.TabIndex = 31;
            this.Editnum.Enter += new System.EventHandler(this.Editnum_Enter);
            this.Editnum.Leave += new System.EventHandler(this.Editnum_Leave);
            this.Editnum.Validating += new System.ComponentModel.CancelEventHandler(this.Editnum_Validating);
            // 
            // EditCltHoja
            // 
            this.EditCltHoja.Location = new System.Drawing.Point(50, 29);
            this.EditCltHoja.Name = "EditCltHoja";
            this.EditCltHoja.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCltHoja.Properties.Appearance.Options.UseFont = true;
            this.EditCltHoja.Properties.MaxLength = 50;
            this.EditCltHoja.Size = new System.Drawing.Size(236, 20);
            this.EditCltHoja.TabIndex = 119;
            // 
            // EditDni
            // 
            this.EditDni.Location = new System.Drawing.Point(321, 29);
            this.EditDni.Name = "EditDni";
            this.EditDni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditDni.Properties.Appearance.Options.UseFont = true;
            this.EditDni.Properties.MaxLength = 50;
            this.EditDni.Size = new System.Drawing.Size(102, 20);
            this.EditDni.TabIndex = 121;
            // 
            // EditTlf
            // 
            this.EditTlf.Location = new System.Drawing.Point(462, 29);
            this.EditTlf.Name = "EditTlf";
            this.EditTlf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditTlf.Properties.Appearance.Options.UseFont = true;
            this.EditTlf.Properties.MaxLength = 50;
            this.EditTlf.Size = new System.Drawing.Size(90, 20);
            this.EditTlf.TabIndex = 123;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.EditRecibeT);
            this.groupBox1.Controls.Add(label28);
            this.groupBox1.Controls.Add(this.EditNomAgenteT);
            this.groupBox1.Controls.Add(this.EditAgenteT);
            this.groupBox1.Controls.Add(label27);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.EditFFinT);
            this.groupBox1.Controls.Add(this.EditFIniT);
            this.groupBox1.Controls.Add(this.EditClaveT);
            this.groupBox1.Controls.Add(this.EditNumDias);
            this.groupBox1.Controls.Add(label26);
            this.groupBox1.Controls.Add(this.EditRecibeP);
            this.groupBox1.Controls.Add(label25);
            this.groupBox1.Controls.Add(this.EditNomAgenteP);
            this.groupBox1.Controls.Add(this.EditAgenteP);
            this.groupBox1.Controls.Add(label24);
            this.groupBox1.Controls.Add(this.EditFClaveP);
            this.groupBox1.Controls.Add(this.editClaveP);
            this.groupBox1.Controls.Add(this.btnAnadir);
            this.groupBox1.Controls.Add(label23);
            this.groupBox1.Controls.Add(this.radioFMayor);
            this.groupBox1.Controls.Add(this.radioFmenor);
            this.groupBox1.Controls.Add(this.EditPuestos);
            this.groupBox1.Controls.Add(label21);
            this.groupBox1.Controls.Add(this.EditSerie2);
            this.groupBox1.Controls.Add(this.EditSerie1);
            this.groupBox1.Controls.Add(label20);
            this.groupBox1.Controls.Add(this.EditFechaIntal);
            this.groupBox1.Controls.Add(label19);
            this.groupBox1.Controls.Add(this.EditOrdenador);
            this.groupBox1.Controls.Add(label18);
            this.groupBox1.Controls.Add(this.EditSo);
            this.groupBox1.Controls.Add(label17);
            this.groupBox1.Controls.Add(this.EditCP);
            this.groupBox1.Controls.Add(label16);
            this.groupBox1.Controls.Add(this.EditProvincia);
            this.groupBox1.Controls.Add(label15);
            this.groupBox1.Controls.Add(this.EditPoblacion);
            this.groupBox1.Controls.Add(label14);
            this.groupBox1.Controls.Add(this.EditDomicilio);
            this.groupBox1.Controls.Add(label13);
            this.groupBox1.Controls.Add(this.EditEmail);
            this.groupBox1.Controls.Add(label12);
            this.groupBox1.Controls.Add(this.EditTlf);
            this.groupBox1.Controls.Add(label11);
            this.groupBox1.Controls.Add(this.EditDni);
            this.groupBox1.Controls.Add(label9);
            this.groupBox1.Controls.Add(this.EditCltHoja);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Location = new System.Drawing.Point(12, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(826, 202);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la Hoja de Instalación";
            // 
            // EditRecibeT
            // 
            this.EditRecibeT.Location = new System.Drawing.Point(701, 165);
            this.EditRecibeT.Name = "EditRecibeT";
            this.EditRecibeT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditRecibeT.Properties.Appearance.Options.UseFont = true;
            this.EditRecibeT.Properties.MaxLength = 50;
            this.EditRecibeT.Size = new System.Drawing.Size(110, 20);
            this.EditRecibeT.TabIndex = 166;
            // 
            // EditNomAgenteT
            // 
            this.EditNomAgenteT.Location = new System.Drawing.Point(491, 164);
            this.EditNomAgenteT.Name = "EditNomAgenteT";
            this.EditNomAgenteT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNomAgenteT.Properties.Appearance.Options.UseFont = true;
            this.EditNomAgenteT.Properties.MaxLength = 250;
            this.EditNomAgenteT.Properties.ReadOnly = true;
            this.EditNomAgenteT.Size = new System.Drawing.Size(154, 20);
            this.EditNomAgenteT.TabIndex = 164;
            // 
            // EditAgenteT
            // 
            this.EditAgenteT.Location = new System.Drawing.Point(423, 164);
            this.EditAgenteT.Name = "EditAgenteT";
            this.EditAgenteT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditAgenteT.Properties.Appearance.Options.UseFont = true;
            this.EditAgenteT.Properties.Mask.EditMask = "[0-9]+";
            this.EditAgenteT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditAgenteT.Properties.MaxLength = 8;
            this.EditAgenteT.Size = new System.Drawing.Size(62, 20);
            this.EditAgenteT.TabIndex = 163;
            this.EditAgenteT.Enter += new System.EventHandler(this.EditAgenteT_Enter);
            this.EditAgenteT.Leave += new System.EventHandler(this.EditAgenteT_Leave);
            this.EditAgenteT.Validating += new System.ComponentModel.CancelEventHandler(this.EditAgenteT_Validating);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(364, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 25);
            this.button1.TabIndex = 161;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // EditFFinT
            // 
            this.EditFFinT.Location = new System.Drawing.Point(292, 164);
            this.EditFFinT.Mask = "00/00/0000";
            this.EditFFinT.Name = "EditFFinT";
            this.EditFFinT.Size = new System.Drawing.Size(66, 21);
            this.EditFFinT.TabIndex = 160;
            // 
            // EditFIniT
            // 
            this.EditFIniT.Location = new System.Drawing.Point(220, 164);
            this.EditFIniT.Mask = "00/00/0000";
            this.EditFIniT.Name = "EditFIniT";
            this.EditFIniT.Size = new System.Drawing.Size(66, 21);
            this.EditFIniT.TabIndex = 159;
            // 
            // EditClaveT
            // 
            this.EditClaveT.Location = new System.Drawing.Point(118, 164);
            this.EditClaveT.Name = "EditClaveT";
            this.EditClaveT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditClaveT.Properties.Appearance.Options.UseFont = true;
            this.EditClaveT.Properties.MaxLength = 50;
            this.EditClaveT.Properties.ReadOnly = true;
            this.EditClaveT.Size = new System.Drawing.Size(96, 20);
            this.EditClaveT.TabIndex = 158;
            // 
            // EditNumDias
            // 
            this.EditNumDias.Location = new System.Drawing.Point(87, 164);
            this.EditNumDias.Name = "EditNumDias";
            this.EditNumDias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNumDias.Properties.Appearance.Options.UseFont = true;
            this.EditNumDias.Properties.MaxLength = 50;
            this.EditNumDias.Size = new System.Drawing.Size(25, 20);
            this.EditNumDias.TabIndex = 157;
            // 
            // EditRecibeP
            // 
            this.EditRecibeP.Location = new System.Drawing.Point(651, 134);
            this.EditRecibeP.Name = "EditRecibeP";
            this.EditRecibeP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditRecibeP.Properties.Appearance.Options.UseFont = true;
            this.EditRecibeP.Properties.MaxLength = 50;
            this.EditRecibeP.Size = new System.Drawing.Size(160, 20);
            this.EditRecibeP.TabIndex = 155;
            // 
            // EditNomAgenteP
            // 
            this.EditNomAgenteP.Location = new System.Drawing.Point(423, 135);
            this.EditNomAgenteP.Name = "EditNomAgenteP";
            this.EditNomAgenteP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditNomAgenteP.Properties.Appearance.Options.UseFont = true;
            this.EditNomAgenteP.Properties.MaxLength = 250;
            this.EditNomAgenteP.Properties.ReadOnly = true;
            this.EditNomAgenteP.Size = new System.Drawing.Size(175, 20);
            this.EditNomAgenteP.TabIndex = 153;
            // 
            // EditAgenteP
            // 
            this.EditAgenteP.Location = new System.Drawing.Point(355, 135);
            this.EditAgenteP.Name = "EditAgenteP";
            this.EditAgenteP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditAgenteP.Properties.Appearance.Options.UseFont = true;
            this.EditAgenteP.Properties.Mask.EditMask = "[0-9]+";
            this.EditAgenteP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditAgenteP.Properties.MaxLength = 8;
            this.EditAgenteP.Size = new System.Drawing.Size(62, 20);
            this.EditAgenteP.TabIndex = 150;
            this.EditAgenteP.Enter += new System.EventHandler(this.EditAgenteP_Enter);
            this.EditAgenteP.Leave += new System.EventHandler(this.EditAgenteP_Leave);
            this.EditAgenteP.Validating += new System.ComponentModel.CancelEventHandler(this.EditAgenteP_Validating);
            // 
            // EditFClaveP
            // 
            this.EditFClaveP.Location = new System.Drawing.Point(188, 134);
            this.EditFClaveP.Mask = "00/00/0000";
            this.EditFClaveP.Name = "EditFClaveP";
            this.EditFClaveP.Size = new System.Drawing.Size(66, 21);
            this.EditFClaveP.TabIndex = 148;
            this.EditFClaveP.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.EditFClaveP_MaskInputRejected);
            this.EditFClaveP.Validating += new System.ComponentModel.CancelEventHandler(this.EditFClaveP_Validating);
            // 
            // editClaveP
            // 
            this.editClaveP.Location = new System.Drawing.Point(86, 135);
            this.editClaveP.Name = "editClaveP";
            this.editClaveP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editClaveP.Properties.Appearance.Options.UseFont = true;
            this.editClaveP.Properties.MaxLength = 50;
            this.editClaveP.Properties.ReadOnly = true;
            this.editClaveP.Size = new System.Drawing.Size(96, 20);
            this.editClaveP.TabIndex = 147;
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnadir.Image = ((System.Drawing.Image)(resources.GetObject("btnAnadir.Image")));
            this.btnAnadir.Location = new System.Drawing.Point(258, 131);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(28, 25);
            this.btnAnadir.TabIndex = 149;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            // 
            // radioFMayor
            // 
            this.radioFMayor.AutoSize = true;
            this.radioFMayor.Location = new System.Drawing.Point(637, 109);
            this.radioFMayor.Name = "radioFMayor";
            this.radioFMayor.Size = new System.Drawing.Size(183, 17);
            this.radioFMayor.TabIndex = 146;
            this.radioFMayor.TabStop = true;
            this.radioFMayor.Text = "Fecha Compilación > 03/02/2004";
            this.radioFMayor.UseVisualStyleBackColor = true;
            this.radioFMayor.CheckedChanged += new System.EventHandler(this.radioFMayor_CheckedChanged);
            // 
            // radioFmenor
            // 
            this.radioFmenor.AutoSize = true;
            this.radioFmenor.Location = new System.Drawing.Point(432, 109);
            this.radioFmenor.Name = "radioFmenor";
            this.radioFmenor.Size = new System.Drawing.Size(183, 17);
            this.radioFmenor.TabIndex = 145;
            this.radioFmenor.TabStop = true;
            this.radioFmenor.Text = "Fecha Compilación < 03/02/2004";
            this.radioFmenor.UseVisualStyleBackColor = true;
            this.radioFmenor.CheckedChanged += new System.EventHandler(this.radioFmenor_CheckedChanged);
            // 
            // EditPuestos
            // 
            this.EditPuestos.Location = new System.Drawing.Point(355, 106);
            this.EditPuestos.Name = "EditPuestos";
            this.EditPuestos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditPuestos.Properties.Appearance.Options.UseFont = true;
            this.EditPuestos.Properties.Mask.EditMask = "[0-9]+";
            this.EditPuestos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditPuestos.Properties.MaxLength = 4;
            this.EditPuestos.Size = new System.Drawing.Size(62, 20);
            this.EditPuestos.TabIndex = 144;
            // 
            // EditSerie2
            // 
            this.EditSerie2.Location = new System.Drawing.Point(190, 106);
            this.EditSerie2.Name = "EditSerie2";
            this.EditSerie2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSerie2.Properties.Appearance.Options.UseFont = true;
            this.EditSerie2.Properties.MaxLength = 50;
            this.EditSerie2.Size = new System.Drawing.Size(96, 20);
            this.EditSerie2.TabIndex = 142;
            // 
            // EditSerie1
            // 
            this.EditSerie1.Location = new System.Drawing.Point(86, 106);
            this.EditSerie1.Name = "EditSerie1";
            this.EditSerie1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSerie1.Properties.Appearance.Options.UseFont = true;
            this.EditSerie1.Properties.MaxLength = 50;
            this.EditSerie1.Size = new System.Drawing.Size(96, 20);
            this.EditSerie1.TabIndex = 141;
            // 
            // EditFechaIntal
            // 
            this.EditFechaIntal.Location = new System.Drawing.Point(658, 82);
            this.EditFechaIntal.Mask = "00/00/0000";
            this.EditFechaIntal.Name = "EditFechaIntal";
            this.EditFechaIntal.Size = new System.Drawing.Size(66, 21);
            this.EditFechaIntal.TabIndex = 138;
            this.EditFechaIntal.Validating += new System.ComponentModel.CancelEventHandler(this.EditFechaIntal_Validating);
            // 
            // EditOrdenador
            // 
            this.EditOrdenador.Location = new System.Drawing.Point(355, 80);
            this.EditOrdenador.Name = "EditOrdenador";
            this.EditOrdenador.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditOrdenador.Properties.Appearance.Options.UseFont = true;
            this.EditOrdenador.Properties.MaxLength = 150;
            this.EditOrdenador.Size = new System.Drawing.Size(197, 20);
            this.EditOrdenador.TabIndex = 137;
            // 
            // EditSo
            // 
            this.EditSo.Location = new System.Drawing.Point(76, 80);
            this.EditSo.Name = "EditSo";
            this.EditSo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSo.Properties.Appearance.Options.UseFont = true;
            this.EditSo.Properties.MaxLength = 50;
            this.EditSo.Size = new System.Drawing.Size(210, 20);
            this.EditSo.TabIndex = 135;
            // 
            // EditCP
            // 
            this.EditCP.Location = new System.Drawing.Point(752, 54);
            this.EditCP.Name = "EditCP";
            this.EditCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditCP.Properties.Appearance.Options.UseFont = true;
            this.EditCP.Properties.Mask.EditMask = "[0-9]+";
            this.EditCP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EditCP.Properties.MaxLength = 6;
            this.EditCP.Size = new System.Drawing.Size(62, 20);
            this.EditCP.TabIndex = 133;
            // 
            // EditProvincia
            // 
            this.EditProvincia.Location = new System.Drawing.Point(620, 54);
            this.EditProvincia.Name = "EditProvincia";
            this.EditProvincia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditProvincia.Properties.Appearance.Options.UseFont = true;
            this.EditProvincia.Properties.MaxLength = 150;
            this.EditProvincia.Size = new System.Drawing.Size(104, 20);
            this.EditProvincia.TabIndex = 131;
            // 
            // EditPoblacion
            // 
            this.EditPoblacion.Location = new System.Drawing.Point(355, 54);
            this.EditPoblacion.Name = "EditPoblacion";
            this.EditPoblacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditPoblacion.Properties.Appearance.Options.UseFont = true;
            this.EditPoblacion.Properties.MaxLength = 150;
            this.EditPoblacion.Size = new System.Drawing.Size(197, 20);
            this.EditPoblacion.TabIndex = 129;
            // 
            // EditDomicilio
            // 
            this.EditDomicilio.Location = new System.Drawing.Point(64, 54);
            this.EditDomicilio.Name = "EditDomicilio";
            this.EditDomicilio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditDomicilio.Properties.Appearance.Options.UseFont = true;
            this.EditDomicilio.Properties.MaxLength = 250;
            this.EditDomicilio.Size = new System.Drawing.Size(222, 20);
            this.EditDomicilio.TabIndex = 127;
            // 
            // EditEmail
            // 
            this.EditEmail.Location = new System.Drawing.Point(604, 29);
            this.EditEmail.Name = "EditEmail";
            this.EditEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditEmail.Properties.Appearance.Options.UseFont = true;
            this.EditEmail.Properties.MaxLength = 250;
            this.EditEmail.Size = new System.Drawing.Size(210, 20);
            this.EditEmail.TabIndex = 125;
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnacepta,
            this.btneliminar,
            this.toolStripSeparator2,
            this.bSalir,
            this.bImportar,
            this.bBuscar});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 701);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(858, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 55;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(68, 26);
            this.btnentrada.Text = "Nuevo";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = ((System.Drawing.Image)(resources.GetObject("btnacepta.Image")));
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(75, 26);
            this.btnacepta.Text = "Guardar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(76, 26);
            this.btneliminar.Text = "Eliminar";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bImportar
            // 
            this.bImportar.Image = Resource22.document_print;
            this.bImportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImportar.Name = "bImportar";
            this.bImportar.Size = new System.Drawing.Size(94, 26);
            this.bImportar.Text = "F6 Importar";
            this.bImportar.Click += new System.EventHandler(this.bImportar_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.botonModificarNota);
            this.groupBox2.Controls.Add(this.BotonCancelarNota);
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Controls.Add(this.botonEliminarNota);
            this.groupBox2.Controls.Add(this.botonAceptarNota);
            this.groupBox2.Controls.Add(this.botonNuevaNota);
            this.groupBox2.Controls.Add(this.memoAnotaciones);
            this.groupBox2.Location = new System.Drawing.Point(210, 394);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(645, 292);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Anotaciones";
            // 
            // botonModificarNota
            // 
            this.botonModificarNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.botonModificarNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonModificarNota.Image = Resource22._1272916389_edit_list_icon22;
            this.botonModificarNota.Location = new System.Drawing.Point(574, 20);
            this.botonModificarNota.Name = "botonModificarNota";
            this.botonModificarNota.Size = new System.Drawing.Size(28, 25);
            this.botonModificarNota.TabIndex = 169;
            this.botonModificarNota.UseVisualStyleBackColor = true;
            this.botonModificarNota.Click += new System.EventHandler(this.botonModificarNota_Click);
            this.botonModificarNota.Leave += new System.EventHandler(this.botonModificarNota_Leave);
            // 
            // BotonCancelarNota
            // 
            this.BotonCancelarNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BotonCancelarNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BotonCancelarNota.Image = Resource22.process_stop;
            this.BotonCancelarNota.Location = new System.Drawing.Point(574, 51);
            this.BotonCancelarNota.Name = "BotonCancelarNota";
            this.BotonCancelarNota.Size = new System.Drawing.Size(28, 25);
            this.BotonCancelarNota.TabIndex = 172;
            this.BotonCancelarNota.UseVisualStyleBackColor = true;
            this.BotonCancelarNota.Visible = false;
            this.BotonCancelarNota.Click += new System.EventHandler(this.BotonCancelarNota_Click);
            this.BotonCancelarNota.Leave += new System.EventHandler(this.BotonCancelarNota_Leave);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(6, 82);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(629, 191);
            this.gridControl1.TabIndex = 152;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpHojasInstalacionAnotacionesCollection1;
            // 
            // erpHojasInstalacionAnotacionesCollection1
            // 
            this.erpHojasInstalacionAnotacionesCollection1.AllowDelete = true;
            this.erpHojasInstalacionAnotacionesCollection1.AllowEdit = true;
            this.erpHojasInstalacionAnotacionesCollection1.AllowNew = true;
            this.erpHojasInstalacionAnotacionesCollection1.EnableHierarchicalBinding = true;
            this.erpHojasInstalacionAnotacionesCollection1.Filter = "";
            this.erpHojasInstalacionAnotacionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpHojasInstalacionAnotacionesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colHojaInstalacionFk,
            this.colFecha,
            this.colAnotacion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colHojaInstalacionFk
            // 
            this.colHojaInstalacionFk.FieldName = "HojaInstalacionFk";
            this.colHojaInstalacionFk.Name = "colHojaInstalacionFk";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colAnotacion
            // 
            this.colAnotacion.FieldName = "Anotacion";
            this.colAnotacion.Name = "colAnotacion";
            this.colAnotacion.Visible = true;
            this.colAnotacion.VisibleIndex = 1;
            this.colAnotacion.Width = 590;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // botonEliminarNota
            // 
            this.botonEliminarNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.botonEliminarNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonEliminarNota.Image = Resource22.botonEliminarNota;
            this.botonEliminarNota.Location = new System.Drawing.Point(607, 20);
            this.botonEliminarNota.Name = "botonEliminarNota";
            this.botonEliminarNota.Size = new System.Drawing.Size(28, 25);
            this.botonEliminarNota.TabIndex = 170;
            this.botonEliminarNota.UseVisualStyleBackColor = true;
            this.botonEliminarNota.Click += new System.EventHandler(this.botonEliminarNota_Click);
            // 
            // botonAceptarNota
            // 
            this.botonAceptarNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.botonAceptarNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonAceptarNota.Image = ((System.Drawing.Image)(resources.GetObject("botonAceptarNota.Image")));
            this.botonAceptarNota.Location = new System.Drawing.Point(542, 51);
            this.botonAceptarNota.Name = "botonAceptarNota";
            this.botonAceptarNota.Size = new System.Drawing.Size(28, 25);
            this.botonAceptarNota.TabIndex = 171;
            this.botonAceptarNota.UseVisualStyleBackColor = true;
            this.botonAceptarNota.Visible = false;
            this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);
            this.botonAceptarNota.Leave += new System.EventHandler(this.botonAceptarNota_Leave);
            // 
            // botonNuevaNota
            // 
            this.botonNuevaNota.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.botonNuevaNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonNuevaNota.Image = Resource22.botonNuevaNota;
            this.botonNuevaNota.Location = new System.Drawing.Point(542, 20);
            this.botonNuevaNota.Name = "botonNuevaNota";
            this.botonNuevaNota.Size = new System.Drawing.Size(28, 25);
            this.botonNuevaNota.TabIndex = 168;
            this.botonNuevaNota.UseVisualStyleBackColor = true;
            this.botonNuevaNota.Click += new System.EventHandler(this.botonaddnota_Click);
            this.botonNuevaNota.Leave += new System.EventHandler(this.botonNuevaNota_Leave);
            // 
            // memoAnotaciones
            // 
            this.memoAnotaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Anotacion", true));
            this.memoAnotaciones.Location = new System.Drawing.Point(6, 20);
            this.memoAnotaciones.Name = "memoAnotaciones";
            this.memoAnotaciones.Size = new System.Drawing.Size(527, 46);
            this.memoAnotaciones.TabIndex = 167;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkmodulos);
            this.groupBox3.Controls.Add(label29);
            this.groupBox3.Location = new System.Drawing.Point(3, 394);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 292);
            this.groupBox3.TabIndex = 173;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Módulos";
            // 
            // chkmodulos
            // 
            this.chkmodulos.CheckOnClick = true;
            this.chkmodulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkmodulos.FormattingEnabled = true;
            this.chkmodulos.Items.AddRange(new object[] {
            "Comercio Electrónico",
            "Módulo de Obras",
            "Módulo de Servicios",
            "Módulo de Extintores",
            "Módulo de Alquiler",
            "Control Departamental",
            "RRHH",
            "Inmovilizado"});
            this.chkmodulos.Location = new System.Drawing.Point(3, 66);
            this.chkmodulos.Name = "chkmodulos";
            this.chkmodulos.Size = new System.Drawing.Size(194, 223);
            this.chkmodulos.TabIndex = 121;
            // 
            // FrmHojaInstalacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 730);
            this.Name = "FrmHojaInstalacion";
            this.Text = "Hojas de Instalación";
            this.Titulo = "Hojas de Instalación";
            this.Load += new System.EventHandler(this.FrmHojaInstalacion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHojaInstalacion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomUso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltUso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomCltFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoObser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editversion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editdesprog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editprog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Editnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCltHoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditDni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTlf.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRecibeT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomAgenteT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditAgenteT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditClaveT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNumDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditRecibeP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditNomAgenteP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditAgenteP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editClaveP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPuestos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSerie2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSerie1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOrdenador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditSo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoAnotaciones.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
