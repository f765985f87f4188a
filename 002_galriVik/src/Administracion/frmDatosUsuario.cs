/*
 * Edits one ERP_USUARIO record bound through eRP_USUARIOBindingSource, along with that user's
 * settings held in the shared static UsuarioData: printers, scale serial port, company, warehouse
 * and till. Extra ERP_USUARIO columns are read and written one by one through DBHelperBusiness.
 * Load fills the dataset and either positions on the requested id or adds a new row. It then loads
 * the user's settings into UsuarioData and fills the printer, port and template lists. The save
 * handler checks the codes and the password confirmation, pushes the row with
 * UsuarioCN.ActualizarDatos, saves the settings and writes the single columns. The save button's
 * visibility doubles as a commit flag: the login and password validators hide it, both save paths
 * skip the commit while it is hidden, and closing reloads the signed-in user's settings because
 * this form overwrites the shared UsuarioData.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TiendaDatos;
using System.IO.Ports;
using TiendaNegocio;
using TiendaComun;
using Printing = System.Drawing.Printing;
using galriVik.Genericas;
using BusinessObjects;

namespace galriVik.Administracion
{
    public partial class frmDatosUsuario : ControlFormulario.FormBase
    {
        #region Private Variables

        /// <summary>
        /// Dataset behind eRP_USUARIOBindingSource. Load fills it with one user when an id was
        /// given, or with all users otherwise. Every save or delete pushes it back through
        /// UsuarioCN.ActualizarDatos.
        /// </summary>
        private UsuarioDS usuarioDS;
        /// <summary>
        /// Id of the user being edited; 0 means no id was given. A save in creation mode replaces
        /// it with the new row's id, and every single-column update in the save paths uses it in
        /// its usuario_id= condition, so it must be set before those updates run.
        /// </summary>
        private int _iUsuarioId = 0;
        /// <summary>
        /// When true, Load hides every navigator button and the password box, so the record can
        /// only be viewed and its password changed through the link.
        /// </summary>
        private bool _lectura = false;
        /// <summary>
        /// Public so the caller can open the form in creation mode. Load reads it to pick the role
        /// and the password fields, and a successful save or a cancelled creation resets it to
        /// false.
        /// </summary>
        public bool modo_nuevo = false;
        /// <summary>
        /// Set when a new row is started and cleared after saving, deleting or rejecting. For an
        /// existing user, the cancel key only offers to discard edits while this is true.
        /// </summary>
        private bool _bCambioUsuario = false;
        /// <summary>
        /// Template ids kept in the same order as the cmbplantillas items, so combo index i maps to
        /// ids_plantillas[i] when the choice is written to usuario_id_plantilla.
        /// </summary>
        private List<int> ids_plantillas=new List<int>();
        /// <summary>
        /// -1 means no stored template. Carga_Lista_Plantillas then finds no matching index and
        /// leaves the combo without a selection.
        /// </summary>
        private int id_plantilla_defecto=-1;
        /// <summary>
        /// Public switch for a login-only edit. The save handler takes its short path, and Load
        /// disables the configuration, printer and scale groups plus the permission and format
        /// buttons.
        /// </summary>
        public bool solo_datos_login = false;
        /// <summary>
        /// Password-change dialog kept in a field so frmDatosUsuario_Move can reposition it.
        /// </summary>
        frmCambiarPSW cambio=null;
        #endregion

        #region Constructors

        /// <summary>
        /// With no id, Load fetches every user. Unless a user with id 0 exists, it then adds a
        /// blank row to edit.
        /// </summary>
        public frmDatosUsuario()
        {
            InitializeComponent();
        }
        public frmDatosUsuario(int iUsuarioId)
        {
            InitializeComponent();
            _iUsuarioId = iUsuarioId;
        }

        /// <summary>
        /// lectura true opens the user in display-only mode; see the else branch of Load.
        /// </summary>
        public frmDatosUsuario(int iUsuarioId, bool lectura)
        {
            InitializeComponent();
            _iUsuarioId = iUsuarioId;
            _lectura = lectura;
        }

        #endregion

        // tipos de usuario: 1:Usuario normal, 2:Administrador

        private void deshabilitarUsuarioWindows()
        {
            // Hides the Windows user and machine fields, their labels and the button that fills
            // them. Load calls this when the Lite configuration file exists.
            label4.Visible = false;
            label5.Visible = false;
            tWindows.Visible = false;
            tPC.Visible = false;
            bASignar.Visible = false;
        }
        /// <summary>
        /// Sets button and password-field visibility for the mode. With nuevo true it shows the
        /// delete button, hides save and navigation, and shows the password box. Otherwise it needs
        /// a current row: a blank stored password, or a non-string value such as NULL, shows the
        /// password and confirmation fields. A stored password hides them and shows the
        /// change-password link instead.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bindingNavigatorMoveLastItem.Visible = false;
                usuario_passwordTextBox.Visible = true;
                usuario_passwordLabel.Visible = true;
                this.lblcambiapsw.Visible = false;
            }
            else
            {
                UsuarioDS.ERP_USUARIORow r = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
                // Reads the stored column rather than the bound row, so a password typed but not
                // yet saved does not switch the fields.
                object pass = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_password", "usuario_id=" + r.usuario_id.ToString());
                if (pass is string)
                {
                    string r1 = (string)pass;
                    if (r1.Trim() == "")
                    {
                        usuario_passwordTextBox.Visible = true;
                        usuario_passwordLabel.Visible = true;
                        this.lblcambiapsw.Visible = false;
                        labelconfir.Visible = true;
                        edtconfirpass.Visible = true;
                    }
                    else
                    {
                        usuario_passwordTextBox.Visible = false;
                        usuario_passwordLabel.Visible = false;
                        this.lblcambiapsw.Visible = true;
                        labelconfir.Visible = false;
                        edtconfirpass.Visible = false;
                    }
                }
                else
                {
                    usuario_passwordTextBox.Visible = true;
                    usuario_passwordLabel.Visible = true;
                    labelconfir.Visible = true;
                    edtconfirpass.Visible = true;
                    this.lblcambiapsw.Visible = false;
                }
            }
        }

        /// <summary>
        /// Raised after a successful full save or a delete so a containing form can refresh.
        /// </summary>
        public event EventHandler CambioDatosUsuario;

        /// <summary>
        /// The null check skips the call when no handler is subscribed.
        /// </summary>
        protected virtual void onCambioDatosUsuario(EventArgs e)
        {
            if (CambioDatosUsuario != null)
                CambioDatosUsuario(this, e);
        }

        #region Eventos Controles
        
        /// <summary>
        /// Commits the record. With solo_datos_login, the short path checks the password
        /// confirmation, saves the row, company and role, and ends with DialogResult.OK; if the
        /// save button is hidden it falls through to the full path. The full path requires company,
        /// warehouse and till codes, checks that the warehouse exists and the till belongs to it,
        /// then saves the row, the UsuarioData settings and the extra columns, and closes the form.
        /// </summary>
        private void eRP_USUARIOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (solo_datos_login)
            {
                // The confirmation is compared only while the password box is shown, which is for
                // new users or users without a stored password. Users with a password change it
                // through the link.
                if (usuario_passwordTextBox.Visible)
                {
                    if (usuario_passwordTextBox.Text != edtconfirpass.Text)
                    {
                        mbox.msgbox("La confirmación del PassWord no es correcta", false);
                        // Both boxes are cleared so the pair is typed again from scratch.
                        usuario_passwordTextBox.Text = "";
                        edtconfirpass.Text = "";
                        usuario_passwordTextBox.Focus();
                        return;
                    }
                }
                // Validate runs the focused control's Validating handlers, and EndEdit writes the
                // bound texts into the row before it is read and saved.
                Validate();
                eRP_USUARIOBindingSource.EndEdit();
                // A hidden save button means a validator rejected the login or password, so the
                // short path does not commit.
                if (eRP_USUARIOBindingNavigatorSaveItem.Visible)
                {
                    UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                    // The per-user file is rebuilt from the usuario.xml template. The old file is
                    // deleted first because File.Copy without overwrite throws IOException when
                    // the target exists. For example, id 7 gives 7usuario.xml in the startup
                    // folder.
                    if (System.IO.File.Exists(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml"))
                        System.IO.File.Delete(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                    System.IO.File.Copy(Application.StartupPath + "\\usuario.xml", Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                    if (modo_nuevo)
                    {
                        // _iUsuarioId was 0 for a new user, so it is taken from the row for the
                        // column updates that follow.
                        _iUsuarioId = dr.usuario_id;
                    }
                    // Comenzamos la actualización de datos sobre la fila
                    if (tCodEmpresa.Text.Trim() != "")
                        dr.usuario_empresa_fk= int.Parse(tCodEmpresa.Text.Trim());
                    else dr.Setusuario_empresa_fkNull();
                   
                    // Actualizamos los cambios en bdatos
                    
                    UsuarioCN.ActualizarDatos(usuarioDS);
                    // The role is written straight to the column: combo index 0 stores 1 and index
                    // 1 stores 2.
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_rol=" + (cmbtipoUsuario.SelectedIndex + 1).ToString(), "usuario_id=" + _iUsuarioId.ToString());
                    int iEmpresa = 0;
                    // TryParse leaves iEmpresa at 0 and skips the lookup when the box is empty or
                    // not numeric.
                    if (int.TryParse(tCodEmpresa.Text, out iEmpresa))
                    {
                        EmpresaDS ds = new EmpresaDS();
                        EmpresaCN.ObtenerEmpresa(ds, iEmpresa);
                        if (ds.ERP_EMPRESAS.Count > 0)
                        {
                            // Passes the company code, not the id typed in the box, to the user's
                            // settings.
                            UsuarioData.GuardaUsuario_crea_empresa(Application.StartupPath, dr.usuario_id.ToString(),ds.ERP_EMPRESAS[0].empresa_codigo);
                        }
                    }
                    // For a form shown with ShowDialog, setting DialogResult closes it and reports
                    // the save to the caller.
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            // All three codes must be filled. Otherwise only a message is shown and nothing is
            // written.
            if (!(tCodEmpresa.Text!="" && tCodAlmacen.Text!="" && tCodCaja.Text!=""))
            {
                mbox.msgbox("Debe rellenar los campos de Empresa, Almacén y Caja", false);
                
            }
            else
            {
                string mensaje = "";
                // mensaje receives the lookup's text, but only the boolean result is used to
                // refuse the warehouse.
                if (!AlmacenCN.ExisteCodigo(tCodAlmacen.Text, out mensaje))
                {
                    mbox.msgbox("El almacén indicado no es correcto", false);
                    return;
                }
                // The till code is checked against the warehouse code, so a till from another
                // warehouse is refused before anything is written.
                if (!CajaCN.PerteneceCajaAlmacen(tCodCaja.Text, tCodAlmacen.Text))
                {
                    mbox.msgbox("La caja indicada no pertenece al almacén seleccionado", false);
                    
                }
                else
                {
                    if (usuario_passwordTextBox.Visible)
                    {
                        if (usuario_passwordTextBox.Text != edtconfirpass.Text)
                        {
                            mbox.msgbox("La confirmación del PassWord no es correcta", false);
                            usuario_passwordTextBox.Text = "";
                            edtconfirpass.Text = "";
                            usuario_passwordTextBox.Focus();
                            return;
                        } 
                    }
                    // The wait cursor is restored at the end of this branch, just before Close.
                    Cursor = Cursors.WaitCursor;
                    Validate();
                    eRP_USUARIOBindingSource.EndEdit();
                    if (eRP_USUARIOBindingNavigatorSaveItem.Visible)
                    {
                        UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                        if (System.IO.File.Exists(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml"))
                            System.IO.File.Delete(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                        System.IO.File.Copy(Application.StartupPath + "\\usuario.xml", Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                        if (modo_nuevo)
                        {
                            _iUsuarioId = dr.usuario_id;
                          
                        }
                        // Comenzamos la actualización de datos sobre la fila
                        if (tCodEmpresa.Text.Trim() != "")
                            dr.usuario_empresa_fk = int.Parse(tCodEmpresa.Text.Trim());
                        else dr.Setusuario_empresa_fkNull();
                        // The row stores the till id, converted from the code shown in tCodCaja; a
                        // blank code stores NULL.
                        if (tCodCaja.Text.Trim() != "")
                        {
                            dr.usuario_caja_fk = CajaCN.CajaToId(tCodCaja.Text.Trim());
                        }
                        else dr.Setusuario_caja_fkNull();

                        // Actualizamos los cambios en bdatos

                        UsuarioCN.ActualizarDatos(usuarioDS);

                        // Loads the settings for this id after its file was recreated from the
                        // template. The assignments below start from that state, and GuardaUsuario
                        // then saves them.
                        UsuarioData.CargaUsuario(Application.StartupPath, dr.usuario_id.ToString());

                        int iEmpresa = 0;
                        if (int.TryParse(tCodEmpresa.Text, out iEmpresa))
                        {
                            EmpresaDS ds = new EmpresaDS();
                            EmpresaCN.ObtenerEmpresa(ds, iEmpresa);
                            if (ds.ERP_EMPRESAS.Count > 0)
                            {
                                UsuarioData.Empresa = ds.ERP_EMPRESAS[0].empresa_codigo;
                            }
                        }
                        UsuarioData.Almacen = tCodAlmacen.Text;
                        // An empty combo keeps the loaded ticket printer; only a chosen printer
                        // replaces it.
                        if (cmbImpTicket.Text != "")
                        {

                            UsuarioData.ImpresoraTicket = cmbImpTicket.Text;
                            // In a remote desktop session the printer is looked up under its
                            // session name. If nothing is found, the plain name goes to the
                            // machine-level ImpresoraData.
                            if (SystemInformation.TerminalServerSession)
                            {
                                string tem = Funciones_Estandar.Busca_impresora_sesion_terminal(UsuarioData.ImpresoraTicket);
                                if (tem != "")
                                    ImpresoraData.ImpresoraTicket = tem;
                                else ImpresoraData.ImpresoraTicket = UsuarioData.ImpresoraTicket;
                            }
                            else ImpresoraData.ImpresoraTicket = UsuarioData.ImpresoraTicket;
                        }
                        if (cmbImpInforme.Text != "")
                            UsuarioData.ImpresoraInformes = cmbImpInforme.Text;
                        if (cmbtermica.Text != "")
                            UsuarioData.ImpresoraTermica = cmbtermica.Text;
                        // UsuarioData keeps the till id while the form shows the code; Load
                        // converts it back with CajaToCodigo.
                        UsuarioData.Caja = CajaCN.CajaToId(tCodCaja.Text).ToString();
                        UsuarioData.Puerto = cbPuerto.Text;
                        UsuarioData.Paridad = cbParidad.Text;
                        // Stores the index of the chosen scale protocol item. The hidden label21
                        // notes that the Marca choice reuses the puertoremoto column.
                        UsuarioData.Puerto_Remoto = cmbpuertoremoto.SelectedIndex;
                        // Empty text means no item is selected, so int.Parse only sees the numeric
                        // items listed in the combos. For example, "9600" gives 9600.
                        if (cbVel.Text != "")
                            UsuarioData.Velocidad = int.Parse(cbVel.Text);
                        if (cbStop.Text != "")
                            UsuarioData.BStop = int.Parse(cbStop.Text);
                        if (cbDatos.Text != "")
                            UsuarioData.BDatos = int.Parse(cbDatos.Text);

                        // Sets the role on the row after ActualizarDatos has already run. The
                        // direct column update below is what stores it in the table.
                        dr.usuario_rol = cmbtipoUsuario.SelectedIndex + 1;
                        UsuarioData.GuardaUsuario(Application.StartupPath, dr.usuario_id.ToString());
                        // lanza el evento sobre el formulario contenedor
                        onCambioDatosUsuario(e);
                        // With the Soy_Syvavo configuration, a new user gets copies of the
                        // standard grid layouts, which are the rows stored with user -1.
                        if(TiendaComun.KeyData.Soy_Syvavo && modo_nuevo)
                        {
                            Copia_Vista_Rejillas_Estandar(dr.usuario_id);
                        }
                        // The combo index is the filter code stored per user. Index 0 is the last
                        // week and index 5 is all records, following the item order set in the
                        // designer.
                        DBHelperBusiness.Actualiza_Rango_Defecto(dr.usuario_id, cmbfiltro.SelectedIndex);
                        TiendaComun.UsuarioData.filtro_fecha_defecto = cmbfiltro.SelectedIndex;
                        // With no template selected, the stored template id is left unchanged.
                        if(cmbplantillas.SelectedIndex!=-1)
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id_plantilla=" + ids_plantillas[cmbplantillas.SelectedIndex].ToString(), "usuario_id=" + _iUsuarioId.ToString());
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_rol=" + (cmbtipoUsuario.SelectedIndex + 1).ToString(), "usuario_id=" + _iUsuarioId.ToString());

                        int ejercicioIni;
                        // A blank or non-numeric exercise box stores NULL; TryParse handles both
                        // cases without throwing.
                        if (int.TryParse(this.textBoxejercicioini.Text.Trim(), out ejercicioIni))
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini=" + ejercicioIni.ToString(), "usuario_id=" + _iUsuarioId.ToString());
                        else DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini= null", "usuario_id=" + _iUsuarioId.ToString());
                        int ejercicioFin;
                        if (int.TryParse(this.textBoxejerciciofin.Text.Trim(), out ejercicioFin))
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin=" + ejercicioFin.ToString(), "usuario_id=" + _iUsuarioId.ToString());
                        else DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin= null", "usuario_id=" + _iUsuarioId.ToString());
                        // Single quotes are doubled so the path stays inside the quoted SQL
                        // literal. A blank box stores NULL.
                        if (this.edtrutaescaner.Text.Trim() != "")
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_escaner='" + this.edtrutaescaner.Text.Trim().Replace("'", "''") + "'", "usuario_id=" + _iUsuarioId.ToString());
                        else DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_escaner= null", "usuario_id=" + _iUsuarioId.ToString());
                        if (this.editrutapersonal.Text.Trim() != "")
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carperta_personal='" + this.editrutapersonal.Text.Trim().Replace("'", "''") + "'", "usuario_id=" + _iUsuarioId.ToString());
                        else DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carperta_personal= null", "usuario_id=" + _iUsuarioId.ToString());
                        if (this.editrutatemporal.Text.Trim() != "")
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carpeta_temporal='" + this.editrutatemporal.Text.Trim().Replace("'", "''") + "'", "usuario_id=" + _iUsuarioId.ToString());
                        else DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carpeta_temporal= null", "usuario_id=" + _iUsuarioId.ToString());
                        // Item 0 is the NINGUNO entry that CargaPuertos adds first, so it and the
                        // default both store NINGUNO. With no selection (index -1), the combo text
                        // is stored instead, which is empty for a DropDownList.
                        string puerto_visor = "NINGUNO";
                        if (this.cmbpuertovisor.SelectedIndex != 0)
                        {
                            puerto_visor = this.cmbpuertovisor.Text;
                        }
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_puerto_visor='" + puerto_visor.Replace("'", "''") + "'", "usuario_id=" + _iUsuarioId.ToString());
                        // The bit column is written as 1 or 0, and Load reads it back as bool.
                        string no_change_ejercicio = "";
                        if (this.checkBoxnochangeejercicio.Checked)
                            no_change_ejercicio = "usuario_no_change_ejercicio=1";
                        else no_change_ejercicio = "usuario_no_change_ejercicio=0";
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", no_change_ejercicio, "usuario_id=" + _iUsuarioId.ToString());
                        
                        // Resets to edit mode so barraMenu reflects the saved row before the form
                        // closes.
                        Focus();
                        _bCambioUsuario = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    else
                    {
                        // The save button is hidden because a validator failed, so focus returns
                        // to the login box. The Close below still runs.
                        usuario_loginTextBox.Focus();
                    }
                    Cursor = Cursors.Default;
                    Close();
                }
            }
        }


        /// <summary>
        /// Order matters here. The user row and its settings must be loaded before CargaImpresoras
        /// and the combo selections read UsuarioData, and CargaPuertos must fill the port lists
        /// before they are selected. The rest reads extra ERP_USUARIO columns one at a time; each
        /// defaults to empty or unchecked when the value is NULL or of another type.
        /// </summary>
        private void frmDatosUsuario_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The Lite configuration file disables the menu-permissions button and hides the
            // Windows-user fields.
            toolStripButton1.Enabled=!ControlFormulario.FormBase.Existe_cfg("CeplusBasicoLite.cfg");
            if (ControlFormulario.FormBase.Existe_cfg("CeplusBasicoLite.cfg"))
            {
                deshabilitarUsuarioWindows();
            }
            
            // A given id loads just that user; id 0 loads all users.
            if (_iUsuarioId != 0)
                UsuarioCN.CargarUsuario(usuarioDS, _iUsuarioId);
            else UsuarioCN.ObtenerUsuarios(usuarioDS);

            RolDS rol = new RolDS();
            RolesCN.ObtenerRolesAplicacion(rol);
            eRPROLESBindingSource.DataSource = rol;

            if (!_lectura)
            {
                // For an existing user, the form positions on the row, loads the user's settings
                // into the shared UsuarioData and fills the company, warehouse and till codes. For
                // an unknown id it adds a blank row, and UsuarioData keeps whatever settings were
                // loaded before.
                if (usuarioDS.ERP_USUARIO.FindByusuario_id(_iUsuarioId) != null)
                {
                    eRP_USUARIOBindingSource.Position = eRP_USUARIOBindingSource.Find(usuarioDS.ERP_USUARIO.usuario_idColumn.ColumnName, _iUsuarioId);
                    UsuarioData.CargaUsuario(Application.StartupPath, _iUsuarioId);

                    tCodEmpresa.Text = EmpresaCN.obtener_empresa( _iUsuarioId);
                    tCodAlmacen.Text = UsuarioData.Almacen;
                    // UsuarioData.Caja holds the till id, while the box shows the till code.
                    tCodCaja.Text = TiendaNegocio.CajaCN.CajaToCodigo(UsuarioData.Caja);
                    // The Validating handlers are called directly only to fill the description
                    // boxes; their Cancel result is ignored.
                    tCodEmpresa_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodAlmacen_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodCaja_Validating(this, new System.ComponentModel.CancelEventArgs());
                }
                else
                {
                    eRP_USUARIOBindingSource.AddNew();
                }
                // barraMenu with modo_nuevo false needs a current row, which either branch above
                // provides.
                barraMenu(modo_nuevo);
            }
            else
            {
                if (usuarioDS.ERP_USUARIO.FindByusuario_id(_iUsuarioId) != null)
                {
                    eRP_USUARIOBindingSource.Position = eRP_USUARIOBindingSource.Find(usuarioDS.ERP_USUARIO.usuario_idColumn.ColumnName, _iUsuarioId);
                    UsuarioData.CargaUsuario(Application.StartupPath, _iUsuarioId);
                    tCodEmpresa.Text = EmpresaCN.obtener_empresa(_iUsuarioId);
                    tCodAlmacen.Text = UsuarioData.Almacen;
                    tCodCaja.Text = TiendaNegocio.CajaCN.CajaToCodigo(UsuarioData.Caja);
                    tCodEmpresa_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodAlmacen_Validating(this, new System.ComponentModel.CancelEventArgs());
                    tCodCaja_Validating(this, new System.ComponentModel.CancelEventArgs());
                }
   
                // In display mode no row can be added, and every navigator button and the password
                // box are hidden, leaving only the change-password link.
                eRP_USUARIOBindingSource.AllowNew = false;

                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = false;
                eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bindingNavigatorMoveLastItem.Visible = false;
                bindingNavigatorCountItem.Visible = false;
                bindingNavigatorMoveNextItem.Visible = false;
                usuario_passwordTextBox.Visible = false;
                usuario_passwordLabel.Visible = false;
                bindingNavigatorPositionItem.Visible = false;
                this.lblcambiapsw.Visible = true;
            }

            CargaImpresoras();
            CargaPuertos();
            // FindString matches by prefix and returns the first item in list order, while parity
            // uses an exact match. A value that is not found gives -1 and leaves the combo empty.
            cbPuerto.SelectedIndex = cbPuerto.FindString(UsuarioData.Puerto);
            cbDatos.SelectedIndex = cbDatos.FindString(UsuarioData.BDatos.ToString());
            cbParidad.SelectedIndex = cbParidad.FindStringExact(UsuarioData.Paridad);
            cbStop.SelectedIndex = cbStop.FindString(UsuarioData.BStop.ToString());
            cbVel.SelectedIndex = cbVel.FindString(UsuarioData.Velocidad.ToString());
            // Must be between -1 and 6, the range of the seven protocol items, or setting
            // SelectedIndex throws ArgumentOutOfRangeException.
            cmbpuertoremoto.SelectedIndex = UsuarioData.Puerto_Remoto;
            // Role 1 maps to index 0 and role 2 to index 1. A NULL role or a new user shows index
            // 0, and a stored role above 2 falls outside the two items.
            if (!modo_nuevo)
            {
                UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                if (!dr.Isusuario_rolNull())
                {
                    cmbtipoUsuario.SelectedIndex = dr.usuario_rol - 1;
                }
                else
                    cmbtipoUsuario.SelectedIndex = 0;
            }
            else
                cmbtipoUsuario.SelectedIndex = 0;
            Cursor = Cursors.Default;
            Permisos();
            // Only Soy_Syvavo preselects the date filter. Selecting index 4 enables the exercise
            // boxes through cmbfiltro_SelectedIndexChanged.
            if(TiendaComun.KeyData.Soy_Syvavo)
                this.cmbfiltro.SelectedIndex=TiendaComun.UsuarioData.filtro_fecha_defecto;

            // A non-integer result such as NULL keeps -1, so no template is selected.
            object o=BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id_plantilla", "usuario_id=" + _iUsuarioId.ToString());
            if (o is int)
                id_plantilla_defecto = (int)o;
            Carga_Lista_Plantillas(id_plantilla_defecto);


            o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerini", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is int)
            {
                this.textBoxejercicioini.Text = o.ToString();
            }
            else this.textBoxejercicioini.Text = "";

            o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_ejerfin", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is int)
            {
                this.textBoxejerciciofin.Text = o.ToString();
            }
            else this.textBoxejerciciofin.Text = "";

             o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_escaner", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is string)
            {
                this.edtrutaescaner.Text = o.ToString();
            }
            else this.edtrutaescaner.Text = "";

             o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carperta_personal", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is string)
            {
                this.editrutapersonal.Text = o.ToString();
            }
            else this.editrutapersonal.Text = "";

             o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_carpeta_temporal", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is string)
            {
                this.editrutatemporal.Text = o.ToString();
            }
            else this.editrutatemporal.Text = "";

            // The flag is a bit column, read back as bool.
            object o2 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_no_change_ejercicio", "usuario_id=" + _iUsuarioId.ToString());
            if (o2 is bool)
                this.checkBoxnochangeejercicio.Checked = (bool)o2;
            else this.checkBoxnochangeejercicio.Checked = false;
             o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_puerto_visor", "usuario_id=" + _iUsuarioId.ToString());
            if (o != null && o is string)
            {
                // IndexOf returns -1 when the stored port is no longer among the listed ports,
                // which clears the selection.
                int indi = this.cmbpuertovisor.Items.IndexOf(o.ToString());
                this.cmbpuertovisor.SelectedIndex = indi;
            }
            else this.cmbpuertovisor.SelectedIndex =0;

            // Login-only mode disables the groups after they were filled, so their values are
            // still shown.
            if (this.solo_datos_login)
            {
                this.groupBox2.Enabled = false;
                this.groupBox4.Enabled = false;
                this.groupBox3.Enabled = false;
                this.toolStripButton1.Enabled = false;
                this.toolStripButton2.Enabled = false;
            }

        }
        /// <summary>
        /// Enables the role code box only for users holding the CAMBIAR ROL USUARIO permission.
        /// </summary>
        private void Permisos()
        {
            tCodRol.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "CAMBIAR ROL USUARIO");
        }

        /// <summary>
        /// Adds NINGUNO first so index 0 of the display combo means no port, then adds every serial
        /// port name to both combos. Items are never cleared here, so it runs once per load.
        /// </summary>
        private void CargaPuertos()
        {
            cmbpuertovisor.Items.Add("NINGUNO");
            string[] portNames = SerialPort.GetPortNames();
            for (int i = 0; i < portNames.Length; i++)
            {
                cbPuerto.Items.Add(portNames[i].ToString());
                cmbpuertovisor.Items.Add(portNames[i].ToString());
            }
        }
        /// <summary>
        /// Fills the three printer combos with the installed printers and selects the saved ones.
        /// The ticket and report printers fall back to the machine-level ImpresoraData when the
        /// user has none, while the thermal printer only uses the user's value.
        /// </summary>
        private void CargaImpresoras()
        {
            string im = "";
            string res = "";
            string term = "";
            if (UsuarioData.ImpresoraTicket != "")
                im = UsuarioData.ImpresoraTicket;
            else im = ImpresoraData.ImpresoraTicket;
            if (UsuarioData.ImpresoraInformes != "")
                res = UsuarioData.ImpresoraInformes;
            else res = ImpresoraData.ImpresoraInformes;
                term = UsuarioData.ImpresoraTermica;
            cmbImpTicket.Items.Clear();
            cmbImpInforme.Items.Clear();
            cmbtermica.Items.Clear();
            string name_imp = "";
            foreach (string Str in Printing.PrinterSettings.InstalledPrinters)
            {
                name_imp = Str;
                // In a terminal session, names carry a parenthesised suffix that is cut off
                // together with the character before it. For example, "Caja (redirigida 2)" has
                // '(' at index 5, so Substring(0, 4) gives "Caja"; a '(' at index 0 is left alone.
                if (SystemInformation.TerminalServerSession)
                {
                    int indexto=name_imp.IndexOf('(');
                    if (indexto > 0)
                    {
                        name_imp=name_imp.Substring(0, indexto-1).Trim();
                    }
                }
                cmbImpInforme.Items.Add(name_imp);
                cmbtermica.Items.Add(name_imp);
                // With a PlusCloud configuration file, either global or for this user id, the
                // ticket list stays empty and the ticket and thermal combos are disabled.
                if (!(KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud"+TiendaComun.UsuarioData.Id_Usuario.ToString()+".cfg")))
                {
                    cmbImpTicket.Items.Add(name_imp);
                    if (name_imp == im)
                    {
                        cmbImpTicket.SelectedIndex = cmbImpTicket.Items.IndexOf(name_imp);
                    }
                }

                if (name_imp == res)
                {
                    cmbImpInforme.SelectedIndex = cmbImpInforme.Items.IndexOf(name_imp);
                }
                if (name_imp == term)
                {
                    // The informe and thermal lists get the same names in the same order, so an
                    // index found in one matches the other.
                    cmbtermica.SelectedIndex = cmbImpInforme.Items.IndexOf(name_imp);
                }
                if ((KeyData.Existe_cfg("PlusCloud.cfg")) || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    this.cmbImpTicket.Enabled = false;
                    this.cmbtermica.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Selects the whole text of the TextBox that raised the event, so sender must be a
        /// TextBox.
        /// </summary>
        private void SeleccionTexto(object sender, EventArgs e)
        {
            ((System.Windows.Forms.TextBox)sender).SelectAll();
        }

        private void eRP_USUARIOBindingSource_PositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form here, and KeyUp also handles it.
        /// </summary>
        private void frmDatosUsuario_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Maps the shortcut keys defined in KeyData to actions. Each branch only runs while the
        /// matching button is visible or enabled, so a hidden action cannot be triggered from the
        /// keyboard either.
        /// </summary>
        private void frmDatosUsuario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            // The cancel key discards edits: for a new user it always asks first, and for an
            // existing user only while _bCambioUsuario is set. RejectChanges removes added rows
            // and restores modified ones to their last accepted values.
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (System.Windows.Forms.MessageBox.Show("¿ Desea cancelar el alta del nuevo usuario ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        _bCambioUsuario = false;
                        eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
                        eRP_USUARIOBindingSource.EndEdit();
                        usuarioDS.ERP_USUARIO.RejectChanges();
                        _bCambioUsuario = false;

                    }
                }
                else
                {
                    if (_bCambioUsuario)
                    {
                        if (System.Windows.Forms.MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            _bCambioUsuario = false;
                            eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
                            eRP_USUARIOBindingSource.EndEdit();
                            usuarioDS.ERP_USUARIO.RejectChanges();
                            _bCambioUsuario = false;

                        }
                    }
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tguarda && eRP_USUARIOBindingNavigatorSaveItem.Visible && !e.Control)
            {
                usuario_nombreTextBox.Focus();
                if (eRP_USUARIOBindingNavigatorSaveItem.Visible)
                {
                    // Runs the same handler as the save button.
                    eRP_USUARIOBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                }
                else
                {
                    usuario_loginTextBox.Focus();

                }


                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tbusca && bBuscar.Enabled)
            {
                bBuscar_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // Adds a row and switches to creation mode; barraMenu then shows the password box.
                eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
                eRP_USUARIOBindingSource.AddNew();
                modo_nuevo = true;

                barraMenu(modo_nuevo);

                usuario_loginTextBox.Focus();
                usuario_loginTextBox.ReadOnly = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty login hides the save button, which blocks the commit in both save paths; a
        /// filled login shows it again. barraMenu runs first so this setting wins.
        /// </summary>
        private void usuario_loginTextBox_Validated(object sender, System.EventArgs e)
        {
            if (usuario_loginTextBox.Text == "")
            {
                errorPantalla.SetError(usuario_loginTextBox, "Especifique el login del Usuario");
                barraMenu(modo_nuevo);
                eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorPantalla.SetError(usuario_loginTextBox, "");
                barraMenu(modo_nuevo);
                eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
            }
        }
        /// <summary>
        /// Applies the same rule to the password box, using the same error text.
        /// </summary>
        private void usuario_passwordTextBox_Validated(object sender, System.EventArgs e)
        {
            if (usuario_passwordTextBox.Text == "")
            {
                errorPantalla.SetError(usuario_passwordTextBox, "Especifique el login del Usuario");
                barraMenu(modo_nuevo);
                eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
            }
            else
            {
                errorPantalla.SetError(usuario_passwordTextBox, "");
                barraMenu(modo_nuevo);
                eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
            }
        }

        /// <summary>
        /// Pushes the text into the row and, only when the login differs from the row's original
        /// value, asks UsuarioCN.CodigoCorrecto whether it is free for this id. A taken login
        /// cancels the focus change and shows the error. An unchanged login always passes, so
        /// reopening a user does not flag its own login.
        /// </summary>
        private void usuario_loginTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (usuario_loginTextBox.Text != "")
            {
                eRP_USUARIOBindingSource.EndEdit();
                if (eRP_USUARIOBindingSource.Current != null)
                {
                    UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                    if (!Funciones.IgualValorOriginalDataRow(dr, usuarioDS.ERP_USUARIO.usuario_loginColumn.ColumnName, usuario_loginTextBox.Text))
                    {
                        e.Cancel = !UsuarioCN.CodigoCorrecto(dr.usuario_id, usuario_loginTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    if (e.Cancel)
                    {
                        errorPantalla.SetError(usuario_loginTextBox, "El login introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorPantalla.SetError(usuario_loginTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_USUARIOBindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// The designer sets this button as the navigator's AddNewItem, so the navigator adds the
        /// row itself. This handler only switches the form into creation mode.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            eRP_USUARIOBindingNavigatorSaveItem.Visible = false;
            usuario_loginTextBox.ReadOnly = false;
            _bCambioUsuario = true;
            modo_nuevo = true;
            usuario_loginTextBox.Focus();
            barraMenu(modo_nuevo);

        }
        /// <summary>
        /// For a new user, removes the unsaved row without touching the database. For an existing
        /// user, after confirmation it removes the row, deletes its grid layouts when Soy_Syvavo is
        /// set, and pushes the deletion with ActualizarDatos. Listeners are notified in both cases.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, System.EventArgs e)
        {
            if (modo_nuevo)
            {
                if (System.Windows.Forms.MessageBox.Show("¿ Desea cancelar el alta del nuevo Usuario ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    eRP_USUARIOBindingSource.EndEdit();
                    if (eRP_USUARIOBindingSource.Current != null)
                    {
                        _bCambioUsuario = false;
                        eRP_USUARIOBindingSource.RemoveCurrent();
                        onCambioDatosUsuario(e);

                        Focus();
                        eRP_USUARIOBindingSource_PositionChanged(sender, new System.EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Se eliminará el Usuario seleccionado,¿Desea continuar?", "Eliminar Usuario", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    eRP_USUARIOBindingSource.EndEdit();
                    if (eRP_USUARIOBindingSource.Current != null)
                    {
                        _bCambioUsuario = false;
                        if(TiendaComun.KeyData.Soy_Syvavo)
                        {
                            TiendaDatos.UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                            // The layouts are removed before RemoveCurrent, while the row and its
                            // id are still current.
                            Borra_Vista_Rejillas_Usuario(dr.usuario_id);
                        }
                        eRP_USUARIOBindingSource.RemoveCurrent();
                        UsuarioCN.ActualizarDatos(usuarioDS);
                        onCambioDatosUsuario(e);
                        Focus();
                        eRP_USUARIOBindingSource_PositionChanged(sender, new System.EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        private void frmDatosUsuario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This form loads other users' settings into the shared UsuarioData, so closing
            // reloads the settings of the signed-in user.
            TiendaComun.UsuarioData.CargaUsuario(Application.StartupPath, mainSGI.UsuarioActual.ToString());
        }

        /// <summary>
        /// Opens the password-change dialog for the current row and passes usuarioDS to it. The
        /// link stays disabled while the modal dialog is open, and any exception is handed to
        /// AppService.
        /// </summary>
        private void lblcambiapsw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Point ubica = new Point(base.Location.X + lblcambiapsw.Location.X + 50, base.Location.Y + base.Height - 320);
                if (eRP_USUARIOBindingSource.Current != null)
                {
                    string usu=((UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row).usuario_login;
                    cambio = new frmCambiarPSW((UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row,usuarioDS);
                    cambio.cerrado = false;
                    lblcambiapsw.Enabled = false;
                    cambio.ShowDialog();
                    cambio.Dispose();
                    lblcambiapsw.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                AppService.ProcessUserException(ex);
            }
        }
        /// <summary>
        /// Follows the same checks and commit steps as the full save path, but writes none of the
        /// exercise, folder, display port or exercise-lock columns, raises no event and does not
        /// close the form. The till code is parsed with int.Parse, which throws FormatException on
        /// a non-numeric code.
        /// </summary>
        private void guardar_todo()
        {
            if (!(tCodEmpresa.Text != "" && tCodAlmacen.Text != "" && tCodCaja.Text != ""))
            {
                mbox.msgbox("Debe rellenar los campos de Empresa, Almacén y Caja", false);

            }
            else
            {
                string mensaje = "";
                if (!AlmacenCN.ExisteCodigo(tCodAlmacen.Text, out mensaje))
                {
                    mbox.msgbox("El almacén indicado no es correcto", false);
                    return;
                }
               
                if (!CajaCN.PerteneceCajaAlmacen(int.Parse(tCodCaja.Text), tCodAlmacen.Text))
                {
                    mbox.msgbox("La caja indicada no pertenece al almacén seleccionado", false);

                }
                else
                {
                    if (usuario_passwordTextBox.Visible)
                    {
                        if (usuario_passwordTextBox.Text != edtconfirpass.Text)
                        {
                            mbox.msgbox("La confirmación del PassWord no es correcta", false);
                            usuario_passwordTextBox.Text = "";
                            edtconfirpass.Text = "";
                            usuario_passwordTextBox.Focus();
                            return;
                        }
                    }
                    Cursor = Cursors.WaitCursor;
                    Validate();
                    eRP_USUARIOBindingSource.EndEdit();
                    if (eRP_USUARIOBindingNavigatorSaveItem.Visible)
                    {
                        UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
                        if (System.IO.File.Exists(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml"))
                            System.IO.File.Delete(Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                        System.IO.File.Copy(Application.StartupPath + "\\usuario.xml", Application.StartupPath + "\\" + dr.usuario_id.ToString() + "usuario.xml");
                        if (modo_nuevo)
                        {
                            _iUsuarioId = dr.usuario_id;

                        }

                        // Actualizamos los cambios en bdatos

                        UsuarioCN.ActualizarDatos(usuarioDS);

                        UsuarioData.CargaUsuario(Application.StartupPath, dr.usuario_id.ToString());

                        int iEmpresa = 0;
                        if (int.TryParse(tCodEmpresa.Text, out iEmpresa))
                        {
                            EmpresaDS ds = new EmpresaDS();
                            EmpresaCN.ObtenerEmpresa(ds, iEmpresa);
                            if (ds.ERP_EMPRESAS.Count > 0)
                            {
                                UsuarioData.Empresa = ds.ERP_EMPRESAS[0].empresa_codigo;
                            }
                        }
                        UsuarioData.Almacen = tCodAlmacen.Text;
                        if (cmbImpTicket.Text != "")
                        {

                            UsuarioData.ImpresoraTicket = cmbImpTicket.Text;
                            if (SystemInformation.TerminalServerSession)
                            {
                                string tem = Funciones_Estandar.Busca_impresora_sesion_terminal(UsuarioData.ImpresoraTicket);
                                if (tem != "")
                                    ImpresoraData.ImpresoraTicket = tem;
                                else ImpresoraData.ImpresoraTicket = UsuarioData.ImpresoraTicket;
                            }
                            else ImpresoraData.ImpresoraTicket = UsuarioData.ImpresoraTicket;
                        }
                        if (cmbImpInforme.Text != "")
                            UsuarioData.ImpresoraInformes = cmbImpInforme.Text;
                        if (cmbtermica.Text != "")
                            UsuarioData.ImpresoraTermica = cmbtermica.Text;
                        // Stores the till text as typed into UsuarioData.Caja.
                        UsuarioData.Caja = tCodCaja.Text;
                        UsuarioData.Puerto = cbPuerto.Text;
                        UsuarioData.Paridad = cbParidad.Text;
                        UsuarioData.Puerto_Remoto=cmbpuertoremoto.SelectedIndex;
                        if (cbVel.Text != "")
                            UsuarioData.Velocidad = int.Parse(cbVel.Text);
                        if (cbStop.Text != "")
                            UsuarioData.BStop = int.Parse(cbStop.Text);
                        if (cbDatos.Text != "")
                            UsuarioData.BDatos = int.Parse(cbDatos.Text);

                        dr.usuario_rol = cmbtipoUsuario.SelectedIndex + 1;
                        UsuarioData.GuardaUsuario(Application.StartupPath, dr.usuario_id.ToString());

                        if (TiendaComun.KeyData.Soy_Syvavo && modo_nuevo)
                        {
                            Copia_Vista_Rejillas_Estandar(dr.usuario_id);
                        }
                        DBHelperBusiness.Actualiza_Rango_Defecto(dr.usuario_id, cmbfiltro.SelectedIndex);
                        TiendaComun.UsuarioData.filtro_fecha_defecto = cmbfiltro.SelectedIndex;
                        if (cmbplantillas.SelectedIndex != -1)
                            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id_plantilla=" + ids_plantillas[cmbplantillas.SelectedIndex].ToString(), "usuario_id=" + _iUsuarioId.ToString());
                        
                        DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_USUARIO", "usuario_rol=" + (cmbtipoUsuario.SelectedIndex + 1).ToString(), "usuario_id=" + _iUsuarioId.ToString());
                        
                        Focus();
                        _bCambioUsuario = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    else
                    {
                        usuario_loginTextBox.Focus();
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        #endregion

        /// <summary>
        /// While the password dialog field is set, moving this form moves the dialog below the link
        /// and brings it to the front.
        /// </summary>
        private void frmDatosUsuario_Move(object sender, EventArgs e)
        {
            if (cambio != null)
            {
                Point ubica = new Point(base.Location.X + lblcambiapsw.Location.X , base.Location.Y +base.Height);
                cambio.Location = ubica;
                cambio.BringToFront();
                cambio.Focus();
                cambio.Activate();
                base.SendToBack();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the code selector for the focused box, chosen by ActiveControl.Name. Warehouse
        /// search needs a company code, and till search needs a warehouse code and is filtered by
        /// it. Other controls do nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Name)
            {
                case "usuario_codCajeroTextBox":
                    this.usuario_codCajeroTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                    // In creation mode, a picked cashier code that already belongs to a user is
                    // refused and cleared.
                    if (UsuarioCN.ExisteCodigoCajero(usuario_codCajeroTextBox.Text) && modo_nuevo)
                    {
                        System.Windows.Forms.MessageBox.Show("El código introducido ya existe");
                        usuario_codCajeroTextBox.Text = "";
                        usuario_codCajeroTextBox.Focus();
                    }
                    break;
                case "tCodRol":
                    // Buscar rol
                    this.tCodRol.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Rol, false, false);
                    if (!ValidaRol())
                    {
                        tCodRol.Focus();
                    }
                    break;
                case "tCodEmpresa":
                    this.tCodEmpresa.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empresa, false, false);
                    return;

                case "tCodAlmacen":
                    if (tCodEmpresa.Text != "")
                    {
                        this.tCodAlmacen.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                         
                    }
                    return;

                case "tCodCaja":
                    if (tCodAlmacen.Text != "")
                    {
                        string id_caja="";
                        id_caja = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Caja, tCodAlmacen.Text, false, false,false);
                        if (id_caja != "")
                        {
                            CajaDS id = new CajaDS();
                            CajaCN.CargarCaja(id, id_caja);
                            this.tCodCaja.Text = id_caja;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Looks up the role id from tCodRol among the application roles and shows its name in
        /// tRol. An empty code returns false with no message, and int.Parse throws on a non-numeric
        /// code.
        /// </summary>
        private bool ValidaRol()
        {
            if (tCodRol.Text != "")
            {
                // Buscamos el código en la fuente de datos
                RolDS UsuariosDS = new RolDS();
                RolesCN.ObtenerRolesAplicacion(UsuariosDS);
                RolDS.ERP_ROLESRow rol = UsuariosDS.ERP_ROLES.FindByrol_id(int.Parse(tCodRol.Text));
                if (rol != null)
                {
                    tRol.Text = rol.rol_nombre;
                    return true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El código de rol introducido no existe");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A failed lookup cancels the focus change, so a valid role must be entered before leaving
        /// the box.
        /// </summary>
        private void tCodRol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ValidaRol())
            {
                e.Cancel = true;
                tCodRol.Focus();
            }
        }
        /// <summary>
        /// A known id shows the company name. An unknown id is reported and cleared without
        /// cancelling the focus change, and an empty code clears the name.
        /// </summary>
        private void tCodEmpresa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodEmpresa.Text != "")
            {
                if (EmpresaCN.ExisteID(tCodEmpresa.Text))
                {
                    tEmpresa.Text = EmpresaCN.EmpresaIDToString(tCodEmpresa.Text);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No existe la empresa, introduce el identificador");
                    tCodEmpresa.Text = "";
                }
            }
            else tEmpresa.Text = "";
        }
        /// <summary>
        /// Fills the warehouse name; an empty code leaves the previous name in place.
        /// </summary>
        private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodAlmacen.Text != "")
            {
                tAlmacen.Text = AlmacenCN.AlmacenToString(tCodAlmacen.Text);
            }
        }
        /// <summary>
        /// An unknown till code is cleared and the focus change cancelled; a known code shows its
        /// description.
        /// </summary>
        private void tCodCaja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodCaja.Text != "")
            {
                CajaDS caja = new CajaDS();
                CajaCN.CargarCaja(caja, tCodCaja.Text);
                if (caja.ERP_CAJA.Count > 0)
                    tCaja.Text = caja.ERP_CAJA[0].caja_descripcion;
                else
                {
                    tCodCaja.Text = "";
                    e.Cancel = true;
                }
            }
        }    

        /// <summary>
        /// Takes the names of the Windows session user and the machine running the form. They flow
        /// into the bound usuario_windows and usuario_maquina columns.
        /// </summary>
        private void bASignar_Click(object sender, EventArgs e)
        {
            tWindows.Text = Environment.UserName;
            tPC.Text = Environment.MachineName;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies every standard grid layout, stored with user -1, to the given user and marks each
        /// copy as the default. col2 only receives new rows, and Save runs after each AddNew.
        /// </summary>
        private void Copia_Vista_Rejillas_Estandar(int usuario)
        {
            ErpConfiguracionRejillaCollection col = new ErpConfiguracionRejillaCollection();
            ErpConfiguracionRejillaCollection col2 = new ErpConfiguracionRejillaCollection();
            col2.LoadAll();
            col.Query.Where(col.Query.ConfiguracionRejillaUsuario == -1);
            col.Query.Load();
            foreach (ErpConfiguracionRejilla cr in col)
            {
                ErpConfiguracionRejilla cnue = col2.AddNew();
                cnue.ConfiguracionRejillaVentana = cr.ConfiguracionRejillaVentana;
                cnue.ConfiguracionRejillaRejilla = cr.ConfiguracionRejillaRejilla;
                cnue.ConfiguracionRejillaUsuario = usuario;
                cnue.ConfiguracionRejillaDefecto = true;
                cnue.ConfiguracionRejillaNombre = cr.ConfiguracionRejillaNombre;
                cnue.ConfiguracionRejillaXml = cr.ConfiguracionRejillaXml;
                col2.Save();
            }
            col.Dispose();
            col2.Dispose();
        }
        /// <summary>
        /// Loads one user's layouts and deletes them, saving after each row; the row count is shown
        /// first.
        /// </summary>
        private void elimina_configuracion_rejilla_usuario(int usuario)
        {
            ErpConfiguracionRejillaCollection col = new ErpConfiguracionRejillaCollection();
            col.Query.Where(col.Query.ConfiguracionRejillaUsuario == usuario);
            if (col.Query.Load())
            {
                
                MessageBox.Show(col.Count.ToString());
                foreach(ErpConfiguracionRejilla cr in col)
                {
                    cr.MarkAsDeleted();
                    col.Save();
                }
            }
            col.Dispose();
        }

        /// <summary>
        /// Loads all layouts, filters them to the given user, marks them deleted and saves.
        /// </summary>
        private void Borra_Vista_Rejillas_Usuario(int usuario)
        {
            ErpConfiguracionRejillaCollection col = new ErpConfiguracionRejillaCollection();
            col.LoadAll();
            col.Filter = "configuracion_rejilla_usuario=" + usuario.ToString();
            col.MarkAllAsDeleted();
            col.Save();
            col.Dispose();
        }

        /// <summary>
        /// Rebuilds the template combo and ids_plantillas together so their indexes stay aligned,
        /// then selects the default template. An id that is not in the list gives -1 and no
        /// selection.
        /// </summary>
        private void Carga_Lista_Plantillas(int defecto)
        {
            ids_plantillas.Clear();
            ErpPlantillasMailCollection col = new ErpPlantillasMailCollection();
            col.LoadAll();
            cmbplantillas.Items.Clear();
            foreach (ErpPlantillasMail pl in col)
            {
                ids_plantillas.Add(pl.IdPlantilla.Value);
                cmbplantillas.Items.Add(pl.Descripcion);
            }
            int indi=ids_plantillas.IndexOf(defecto);
            cmbplantillas.SelectedIndex = indi;
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens menu permissions for the current row's user id, so a current row is required.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UsuarioDS.ERP_USUARIORow dr = (UsuarioDS.ERP_USUARIORow)((System.Data.DataRowView)eRP_USUARIOBindingSource.Current).Row;
            galriVik.Permisos.frmPermisosOpcionesMenu ficha = new galriVik.Permisos.frmPermisosOpcionesMenu(dr.usuario_id,false);
            ficha.ShowDialog();
            ficha.Dispose();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Uses _iUsuarioId, which stays 0 for a new user until the first save.
            galriVik.Configuracion.frmFormatosUsuarios ficha = new galriVik.Configuracion.frmFormatosUsuarios(this._iUsuarioId,"");
            ficha.ShowDialog();
            ficha.Dispose();
        }

        /// <summary>
        /// Index 4 is "Ejercicio en Curso", and only that choice allows typing the initial and
        /// final exercise. Other choices disable both boxes without clearing them, and the save
        /// path still stores whatever they contain.
        /// </summary>
        private void cmbfiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbfiltro.SelectedIndex == 4)
            {
                this.textBoxejercicioini.Enabled = true;
                this.textBoxejerciciofin.Enabled = true;
            }
            else
            {
                this.textBoxejercicioini.Enabled = false;
                this.textBoxejerciciofin.Enabled = false;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws on empty or non-numeric text such as "12x", and the catch then
        /// clears the box. The focus change is never cancelled.
        /// </summary>
        private void textBoxejercicioini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int result=System.Convert.ToInt32(this.textBoxejercicioini.Text.Trim());
            }
            catch
            {
                this.textBoxejercicioini.Text = "";
            }
        }

        /// <summary>
        /// Applies the same rule to the final exercise.
        /// </summary>
        private void textBoxejerciciofin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                int result = System.Convert.ToInt32(this.textBoxejerciciofin.Text.Trim());
            }
            catch
            {
                this.textBoxejerciciofin.Text = "";
            }

        }

        /// <summary>
        /// Lets the user pick or create a folder. The path is copied into the box only when the
        /// dialog returns OK, and the dialog is disposed afterwards.
        /// </summary>
        private void edtrutaescaner_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowser1 = new System.Windows.Forms.FolderBrowserDialog();

            // Set the help text description for the FolderBrowserDialog.
            folderBrowser1.Description =
                "Selecciona una carpeta";

            folderBrowser1.ShowNewFolderButton = true;
            if (folderBrowser1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.edtrutaescaner.Text = folderBrowser1.SelectedPath;
            }

            // Clean up the folder browser once it is no longer needed.
            folderBrowser1.Dispose();
        }

        /// <summary>
        /// Same folder picker, for the personal folder.
        /// </summary>
        private void editrutapersonal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowser1 = new System.Windows.Forms.FolderBrowserDialog();

            // Set the help text description for the FolderBrowserDialog.
            folderBrowser1.Description =
                "Selecciona una carpeta";

            folderBrowser1.ShowNewFolderButton = true;
            if (folderBrowser1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.editrutapersonal.Text = folderBrowser1.SelectedPath;
            }

            // Clean up the folder browser once it is no longer needed.
            folderBrowser1.Dispose();
        }

        /// <summary>
        /// Same folder picker, for the temporary folder.
        /// </summary>
        private void editrutatemporal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog folderBrowser1 = new System.Windows.Forms.FolderBrowserDialog();

            // Set the help text description for the FolderBrowserDialog.
            folderBrowser1.Description =
                "Selecciona una carpeta";

            folderBrowser1.ShowNewFolderButton = true;
            if (folderBrowser1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.editrutatemporal.Text = folderBrowser1.SelectedPath;
            }

            // Clean up the folder browser once it is no longer needed.
            folderBrowser1.Dispose();
        }

        
        
    }
}
