/*
 * Lets the user edit a service report held in the shared `parte` entity, which is bound to
 * controls through ERP_PARTESAVISO_BS. The handlers here validate address codes, change the
 * report's client or group client, and copy address and contact data from a delegation or client
 * record into the report. They also open related dialogs, such as the client file, labels, images,
 * sessions and the rich-text editor, and keep the spell checker attached to the two rich editors.
 * Each handler that writes into `parte` follows the same order: EndEdit, assign the fields, then
 * ResetBindings. Afterwards it runs the code validators again so the description labels match the
 * new codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using galriVik.Servicios;
using galriVik.Informes2;
using galriVik.Partes;
using System.Xml.Linq;
using galriVik.Clientes;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;


namespace galriVik.PartesAviso
    {
    public partial class frmFichaParteAviso : ControlFormulario.FormBase
    {
        #region Control Cambios


        //----------------------------------
        private void coddelega_Validated(object sender, EventArgs e)
        {
            // Acts only when a delegation key is set; a null or zero key leaves the report's
            // address as it was.
            if (parte.ParteDelegaFk.GetValueOrDefault() != 0)
            {
                // Commits any pending edits from the bound controls into `parte` before its
                // address fields are overwritten below.
                ERP_PARTESAVISO_BS.EndEdit();

                ErpDelegaciones del = new ErpDelegaciones();

                // If no delegation row has this key, nothing is changed.
                if (del.LoadByPrimaryKey(parte.ParteDelegaFk.GetValueOrDefault()))
                {
				
                    // A delegation record supplies no prefix, street type or contact, so these are
                    // blanked rather than left over from a previous address.
                    parte.PartePrefijo = "";
                    parte.ParteTipoVia = null;
                    parte.ParteDireccion = del.Direccion;
                    
                    parte.PartePais = del.Pais;
                    parte.ParteCodlocalidad = del.CodLocalidad;
                    parte.ParteCodprov = del.CodProvincia;
                    parte.ParteCodpostal = del.CodigoPostal;
                    parte.ParteOtralocalidad = del.OtraLocalidad;

                    parte.ParteContacto1 = "";
                    parte.ParteCargo1 = "";


                    // ResetBindings pushes the new entity values into the text boxes first,
                    // because the validators below read their codes from those controls. Each
                    // validator gets its own throw-away CancelEventArgs, so an unknown code cannot
                    // block anything here; it only refreshes the label or moves focus.
                    ERP_PARTESAVISO_BS.ResetBindings(false);
                    tCodPaisEnv_Validating(sender, new CancelEventArgs());
                    tCodProvEnv_Validating(sender, new CancelEventArgs());
                    tCodLocEnv_Validating(sender, new CancelEventArgs());
                    tCodTipoCalleEnv_Validating(sender, new CancelEventArgs());
                }
            }

        }


        /// <summary>
        /// An empty code shows "Seleccionar". Otherwise the numeric code is looked up and
        /// ExisteCodigo returns the description through `resul`. An empty description means the
        /// code does not exist, so validation is cancelled and focus stays in the field.
        /// </summary>
        private void tCodPaisEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodPaisEnv.Text != "")
            {
                string resul = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out resul);
                if (resul != "")
                {
                    tDescPaisEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodPaisEnv.Focus();
                }
            }
            else
            {
                tDescPaisEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Same pattern as the country check, but the province code is passed as text rather than
        /// parsed to a number.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodProvEnv.Text != "")
            {
                string resul = "";
                ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out resul);
                if (resul != "")
                {
                    tDescProvEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodProvEnv.Focus();
                }
            }
            else
            {
                tDescProvEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Same pattern for the locality code, also passed as text.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodLocEnv.Text != "")
            {
                string resul = "";
                LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out resul);
                if (resul != "")
                {
                    tDescLocEnv.Text = resul;
                }
                else
                {
                    e.Cancel = true;
                    tCodLocEnv.Focus();
                }
            }
            else
            {
                tDescLocEnv.Text = "Seleccionar";
            }
        }
        //----------------------------------


        private void tCodCliente_Validated(object sender, EventArgs e)
        {
        }
        #endregion Control Cambios


        /// <summary>
        /// Works only while the client field is read-only. The change is refused if the report has
        /// a work assigned, ISO rule lines, a contract or a delivery note, checked in that order.
        /// The first condition found shows its message and stops.
        /// </summary>
        private void btnclientechange_Click(object sender, EventArgs e)
        {
            //Funcion que me permite realizar el cambio de cliente en el parte.
            //1, no tiene norma iso asignadas
            //2, no tiene contrato asignado
            //3, no esta albaranado
            if (tCodCliente.ReadOnly == true)
            {


                // Which message appears depends on whether the work field is itself locked or can
                // still be cleared by the user.
                if (parte.ParteObraId.GetValueOrDefault() != 0)
                {
                    // ya asignado por la obra del contrato
                    if(tCodObra.ReadOnly )
                        MessageBox.Show("Imposible realizar operación Obra Asignada");
                    else
                        MessageBox.Show("Imposible realizar operación, quite la asignacion de la obra, guarde el parte y vuelva a intentarlo");
                }
                else           //1)
                {
                    ErpDetalleReglaParteCollection pcol = new ErpDetalleReglaParteCollection();
                    // Looks for any rule line whose report key equals this report's id; Load
                    // returning true means at least one exists.
                    pcol.Query.Where(pcol.Query.LineareglaParteParteFk == parte.ParteId.GetValueOrDefault());
                    if (pcol.Query.Load())
                    {
                        MessageBox.Show("Normas Iso Asignadas, imposible cambiar de cliente");

                    }
                    else      //1)
                    {
                        //2
                        if(parte.ContratoFk.HasValue)
                            MessageBox.Show("Contrato Asiganado, Imposible cambiar de cliente");
                        else
                        {
                            //3
                            ErpAlbaranClienteCollection erpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
                            // True when some delivery note references this report, which blocks
                            // the change.
                            if (erpAlbaranClienteCollection.CustomCargarAlbaranesDePartes(parte.ParteId.GetValueOrDefault()))
                            {
                                MessageBox.Show("Imposible Realizar la Operación, parte albaraneado");
                            }
                            else         //3)
                            {

                                // The selector returns a list: element 0 is the client code, with
                                // empty meaning cancelled, and element 1 is the group client code,
                                // empty when the client is not chosen through a group.
                                List<string> valor = Funciones_Estandar.Selecciona_cliente_partes("-1");

                                if (valor[0] == "")
                                    MessageBox.Show("Cambio de cliente cancelado");
                                else
                                {
                                    // Raised only while the client is being set programmatically,
                                    // and lowered again afterwards.
                                    modo_change = true;
                                    // Example: a result of ["120", ""] sets client 120 and
                                    // validates it. A result of ["120", "450"] also fills the
                                    // group field with 450 and runs its validation.
                                    if (valor[1] == "")     //No es de grupo
                                    {
                                        if (valor[0] != "")
                                        {
                                            tCodCliente.Text = valor[0];
                                            tCodCliente_Validating(sender, new CancelEventArgs());
                                        }
                                    }
                                    else
                                    {
                                        tCodCliente.Text = valor[0];

                                        mcontrol(1);

                                        edtcltgrupo.Text = valor[1];
                                        // A shared CancelEventArgs lets the Validated step run
                                        // only if the group check accepted the client. The group
                                        // address is therefore copied only for a client in the
                                        // same group.
                                        CancelEventArgs cancel_args = new CancelEventArgs();

                                        edtcltgrupo_Validating(sender, cancel_args);

                                        if (!cancel_args.Cancel)
                                            edtcltgrupo_Validated(sender, new EventArgs());
                                    }
                                    modo_change = false;
                                }
                            }
                        }


                    }
                }
            }
            else
                MessageBox.Show("Cambie el Cliente desde la ficha del parte ( Habilitado )");
        }


        /// <summary>
        /// Accepts a group client only if it belongs to the same group as the main client. Blank
        /// input or "0" resets the field to "0" / "Sin Selección" and clears ParteClienteGrupo
        /// without cancelling.
        /// </summary>
        private void edtcltgrupo_Validating(object sender, CancelEventArgs e)
        {
            if (edtcltgrupo.Text.Trim() != "" && edtcltgrupo.Text.Trim()!="0" && tCodCliente.Text.Trim()!="")
            {
                //Es un cliente
                ErpCliente clientegrupo = new ErpCliente();
                // Loads the main client by its code to obtain its id for the group lookup.
                clientegrupo.Query.Where(clientegrupo.Query.ClienteCodigo == tCodCliente.Text.Trim());
                if (clientegrupo.Query.Load())
                {

                    // Reads the main client's group code from ERP_GRUPO_CLIENTE by client id. Any
                    // result that is not a string is treated as "no group" in the else branch
                    // further down.
                    Object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_GRUPO_CLIENTE", "grupoCliente_codigo", "grupocliente_cliente_id=" + clientegrupo.ClienteId.GetValueOrDefault().ToString());
                    if (obj is string)
                    {
                        string pGrupoCliente = (string)obj;

                        ErpCliente clientereal = new ErpCliente();
                        clientereal.Query.Where(clientereal.Query.ClienteCodigo == edtcltgrupo.Text.Trim());
                        // The code typed in the group field is looked up as a client by its code.
                        if (clientereal.Query.Load())
                        {
                            // Only the candidate's group key is trimmed before comparing. Example:
                            // a group code "G1" and a candidate key " G1 " match, while a group
                            // code "G1 " would not match "G1".
                            if (clientereal.ClienteGrupoFk != null && clientereal.ClienteGrupoFk.Trim() == pGrupoCliente.ToString())
                            {

                                edtdescltgrupo.Text = clientereal.ClienteRazonSocial;
                                parte.ParteClienteGrupo = clientereal.ClienteId.GetValueOrDefault();

                                e.Cancel = false;
                            }
                            else
                            {
                                // A candidate from another group is rejected: the field is reset
                                // and validation is cancelled, so focus stays.
                                MessageBox.Show("El cliente no pertenece al grupo");

                                parte.ParteClienteGrupo = null;

                                edtcltgrupo.Text = "0";
                                edtdescltgrupo.Text = "Sin Selección";
                                e.Cancel = true;


                            }
                        }
                        else
                        {
                            MessageBox.Show("Cliente no existe");

                            parte.ParteClienteGrupo = null;

                            edtcltgrupo.Text = "0";
                            edtdescltgrupo.Text = "Sin Selección";
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // The main client has no group, so the selection is cleared silently and
                        // focus may leave.
                        parte.ParteClienteGrupo = null;

                        edtcltgrupo.Text = "0";
                        edtdescltgrupo.Text = "Sin Selección";


                        e.Cancel = false;


                    }
                }
                else
                {
                    // The main client's code was not found, which also clears the group selection
                    // without blocking.
                    parte.ParteClienteGrupo = null;

                    edtcltgrupo.Text = "0";
                    edtdescltgrupo.Text = "Sin Selección";

                    e.Cancel = false;

                }
            }
            else
            {
                parte.ParteClienteGrupo =null;

                edtcltgrupo.Text = "0";
                edtdescltgrupo.Text = "Sin Selección";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Unlike the other code validators, an unknown street type shows a message and refocuses
        /// but never sets Cancel. The Validated handlers that call it can therefore raise this
        /// message box.
        /// </summary>
        private void tCodTipoCalleEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodTipoCalleEnv.Text != "")
            {
                string resul = "";
                TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out resul);
                if (resul != "")
                {
                    tDescTipoCalleEnv.Text = resul;
                }
                else
                {
                    MessageBox.Show("No existe el código de Vía");
                    tCodTipoCalleEnv.Focus();
                }
            }
            else
            {
                tDescTipoCalleEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Each Enter/Leave pair in this form enables the shared search button only while a lookup
        /// field has focus.
        /// </summary>
        private void tCodTipoCalleEnv_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void tCodTipoCalleEnv_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void edtcltgrupo_Validated(object sender, EventArgs e)
        {
            // Runs after the group validation has stored a client id; a cleared group of null or 0
            // copies nothing.
            if (parte.ParteClienteGrupo.GetValueOrDefault() != 0 )
            {
                //Lo que hace es asignar a partir del cambio todos los campos del cliente
                ERP_PARTESAVISO_BS.EndEdit();

                // The report's shipping address, prefix, street type and position are taken from
                // the group client's shipping fields.
                ErpCliente c = new ErpCliente();
                if (c.LoadByPrimaryKey(parte.ParteClienteGrupo.GetValueOrDefault()))
                {
                    parte.PartePrefijo = c.ClientePrefijoEnv;
                    parte.ParteTipoVia = c.ClienteTipoCalleEnv;
                    parte.ParteDireccion = c.ClienteCalleEnv;
                    parte.PartePais = c.ClientePaisEnvio;
                    parte.ParteCodlocalidad = c.ClienteLocalidadEnv;
                    parte.ParteCodprov = c.ClienteProvEnvio;
                    parte.ParteCodpostal = c.ClienteCodPostalEnvio;
                    parte.ParteOtralocalidad = c.ClienteOLocalidadEnv;
                    parte.ParteCargo1 = c.ClienteCargo;

                    // The presence of the "serel.cfg" configuration decides the contact format.
                    // With it, mobile and phones are appended to the contact name. Example:
                    // contact "Sales", mobile "600" and phone 1 "910" give "Sales, 600, Tfno1.
                    // 910". A null contact name concatenates as empty, leaving the text starting
                    // with ", ".
                    if (Existe_cfg("serel.cfg"))
                    {
                        string contac = "";
                        contac = c.ClientePersonacontacto;
                        if (c.ClienteMovil != null && c.ClienteMovil.Trim() != "")
                            contac = contac + ", " + c.ClienteMovil;
                        if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                            contac = contac + ", Tfno1. " + c.ClienteTelefono1;
                        if (c.ClienteTelefono2 != null && c.ClienteTelefono2.Trim() != "")
                            contac = contac + ", Tfno2. " + c.ClienteTelefono2;

                        parte.ParteContacto1 = contac;
                        // In this mode the department goes into the second contact, or clears it
                        // when the client has none.
                        if (c.ClienteDepartamento != null)
                            parte.ParteContacto2 = c.ClienteDepartamento;
                        else
                            parte.ParteContacto2 = null;

                    }
                    else
                    {
                        // Without the configuration only the first contact is replaced; the second
                        // contact keeps its previous value.
                        parte.ParteContacto1 = c.ClientePersonacontacto;
                    }


                    // Same refresh sequence as the delegation handler: rebind first, then rebuild
                    // the description labels from the new codes.
                    ERP_PARTESAVISO_BS.ResetBindings(false);
                    tCodPaisEnv_Validating(sender, new CancelEventArgs());
                    tCodProvEnv_Validating(sender, new CancelEventArgs());
                    tCodLocEnv_Validating(sender, new CancelEventArgs());
                    tCodTipoCalleEnv_Validating(sender, new CancelEventArgs());
                }
            }
        }



        /// <summary>
        /// Opens the main client's file as a modal dialog, found by the code in the client field.
        /// Nothing happens when the code is blank or unknown.
        /// </summary>
        private void btnircliente_Click(object sender, EventArgs e)
        {
            if ((tCodCliente.Text.Trim() != ""))
            {

                ErpCliente cli1 = new ErpCliente();

                cli1.Query.Where(cli1.Query.ClienteCodigo == tCodCliente.Text.Trim());
                if (cli1.Query.Load())
                {

                    // ClienteId is read with .Value, relying on a loaded client always having an
                    // id.
                    frmNuevoCliente2 ficha_cli = new frmNuevoCliente2(((int)cli1.ClienteId.Value), true);

                    ficha_cli.ShowDialog();
                    ficha_cli.Dispose();


                }
            }
        }

        /// <summary>
        /// Same as opening the main client, but for the group client; "0" is the placeholder for no
        /// selection.
        /// </summary>
        private void verFichaClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((edtcltgrupo.Text.Trim() != "" && edtcltgrupo.Text.Trim() != "0") )
            {

                ErpCliente cli1 = new ErpCliente();

                cli1.Query.Where(cli1.Query.ClienteCodigo == edtcltgrupo.Text.Trim());
                if (cli1.Query.Load())
                {

                    frmNuevoCliente2 ficha_cli = new frmNuevoCliente2(((int)cli1.ClienteId.Value), true);

                    ficha_cli.ShowDialog();
                    ficha_cli.Dispose();


                }
            }

        }



        private void edtclasi_EditValueChanged(object sender, EventArgs e)
        {
           

        }

        private void coddelega_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void coddelega_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void edtcltgrupo_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void edtcltgrupo_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void edtdepar_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void edtdepar_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void edtclasi_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void edtclasi_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        /// <summary>
        /// The printing flag is cleared every time the form becomes active again.
        /// </summary>
        private void frmFichaParteAviso_Activated(object sender, EventArgs e)
        {
            imprimiendo = false;
        }

        private void panel10_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Never cancels. A section code that does not exist is wiped, together with its name, so
        /// the field cannot keep an unknown section.
        /// </summary>
        private void edtsec_Validating(object sender, CancelEventArgs e)
        {
            if (edtsec.Text.Trim() != "")
            {
                //Si es de la base de datos y la seccion esta montada , 
                if (ContaSecCN.ExisteSeccion(edtsec.Text))
                {
                    nomsec.Text = ContaSecCN.SeccionToString(edtsec.Text.Trim());
                }
                else
                {
                    edtsec.Text = "";
                    nomsec.Text = "";
                }
            }
            else
            {
                nomsec.Text = "";
            }
        }

        private void edtsec_Enter(object sender, EventArgs e)
        {
            bBuscar.Enabled = true;
        }

        private void edtsec_Leave(object sender, EventArgs e)
        {
            bBuscar.Enabled = false;
        }

        private void edtsec_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtsec_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The code chosen in the section selector is written straight into the field; its name
            // is filled when the field is next validated.
            edtsec.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.SeccionesC, true, false);
      
        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The maximised state is stored per form name and user, so it can be restored for that
            // user; restoring removes the stored entry.
            this.WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(this.Name, UsuarioData.Id_Usuario);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Labels can only be printed for a report that is not new, as a new report has no id
            // yet.
            if (!bNuevo)
            {
                frmImprimeEtiquetas f = new frmImprimeEtiquetas(parte.ParteId.GetValueOrDefault());
                f.ShowDialog();
                f.Dispose();
            }
        }
     
        private void chkempleados_SelectedIndexChanged(object sender, EventArgs e)
        {
            


        }
        /// <summary>
        /// Relabels the form for workshop use when "taller.cfg" exists: a mileage field and vehicle
        /// search are shown and the contract fields are hidden. Nothing is reversed when the file
        /// is absent.
        /// </summary>
        private void opciones_taller()
        {
            {
                if (KeyData.Existe_cfg("taller.cfg"))
                {
                    label27.Text = "Kilometraje :";
                    edtkilometraje.Visible = true;
                    EditContrato.Visible = false;
                    edtdescontrato.Visible = false;
                    label42.Text = "Vehículo :";
                    btnbuscarmatricula.Visible = true;
                } 
            }
        }

        private void btnbuscarmatricula_Click(object sender, EventArgs e)
        {
            galriVik.Oportunidad.PartesAviso.frmBuscaMatricula frm = new galriVik.Oportunidad.PartesAviso.frmBuscaMatricula();
            frm.ShowDialog();
            frm.Dispose();

            // On a Yes result the matched client and delegation are filled in. Each is validated
            // right after it is set, client first, so the delegation fills the address last.
            if (frm.DialogResult == DialogResult.Yes)
            {
                tCodCliente.Text = frm.dev_cliente;
                tCodCliente_Validating(tCodCliente, new CancelEventArgs());
                coddelega.Text = frm.dev_delega;
                coddelega_Validating(coddelega, new CancelEventArgs());
            }
        }

        /// <summary>
        /// Collects the integer Value attributes of every ResourceId element at any depth of the
        /// XML. Example: ResourceId elements with Value="5", Value="a" and no Value give [5].
        /// Matching is by name with no namespace, so elements in a namespace are not found.
        /// </summary>
        public List<int> devuelve_ids(string xml)
        {
            XDocument doc = XDocument.Parse(xml);

            var ids = new List<int>();

            // Busca todos los elementos <ResourceId>
            foreach (var resourceIdElem in doc.Descendants("ResourceId"))
            {
                var valueAttr = resourceIdElem.Attribute("Value");
                if (valueAttr == null) continue;

                int id;
                if (int.TryParse(valueAttr.Value, out id))
                    ids.Add(id);
            }

            return ids;
        }

        /// <summary>
        /// Works only while the sections combo is enabled. The work must belong to the current
        /// client; its internal id is then resolved from the work and client codes. Both codes are
        /// parsed as integers.
        /// </summary>
        private void btnbotonapartado_Click(object sender, EventArgs e)
        {
            if (cmbapartados.Enabled)
            {
                if (ObrasCN.Existe_Obra_Cliente(int.Parse(tCodObra.Text), int.Parse(tCodCliente.Text)))
                {
                    int x = ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text), int.Parse(tCodCliente.Text));
                    galriVik.Obras.FrmListadoApartado frm = new Obras.FrmListadoApartado(x);


                    // The sections combo is reloaded, with the chosen section, only when the
                    // listing dialog ends with OK.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Carga_Combo_Apartados_listado(x, frm.seleccionado);
                    }
                    frm.Dispose();
                }
            }
        }

        private void btnimaganes_Click(object sender, EventArgs e)
        {
            // The images dialog opens only when guardando_antes_cargos returns true, so it works
            // on a report with a usable id.
            if (guardando_antes_cargos())
            {
                FrmParteImagen frm = new FrmParteImagen(parte.ParteId.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void btnsesiones_Click(object sender, EventArgs e)
        {
            if (guardando_antes_cargos())
            {
                // The dialog receives the bound collection itself; the rebinding afterwards shows
                // any changes it made.
                FrmSesion frm = new FrmSesion(erpPartesAvisoCollection1);
                frm.ShowDialog();
                frm.Dispose();

                ERP_PARTESAVISO_BS.ResetBindings(false);
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stops if the form's current field fails validation, so the editor is not opened over
            // an invalid value.
            if (!this.Validate())
                return;            

            frmRichEditor frm = new frmRichEditor(re_aviso.HtmlText, "");
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            frm.Dispose();

            // After the editor returns, the dictionary is reloaded and the edited HTML is written
            // back. The spell checker is then detached and reattached on both rich editors so each
            // takes the checker again with the reloaded dictionary.
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_aviso.HtmlText = frm.contenido;
            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;

            
            re_solucion.SpellChecker = null;
            re_solucion.SpellChecker = spellChecker1;



            re_aviso.Focus();
        }

        /// <summary>
        /// Mirror of the notice editor, for the solution text.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!this.Validate())
                return;

            frmRichEditor frm = new frmRichEditor(re_solucion.HtmlText, "");
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            frm.Dispose();

            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            re_solucion.HtmlText = frm.contenido;
            re_solucion.SpellChecker = null;
            re_solucion.SpellChecker = spellChecker1;


            re_aviso.SpellChecker = null;
            re_aviso.SpellChecker = spellChecker1;


            re_solucion.Focus();
        }

        private void re_aviso_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            

            // The context menu is treated as a submenu. The "Agregar al Diccionario" item gets its
            // custom handler removed and added again, so it is attached exactly once however many
            // times the menu is shown.
            foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if (item.Caption == "Agregar al Diccionario")
                {
                    item.Click -= add_ItemClick;
                    item.Click += add_ItemClick;
                }
            }
        }

        private void re_solucion_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            // Same single-attachment rule as the notice editor, using the work-text handler.
            foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if (item.Caption == "Agregar al Diccionario")
                {
                    item.Click -= add_trabajoItemClick;
                    item.Click += add_trabajoItemClick;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only during an explicit dispose, before the
            // base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
