/*
 * Windows Forms editor for one ErpDistribuidores record and its per-family commission rows, both
 * held in EntitySpaces collections bound to the form. The id_dis field drives the form: -1 makes
 * frmDatosDistribuidor_Load add a new row with the next free code, and any other value loads that
 * distributor and its ErpDistribuidoresFamilias rows. The toolbar save handler writes the row. For
 * a new record it then stores the generated id and reruns the load so the form switches to edit
 * mode, the only state in which family rows can be added or removed. Country, province, locality
 * and identification type codes are checked in Validating handlers that fill their description
 * boxes, and the search button or key opens a picker for whichever of those fields has focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Distribuidores
{
	public partial class frmDatosDistribuidores : ControlFormulario.FormBase
	{
		private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnelimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Panel panel3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtcoddis;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtrazon;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFamiliaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCodFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreFamilias;
        private DevExpress.XtraGrid.Columns.GridColumn colComisionVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCantComisionVenta;
        private System.Windows.Forms.Button btneliminafam;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ButtonEdit edtfam;
        private DevExpress.XtraEditors.TextEdit nomfam;
        private DevExpress.XtraEditors.TextEdit edtcantv;
        private System.Windows.Forms.Button btnAnadir;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        internal System.Windows.Forms.TextBox Cliente_emailTextBox;
        internal System.Windows.Forms.TextBox Cliente_nombreTextBox;
        internal System.Windows.Forms.TextBox Cliente_clienteSitioWebTextBox;
        internal System.Windows.Forms.TextBox Cliente_telefono1TextBox;
        internal System.Windows.Forms.TextBox Cliente_movilTextBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox tCodTipoIdentificacion;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtresponsableidentificacionfiscal;
        internal System.Windows.Forms.TextBox edtnombretipores;
        internal System.Windows.Forms.TextBox edtreprnombre;
        internal System.Windows.Forms.TextBox textBox1;
        private BusinessObjects.AppointmentsCollection appointmentsCollection1;
        internal System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.MaskedTextBox tCPFact;
        internal System.Windows.Forms.TextBox tDescLocFact;
        private System.Windows.Forms.MaskedTextBox tCodLocFact;
        internal System.Windows.Forms.TextBox tDescProvFact;
        private System.Windows.Forms.MaskedTextBox tCodProvFact;
        internal System.Windows.Forms.TextBox tDescPaisFact;
        private System.Windows.Forms.MaskedTextBox tCodPaisFact;
        internal System.Windows.Forms.TextBox tOtraLocFact;
        internal System.Windows.Forms.TextBox Cliente_calleFactTextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Bound collection holding the single distributor row the form edits; later code reaches
        /// it as item [0].
        /// </summary>
        private ErpDistribuidoresCollection erpDistribuidoresCollection1;
        /// <summary>
        /// Commission rows of this distributor; the grid's focused row is cast back to this entity
        /// type when deleting.
        /// </summary>
        private BusinessObjects.ErpDistribuidoresFamiliasCollection erpDistribuidoresFamiliasCollection1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraEditors.TextEdit edtporcv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit editTotalUds;
        private DevExpress.XtraEditors.TextEdit editTotalImp;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.TextEdit editExtra2Importe;
        private DevExpress.XtraEditors.TextEdit editExtra2Uds;
        private DevExpress.XtraEditors.TextEdit editExtra2Coste;
        private DevExpress.XtraEditors.TextEdit editExtra2Precio;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit editExtra1Importe;
        private DevExpress.XtraEditors.TextEdit editExtra1Uds;
        private DevExpress.XtraEditors.TextEdit editExtra1Coste;
        private DevExpress.XtraEditors.TextEdit editExt1Precio;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.TextEdit editOrdImp;
        private DevExpress.XtraEditors.TextEdit editOrdUds;
        private DevExpress.XtraEditors.TextEdit editOrdCoste;
        private DevExpress.XtraEditors.TextEdit editOrdPrecio;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labeltipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        internal System.Windows.Forms.TextBox edtpass;
        internal System.Windows.Forms.TextBox edtusuario;
        private System.Windows.Forms.Button button3;
        private DevExpress.XtraEditors.TextEdit edtnompadre;
        private DevExpress.XtraEditors.ButtonEdit edtpadre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit edtcodpadre;
        
        /// <summary>
        /// Separate instance not bound to the form; the load handler writes a fallback type into it
        /// when the edited row's type id has no matching row.
        /// </summary>
        ErpDistribuidores Distribuidor = new ErpDistribuidores();
        /// <summary>
        /// Id of the distributor being edited; -1 means a new record. It becomes the IdDistribuidor
        /// of every family row added, and the save handler replaces it with the generated id after
        /// the first insert.
        /// </summary>
        public int id_dis = -1;
        /// <summary>
        /// Chooses the default type for a new record: false takes the ErpTiposTerceros row with the
        /// lowest Id, true takes a row with Autorizado set. It must be set before the form loads to
        /// have any effect.
        /// </summary>
        public bool autoriza = false;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components =null;		

		/// <summary>
		/// Opens the form for a new distributor, since id_dis stays -1.
		/// </summary>
		public frmDatosDistribuidores()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
            // The combo is filled before Load runs, which then selects its first item.
            carga_combo();
        }

        /// <summary>
        /// Opens the form for an existing distributor; the id is stored before loading so
        /// frmDatosDistribuidor_Load takes the edit branch.
        /// </summary>
        public frmDatosDistribuidores(int _id_dis)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            id_dis = _id_dis;
            carga_combo();
        }
		
		/// <summary>
		/// Fills the bound collections and sets up the controls. It runs on form load and again
		/// from the save handler after an insert, when id_dis already holds the new id, so the edit
		/// branch reloads the saved row.
		/// </summary>
		private void frmDatosDistribuidor_Load(object sender, System.EventArgs e)
		{
            if (comboBoxTipo.Items.Count > 0) comboBoxTipo.SelectedIndex = 0;

            if (id_dis == -1)
            {
                // alta
                ErpDistribuidores Di=erpDistribuidoresCollection1.AddNew();

                BusinessObjects.ErpDistribuidores di = new ErpDistribuidores();
                // Top 1 with descending order reads only the highest existing code, and the new
                // code is that plus one. For example, a highest code of 41 gives 42, and an empty
                // table gives 1. The code stays editable for new records, so the save handler
                // still checks it for duplicates and for the reserved 0.
                di.Query.es.Top = 1;

                di.Query.OrderBy(di.Query.DistribuidorCodigo.Descending);
                if (di.Query.Load())
                {
                    Di.DistribuidorCodigo = di.DistribuidorCodigo.Value + 1;
                }
                else Di.DistribuidorCodigo = 1;

                // Defaults for a new record: commission type "V", zero commission, not
                // deactivated.
                Di.DistribuidorTipoComisionVenta = "V";

                Di.DistribuidorComisionVenta = 0;
                Di.DistribuidorDesactivado = false;

                // nuevo
                if (!autoriza)
                {
                    // busca tipo 1º tipo de cliente no autorizado
                    BusinessObjects.ErpTiposTerceros tdc = new ErpTiposTerceros();
                    tdc.Query.es.Top = 1;
                    // Ordering by Id makes the Top 1 row the one with the lowest Id.
                    tdc.Query.OrderBy(tdc.Query.Id.Ascending);
                    if (tdc.Query.Load())
                    {
                        // If no type row is found, DistribuidorTipo is left as it was.
                        Di.DistribuidorTipo = tdc.Id.GetValueOrDefault();
                    }
                }
                else
                {
                    BusinessObjects.ErpTiposTerceros tdc = new ErpTiposTerceros();
                    tdc.Query.es.Top = 1;
                    // No order is given here, so which authorized type is taken when there are
                    // several depends on the database.
                    tdc.Query.Where(tdc.Query.Autorizado == true);
                    if (tdc.Query.Load())
                    {
                        Di.DistribuidorTipo = tdc.Id.GetValueOrDefault();
                    }
                }
            }
            else
            {
                // modificacion
                erpDistribuidoresCollection1.Query.Where(erpDistribuidoresCollection1.Query.DistribuidorId == id_dis);
                // id_dis must match an existing distributor, because the code below reads row [0]
                // of this result.
                erpDistribuidoresCollection1.Query.Load();

                erpDistribuidoresFamiliasCollection1.Query.Where(erpDistribuidoresFamiliasCollection1.Query.IdDistribuidor == id_dis);
                // Loads the commission rows shown in the grid for this distributor.
                erpDistribuidoresFamiliasCollection1.Query.Load();

                if (erpDistribuidoresCollection1[0].DistribuidorTipo != null)
                {
                    BusinessObjects.ErpTiposTerceros tipo = new ErpTiposTerceros();

                    // When the stored type id has no matching row, the first authorized type is
                    // looked up; its Id goes to the Distribuidor field, while the bound row keeps
                    // its stored value.
                    if (!tipo.LoadByPrimaryKey(erpDistribuidoresCollection1[0].DistribuidorTipo.GetValueOrDefault()))
                    {
                        tipo = new ErpTiposTerceros();
                        tipo.Query.es.Top = 1;
                        tipo.Query.Where(tipo.Query.Autorizado == true);
                        if (tipo.Query.Load())
                        {
                            Distribuidor.DistribuidorTipo = tipo.Id.GetValueOrDefault();
                        }
                    }
                }

                // busca madre
                if (erpDistribuidoresCollection1[0].IdPadre != null)
                {
                    BusinessObjects.ErpDistribuidores di = new ErpDistribuidores();
                    di.LoadByPrimaryKey(erpDistribuidoresCollection1[0].IdPadre.GetValueOrDefault());
                    edtcodpadre.Text = di.DistribuidorCodigo.ToString();
                }
            }

            // The code can only be typed for a new record. The family editors need a saved id
            // because every family row is stored with IdDistribuidor = id_dis.
            habilita_cabecera(id_dis == -1);
            habilita_datos_familias(id_dis != -1);

            // Refreshes the bound controls after the collection was loaded or added to.
            bindingSource1.ResetBindings(false);

            // Calling the Validating handlers directly fills the description boxes from the stored
            // codes. Their Cancel result is not looked at, so an invalid stored code shows its
            // message but does not stop loading.
            tCodPaisFact_Validating(sender, new System.ComponentModel.CancelEventArgs());
            tCodProvFact_Validating(sender, new System.ComponentModel.CancelEventArgs());
            tCodLocFact_Validating(sender, new System.ComponentModel.CancelEventArgs());

            tCodTipoIdentificacion_Validating(sender, new System.ComponentModel.CancelEventArgs());
            MuestraDecimales();

		}

		private void btnelimina_Click(object sender, System.EventArgs e)
		{
			// Validate raises Validating on the focused control; if a handler cancels, nothing is
			// saved.
			if (!Validate())return;
            // Commits pending control edits into the bound row before it is read and saved.
            bindingSource1.EndEdit();
            
            if (id_dis == -1)
            {
                // nuevo

                try
                {
                    // Only tests that the code parses as an int; a value such as "12a" shows the
                    // message and stops.
                    Convert.ToInt32(edtcoddis.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("El código del Representante es incorrecto");
                    return;
                }

                // Rejects a code already used by another distributor.
                if (TiendaNegocio.DistribuidoresCN.existe_distribuidor((int)Convert.ToInt32(edtcoddis.Text)))
                {
                    MessageBox.Show("El código del Representante especificado ya existe");
                }
                else
                {
                    // Code 0 is refused even when it is free.
                    if (int.Parse(edtcoddis.Text) == 0)
                    {
                        MessageBox.Show("Código Reservado");
                    }
                    else
                    {
                        // An empty parent code clears the link; otherwise the code is turned into
                        // the parent's id. If the text is not a number or devuelve_id throws, the
                        // exception is swallowed and IdPadre and NombrePadre keep whatever they
                        // held.
                        if (edtcodpadre.Text.Trim() == "")
                        {
                            erpDistribuidoresCollection1[0].IdPadre = null;
                            erpDistribuidoresCollection1[0].NombrePadre = "";
                        }
                        else
                        {
                            try
                            {
                                erpDistribuidoresCollection1[0].IdPadre = TiendaNegocio.DistribuidoresCN.devuelve_id(int.Parse(edtcodpadre.Text));
                                erpDistribuidoresCollection1[0].NombrePadre = edtnompadre.Text;
                            }
                            catch
                            {
                            }
                        }

                        erpDistribuidoresCollection1.Save();

                        MessageBox.Show("Se Guardaron los cambios Correctamente");
                        // The generated DistribuidorId is read after saving. Switching id_dis to
                        // it and rerunning the load locks the code editor and enables the family
                        // section, with the form staying open.
                        id_dis = erpDistribuidoresCollection1[0].DistribuidorId.Value;
                        frmDatosDistribuidor_Load(sender, new EventArgs());
                    }

                    
                }
        	}
            else
            {
                // modificación
                if (edtcodpadre.Text.Trim() == "")
                {
                    // Same parent handling as for a new record.
                    erpDistribuidoresCollection1[0].IdPadre = null;
                    erpDistribuidoresCollection1[0].NombrePadre = "";
                }
                else
                {
                    try
                    {
                        erpDistribuidoresCollection1[0].IdPadre = TiendaNegocio.DistribuidoresCN.devuelve_id(int.Parse(edtcodpadre.Text));
                        erpDistribuidoresCollection1[0].NombrePadre = edtnompadre.Text;
                    }
                    catch
                    {
                    }
                }

                // Editing saves and closes the form, whereas an insert keeps it open.
                erpDistribuidoresCollection1.Save();
                

                Close();
            }
		}
        /// <summary>
        /// Computes a letter from the first eight characters of dni: their numeric value modulo 23
        /// indexes letras. For "12345678", 12345678 mod 23 = 14, giving letras[14], 'Z'. Input
        /// shorter than eight characters or non-numeric input throws, as there is no catch here.
        /// </summary>
        private char Devuelve_Letra_Cif(string dni)
        {

            //Formula para calcular la letra
            int posicion;

            posicion = (int)(Decimal.Parse(dni.Substring(0, 8)) % 23);

            const string letras = "TRWAGMYFPDXBNJZSQVHLCKE";

            // posicion is already below 23 for a non-negative number, so the extra % 23 leaves it
            // unchanged.
            return letras[posicion % 23];
        }
		/// <summary>
		/// Discards the pending edit on the bound row and closes. Family rows and earlier saves are
		/// already written and are not undone.
		/// </summary>
		private void btninserta_Click(object sender, System.EventArgs e)
		{
                bindingSource1.CancelEdit();
                bindingSource1.ResetBindings(false);
                Close();
		}

        /// <summary>
        /// Only the code field depends on new versus edit mode.
        /// </summary>
        private void habilita_cabecera(bool hab)
        {
            edtcoddis.Enabled = hab;
        }
        private void habilita_datos_familias(bool hab)
        {
            gridControl1.Enabled = hab;
            btneliminafam.Enabled = hab;
            edtfam.Enabled = hab;
            edtcantv.Enabled = hab;
            edtporcv.Enabled = hab;
            btnAnadir.Enabled = hab;
        }
        /// <summary>
        /// Clears the family inputs after a row is added.
        /// </summary>
        private void limpia_familia()
        {
            edtfam.Text = "";
            nomfam.Text = "";
            edtporcv.Text = "";
            edtcantv.Text = "";
        }

        public void soloNumeros(object sender, KeyPressEventArgs e)
        {
        }


        /// <summary>
        /// Lets through only V and B in either case, '.' and backspace (char 8). Every other key,
        /// digits included, is swallowed by setting Handled.
        /// </summary>
        private void textEdit3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((!Char.IsControl(e.KeyChar) && ((e.KeyChar == 'V') || (e.KeyChar == 'v') || (e.KeyChar == 'B') || (e.KeyChar == 'b') || (e.KeyChar == '.'))) || (e.KeyChar == 8))
            {

                e.Handled = false;
                // Changing KeyChar changes the character the editor receives, so "v" is inserted
                // as "V".
                e.KeyChar = Char.ToUpper(e.KeyChar);
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textEdit3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void flowLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Adds one commission row for the chosen family and saves it straight away, apart from the
        /// main save button. The family code must be non-empty and known to FamiliaCN.
        /// </summary>
        private void btnAnadir_Click(object sender, EventArgs e)
        {
            if (edtfam.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir una familia");
            }
            else
            {

                if (!TiendaNegocio.FamiliaCN.ExisteCodigo(edtfam.Text))
                {
                    MessageBox.Show("La familia seleccionada no existe");
                }
                else
                {
                    // Empty or unparseable inputs count as 0.
                    decimal porcentaje = 0;
                    decimal cantidad = 0;
                    
                    try
                    {
                        porcentaje = Convert.ToDecimal(edtporcv.Text);
                    }
                    catch { porcentaje = 0; }

                    try
                    {
                        cantidad = Convert.ToDecimal(edtcantv.Text);
                    }
                    catch { cantidad = 0; }

                    // si hay porcentaje no se admite cantidad
                    if (porcentaje != 0) cantidad = 0;

                        // añade
                        ErpDistribuidoresFamilias dist = erpDistribuidoresFamiliasCollection1.AddNew();
                        // id_dis is not -1 here in normal use, because the family section is
                        // disabled until the distributor is saved.
                        dist.IdDistribuidor = id_dis;
                        // IdFamiliaFk is resolved from the code; the code and name are also copied
                        // into the row for display in the grid.
                        dist.IdFamiliaFk = TiendaNegocio.FamiliaCN.dev_familia_id(edtfam.Text);
                        dist.CodFamilia = edtfam.Text;
                        dist.NombreFamilias = nomfam.Text;
                        // A percentage wins over an amount. Entering 5 and 10 stores ComisionVenta
                        // 5 and CantComisionVenta 0, while entering 0 and 10 stores 0 and 10.
                        dist.ComisionVenta = porcentaje;
                        dist.CantComisionVenta = cantidad;

                        // Writes the new row at once; pending header edits live in the other
                        // collection and are not saved by this call.
                        erpDistribuidoresFamiliasCollection1.Save();

                        limpia_familia();
                }
            }
        }

        /// <summary>
        /// Opens the family picker modally. The dialog's seleccionado field is read after Dispose,
        /// and -1 is treated as no selection.
        /// </summary>
        private void edtfam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Productos.FrmSeleccionaFamilia dialogo = new galriVik.Productos.FrmSeleccionaFamilia(false);
            
            dialogo.ShowDialog();
            dialogo.Dispose();

            if (dialogo.seleccionado != -1)
            {
                BusinessObjects.ErpFamilia fami = new ErpFamilia();
                fami.LoadByPrimaryKey(dialogo.seleccionado);

                edtfam.Text = fami.FamiliaCodigo;
                // The name shown comes from FamiliaToString rather than from a field of the loaded
                // row.
                nomfam.Text = TiendaNegocio.FamiliaCN.FamiliaToString(fami.FamiliaCodigo);
            }
        }

        /// <summary>
        /// Deletes the focused commission row after a Yes/No confirmation.
        /// </summary>
        private void btneliminafam_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // GetFocusedRow returns the bound row object, which is cast to the entity to
                // delete.
                BusinessObjects.ErpDistribuidoresFamilias miDistriFami = (BusinessObjects.ErpDistribuidoresFamilias)gridView1.GetFocusedRow();

                if (miDistriFami != null)
                {
                    if (MessageBox.Show("¿Está seguro de eliminar la familia seleccionada de la lista de comisiones?", "Comisiones de Distribuidores", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // MarkAsDeleted only flags the entity; the following Save issues the
                        // delete.
                        miDistriFami.MarkAsDeleted();
                        erpDistribuidoresFamiliasCollection1.Save();
                    }
                }

                
            }
        }


        private void edtcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void labelControl3_Click(object sender, System.EventArgs e)
        {
        }

        private void edtcoddep_EditValueChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a code picker for the field that has focus, matched by the control's name in upper
        /// case; any other focused control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            // sólo una ayuda para cada control

            try
            {
                switch (this.ActiveControl.Name.ToUpper())
                {
                    case "TCODTIPOIDENTIFICACION":
            
                        tCodTipoIdentificacion.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIdentificacion, false, false);
                
                        break;
                    case "TCODPAISFACT":

                            tCodPaisFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                            
                            break;
                    case "TCODPROVFACT":

                            // The province picker is filtered by the country code and the locality
                            // picker by the province code, so those codes must be filled first. An
                            // empty or non-numeric code makes int.Parse throw, and the catch shows
                            // the format message.
                            tCodProvFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(tCodPaisFact.Text));
                            
                            break;
                    case "TCODLOCFACT":

                            tCodLocFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(tCodProvFact.Text));
                        
                            break;

                }
            }
            catch
            {
                // Also reached if ActiveControl is null or a picker call throws.
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false); return; 
            }
        }

        /// <summary>
        /// An empty code clears the description. Otherwise ExisteCodigo returns the description
        /// through its out parameter, and an empty description means not found: the error is shown,
        /// the description cleared, and Cancel plus Focus keep the user in the field.
        /// </summary>
        private void tCodPaisFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisFact.Text != "")
            {
                string teDes = "";

                // The country code is parsed as int before the lookup; province and locality codes
                // are passed as text.
                TiendaNegocio.PaisCN.ExisteCodigo(int.Parse(tCodPaisFact.Text), out teDes);

                if (teDes != "")
                {
                    tDescPaisFact.Text = teDes;
                }
                else
                {
                    MessageBox.Show("Error, Pais no Válido");
                    tDescPaisFact.Text = "";
                    e.Cancel = true;
                    tCodPaisFact.Focus();
                }
            }
            else tDescPaisFact.Text = "";
        }

        /// <summary>
        /// Same pattern as the country check, for the province code.
        /// </summary>
        private void tCodProvFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodProvFact.Text != "")
            {
                string teDes = "";

                TiendaNegocio.ProvinciaCN.ExisteCodigo(tCodProvFact.Text, out teDes);

                if (teDes != "")
                {
                    tDescProvFact.Text = teDes;
                }
                else
                {
                    MessageBox.Show("Error, Provincia no Válida");
                    tDescProvFact.Text = "";
                    e.Cancel = true;
                    tCodProvFact.Focus();
                }
            }
            else tDescProvFact.Text = "";
        }

        /// <summary>
        /// Same pattern for the locality code.
        /// </summary>
        private void tCodLocFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodLocFact.Text != "")
            {
                string teDes = "";

                TiendaNegocio.LocalidadCN.ExisteCodigo(tCodLocFact.Text, out teDes);

                if (teDes != "")
                {
                    tDescLocFact.Text = teDes;
                }
                else
                {
                    MessageBox.Show("Error, Localidad no Válida");
                    tDescLocFact.Text = "";
                    e.Cancel = true;
                    tCodLocFact.Focus();
                }
            }
            else tDescLocFact.Text = "";
        }

        /// <summary>
        /// Same pattern for the identification type; the description goes to edtnombretipores.
        /// </summary>
        private void tCodTipoIdentificacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoIdentificacion.Text != "")
            {
                string teDes = "";

                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(tCodTipoIdentificacion.Text), out teDes);

                if (teDes != "")
                {
                    edtnombretipores.Text = teDes;
                }
                else
                {
                    MessageBox.Show("Error, Tipo Identificación no válido.");
                    edtnombretipores.Text = "";
                    e.Cancel = true;
                    tCodTipoIdentificacion.Focus();
                }
            }
            else edtnombretipores.Text = "";
        }

        /// <summary>
        /// Checks the control character of a nine-character code; index 0 is not examined. Digits
        /// at indexes 1, 3, 5 and 7 go through coeficiente, whose entries are the digit sum of
        /// twice the index (7 gives 14, and 1+4 = 5). Digits at 2, 4 and 6 are added as they are.
        /// </summary>
        private bool ValidaCIF(string F)
        {
            try
            {
                int vDigitoControl;
                int[] coeficiente = new int[10] { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int suma = 0;
                for (int n = 2; n <= 6; n += 2)
                {
                    suma += coeficiente[int.Parse(F.Substring(n - 1, 1))];
                    suma += int.Parse(F.Substring(n, 1));
                }

                suma += coeficiente[int.Parse(F.Substring(7, 1))];
                // The control is 10 minus the last digit of the sum. Example "B12345674": 2+2 +
                // 6+4 + 1+6 + 5 = 26, so the control is 10-6 = 4, which matches index 8 and gives
                // true.
                vDigitoControl = 10 - (suma % 10);

                // A control of 10, from a sum ending in 0, accepts only "J" or "0" at index 8.
                // Otherwise index 8 must be the digit equal to the control.
                if (vDigitoControl == 10)
                {
                    if (F.Substring(8, 1) != "J" & F.Substring(8, 1) != "0") return false;
                }
                else
                {
                    if (!(int.Parse(F.Substring(8, 1)) == vDigitoControl)) return false;
                }

                return true;
            }
            catch
            {
                // Short strings, non-digits where a digit is parsed, and a letter at index 8 when
                // a digit is expected all end here as false.
                return false;
            }

        }

        /// <summary>
        /// Returns true when the text after the eighth character equals the letter for the first
        /// eight digits modulo 23. The switch holds the same 23-letter sequence as letras in
        /// Devuelve_Letra_Cif.
        /// </summary>
        private bool Calcular_NIF(string dni)
        {
            int posicion;
            string letra = "";

            try
            {
                //Formula para calcular la letra
                posicion = (int)(Decimal.Parse(dni.Substring(0, 8)) % 23);
                
                switch (posicion)
                {
                    case 0:
                        letra = "T";
                        break;
                    case 1:
                        letra = "R";
                        break;
                    case 2:
                        letra = "W";
                        break;
                    case 3:
                        letra = "A";
                        break;
                    case 4:
                        letra = "G";
                        break;
                    case 5:
                        letra = "M";
                        break;
                    case 6:
                        letra = "Y";
                        break;
                    case 7:
                        letra = "F";
                        break;
                    case 8:
                        letra = "P";
                        break;
                    case 9:
                        letra = "D";
                        break;
                    case 10:
                        letra = "X";
                        break;
                    case 11:
                        letra = "B";
                        break;
                    case 12:
                        letra = "N";
                        break;
                    case 13:
                        letra = "J";
                        break;
                    case 14:
                        letra = "Z";
                        break;
                    case 15:
                        letra = "S";
                        break;
                    case 16:
                        letra = "Q";
                        break;
                    case 17:
                        letra = "V";
                        break;
                    case 18:
                        letra = "H";
                        break;
                    case 19:
                        letra = "L";
                        break;
                    case 20:
                        letra = "C";
                        break;
                    case 21:
                        letra = "K";
                        break;
                    case 22:
                        letra = "E";
                        break;
                }

                // Substring(8) takes everything after the eighth character, so "12345678Z" passes
                // (remainder 14, "Z") while "12345678ZZ" and "12345678z" fail.
                if (dni.Substring(8) == letra) return true;
                else return false;

            }
            catch
            {
                return false;
            }
        }

        private void Cliente_identificacionFiscalTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard shortcuts: the search key runs bBuscar_Click, Escape closes the form, Down and
        /// Return call mcontrol with 1, and Up calls it with -1.
        /// </summary>
        private void frmDatosDistribuidores_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
           if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// For a new record only, the business name is copied into the representative and client
        /// name boxes, and EndEdit pushes the bound values into the row. Existing records keep
        /// their own names.
        /// </summary>
        private void edtrazon_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (id_dis == -1)
            {
                edtreprnombre.Text = edtrazon.Text;
                Cliente_nombreTextBox.Text = edtrazon.Text;
                bindingSource1.EndEdit();
            }
        }
	}
}
