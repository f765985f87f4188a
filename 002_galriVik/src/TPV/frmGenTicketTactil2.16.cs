/*
 * Event handlers for a touch ticket (customer delivery note) form. They move the focus through the
 * line grid, check and complete the customer's tax ID, pick the customer's delegation or work
 * (obra), and re-apply the customer's data and tariff to the ticket. The grid flow depends on call
 * order: Editor_KeyDown sets avance, editor_Leave acts only while avance is true and always clears
 * it, and fija_error carries an empty-article result back to KeyDown. Other handlers share form
 * fields: delega and obra use -1 for "none", dni_anterior holds the tax ID as it was on entering
 * the field, and tarifa_actual_cliente holds the last tariff applied.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TiendaComun;


using TiendaNegocioAlmacen;

using galriVik.Genericas;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using galriVik;

using Infragistics.Win.UltraWinEditors;
using BusinessObjects;
using System.Linq;
using TiendaNegocio;

namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : FormBase
    {
        // Cambios en el Editor

        private void Editor_Keyup(object sender, KeyEventArgs e)
        {
            // Only the search key (KeyData.tbusca) is handled, and it is marked handled whatever
            // column has focus, so it never reaches the grid's own key processing.
            if (e.KeyCode == KeyData.tbusca)
            {
                // Evento para buscar cuando estoy en el código de artículo
                if (gridView1.FocusedColumn == colAlbCliLineaCodArticulo)
                {
                    // The editor is closed before the selector opens so the value picked is
                    // written into the cell rather than into a pending edit.
                    gridView1.CloseEditor();
                    // An empty string from the selector means nothing was chosen; the cell is then
                    // left as it was.
                    string arti = Funciones_Estandar.Selecciona_Articulo("",TiendaNegocio.TarifasCN.ModoTarifa.COMBINADO,UsuarioData.Almacen, false, false);
                    if (arti != "")
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn, arti);
                        // Runs the grid's validation handler by hand, with arguments built from
                        // the active editor, so the chosen code is processed as if the user had
                        // typed it.
                        gridView1_ValidatingEditor(gridView1,new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(gridView1.ActiveEditor));
                    }
                    // Reopens the editor on the same cell whether or not a code was chosen.
                    gridView1.ShowEditor();
                }
                e.Handled = true;
            }
        }

        // Cambios en el Editor

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Return confirms the cell and moves to the next editable column, or starts a new line
            // when no editable column is left.
            if (e.KeyCode == Keys.Return)
            {
                // fija_error is cleared here and again at the end of the handler. The error shown
                // below therefore reflects only what is set between the two points, which
                // editor_Leave does when the article code is empty.
                fija_error = false;
                avance = true;
                gridView1.CloseEditor();
                gridView1.SetColumnError(gridView1.FocusedColumn, null);
                int pos = gridView1.FocusedColumn.VisibleIndex;
                int pos2 = pos + 1;
                int maxi = gridView1.VisibleColumns.Count - 1;

                // The focus moves on unless the focused cell is the article code and it is blank.
                // avance must also still be true after the editor closes; editor_Leave clears it.
                if ((gridView1.FocusedColumn != colAlbCliLineaCodArticulo || (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn) != null && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn).ToString().Trim()!="")) && avance)
                {
                    // In fast touch mode a valid article code finishes the line at once, with no
                    // stop at the quantity or other columns.
                    if (TpvData.VRapidaTactil && gridView1.FocusedColumn == colAlbCliLineaCodArticulo)
                    {
                        nueva_linea();
                    }
                    else
                    {
                        // With salta_cantidad set, Return on the quantity column ends the line
                        // instead of going on to the columns after it.
                        if (salta_cantidad && gridView1.FocusedColumn == colAlbCliLineaCantidad)
                        {
                            nueva_linea();
                        }
                        else
                        {
                            // num stays -1 when no editable visible column follows the current
                            // one.
                            int num = -1;
                            ErpAlbaranClienteLineas lin = (ErpAlbaranClienteLineas)bindingSourcelineas.Current;
                            bool varios = false;
                            // The description column is editable only for the generic "varios"
                            // article, so other articles skip it.
                            if (lin.AlbCliLineaCodArticulo == EmpresaData.CODIGOVARIOS) varios = true;
                            // Scans right from the focused column's visible index. For example,
                            // from index 2 with index 3 read-only and index 4 editable, num
                            // becomes 4.
                            for (int j = (pos + 1); j < gridView1.VisibleColumns.Count; j++)
                            {
                                if (gridView1.VisibleColumns[j].OptionsColumn.AllowEdit == true)
                                {
                                    if (!varios)
                                    {
                                        if (gridView1.VisibleColumns[j] != colAlbCliLineaProdDescripcion)
                                        {
                                            num = j;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        num = j;
                                        break;
                                    }
                                }
                            }
                            if (num != -1)
                            {                                
                                gridView1.FocusedColumn = gridView1.VisibleColumns[num];
                                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle;        
                                gridView1.ShowEditor();
                                gridView1.ShowEditor();
                            }
                            else
                            {
                                // The current column was the last editable one, so a new line is
                                // started.
                                nueva_linea();
                            }
                        }
                    }
                }
                else
                {
                    // Blank article code: the editor reopens on the same cell so the user can
                    // retype it, with a critical column error if fija_error was raised.
                    gridView1.ShowEditor();
                    if (fija_error)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn mcol = gridView1.FocusedColumn;
                        gridView1.SetColumnError(mcol, "Código de Artículo Introducido con Anterioridad No es Válido", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }
                }
                // Handled is set so the grid does not also process Return and move the focus a
                // second time.
                e.Handled = true;
                fija_error = false;
            }
        }
        // Cambios cuando cambia la posición del editor

        private void editor_Leave(object sender, EventArgs e)
        {
            // The handler does nothing unless Editor_KeyDown set avance, so losing focus by other
            // means does not move the cursor.
            if (avance)
            {
                ErpAlbaranClienteLineas albarancliValidarMercado = (ErpAlbaranClienteLineas)bindingSourcelineas.Current;

                // A blank article code only raises fija_error, which Editor_KeyDown turns into the
                // column error.
                if (albarancliValidarMercado.AlbCliLineaCodArticulo == null || albarancliValidarMercado.AlbCliLineaCodArticulo.Trim() == "")
                    fija_error = true;
                else
                {
                    activa_editor = true;

                    DevExpress.XtraGrid.GridControl te = gridView1.GridControl;
                    int pos = gridView1.FocusedColumn.VisibleIndex;
                    int num = -1;
                    // Unlike Editor_KeyDown, this scan does not skip the description column for
                    // non-"varios" articles.
                    for (int j = (pos + 1); j < gridView1.VisibleColumns.Count; j++)
                    {
                        if (gridView1.VisibleColumns[j].OptionsColumn.AllowEdit == true)
                        {
                            num = j;
                            break;
                        }
                    }
                    if (num != -1)
                    {

                        gridView1.FocusedColumn = gridView1.VisibleColumns[num];
                        gridView1.FocusedRowHandle = gridView1.FocusedRowHandle;
                        gridView1.ShowEditor();
                    }
                    else
                    {
                        nueva_linea();
                    }
                }
            }
            // avance is cleared on every path, so each Return allows at most one advance here.
            avance = false;
        }

        // Eventos Iniciales

        private void Cliente_identificacionFiscalTextBox_Validating(object sender, CancelEventArgs e)
        {
            
            // A blank tax ID is accepted without any check.
            if (Cliente_identificacionFiscalTextBox.Text.Trim() != "")
            {
                
                // ExisteNIF receives the current customer code too, and a result above zero means
                // another customer already has this tax ID.
                if (TiendaNegocio.ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text.Trim(),albaranCliente_CodClienteTextBox.Text) > 0)
                {
                    // Tecla is set before the message box opens. The flag is read outside these
                    // handlers.
                    Tecla = true;
                    if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. Si Continua con este  Nif se refrescaran los datos del cliente ¿Desea continuar con este NIF?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, false) == DialogResult.No)
                    {
                        // Refusing clears the field, cancels validation and keeps the focus here.
                        Cliente_identificacionFiscalTextBox.Text = "";
                        e.Cancel = true;
                        Cliente_identificacionFiscalTextBox.Focus();
                    }
                    else
                    {
                        // Accepting loads the first customer with this tax ID and switches the
                        // ticket to that customer through the customer code validation. The Cancel
                        // result of that call is not read.
                        ErpCliente buscar = new ErpCliente();
                        buscar.Query.es.Top = 1;
                        buscar.Query.Where(buscar.Query.ClienteIdentificacionFiscal == Cliente_identificacionFiscalTextBox.Text.Trim());
                        if (buscar.Query.Load())
                        {
                            albaranCliente_CodClienteTextBox.Text = buscar.ClienteCodigo;
                            albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
                        }     
                    }
                }
                else
                {
                    int valor;
                    string cif_dni = Cliente_identificacionFiscalTextBox.Text;
                    //DNI Revisamos si empieza por cifra                    
                    if (cif_dni.Length == 8)
                    {
                        // The check letter is appended only when the field was empty on entering
                        // (dni_anterior holds the text from the Enter event) and the text is
                        // exactly 8 characters that parse as an integer. For example, "12345678"
                        // becomes "12345678Z". Any exception from the letter lookup is swallowed,
                        // and the text is then kept unchanged.
                        if (dni_anterior == "")
                        {
                            bool bien = int.TryParse(cif_dni, out valor);
                            if (bien)
                            {
                                try
                                {
                                    Convert.ToInt32(cif_dni);
                                    cif_dni += Devuelve_Letra_Cif(cif_dni).ToString();

                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    // The text is written back whether or not a letter was added. Unlike the first
                    // branch, this text is not trimmed.
                    Cliente_identificacionFiscalTextBox.Text = cif_dni;
                    // The check is repeated because the completed ID, now with its letter, may
                    // belong to an existing customer.
                    if (TiendaNegocio.ClienteCN.ExisteNIF(Cliente_identificacionFiscalTextBox.Text, albaranCliente_CodClienteTextBox.Text) > 0)
                    {
                        Tecla = true;
                        if (mbox.msgbox("Ya existe un cliente con esa identificación fiscal. ¿Desea continuar con este CIF/NIF?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, false) == DialogResult.No)
                        {
                            Cliente_identificacionFiscalTextBox.Text = "";
                            e.Cancel = true;
                            Cliente_identificacionFiscalTextBox.Focus();

                        }
                        else
                        {
                            ErpCliente buscar = new ErpCliente();
                            buscar.Query.es.Top = 1;
                            buscar.Query.Where(buscar.Query.ClienteIdentificacionFiscal == Cliente_identificacionFiscalTextBox.Text.Trim());
                            if (buscar.Query.Load())
                            {
                                albaranCliente_CodClienteTextBox.Text = buscar.ClienteCodigo;
                                albaranCliente_CodClienteTextBox_Validating(sender, new CancelEventArgs());
                            }     
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 8-digit tax ID number modulo 23 gives an index from 0 to 22 into the 23-letter table.
        /// For 12345678 the remainder is 14, which selects 'Z'. The string must have at least 8
        /// characters, or Substring throws.
        /// </summary>
        private char Devuelve_Letra_Cif(string dni)
        {
            decimal valor;
            valor = decimal.Parse(dni.Substring(0, 8)) % 23;

            string letras = "TRWAGMYFPDXBNJZSQVHLCKE";
            return Convert.ToChar(letras.Substring((int)valor, 1));

        }

        /// <summary>
        /// Checks the control character of a 9-character company tax code. Characters 1 to 7 must
        /// be digits and character 8 is the control. A short string or a non-digit throws, and the
        /// catch returns false.
        /// </summary>
        private bool ValidaCIF(string F)
        {
            try
            {
                // P[d] is the digit sum of 2*d; for example P[7] = 1 + 4 = 5.
                int[] P = { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int S = 0;
                // i takes the values 2, 4 and 6. Positions 1, 3 and 5 go through P, and positions
                // 2, 4 and 6 are added as they are.
                for (int i = 2; i <= 6; i = i + 2)
                {
                    S += P[int.Parse(F.Substring(i - 1, 1))];
                    S += int.Parse(F.Substring(i, 1));
                }
                S += P[int.Parse(F.Substring(7, 1))];
                // For digits 1234567: 2+2+6+4+1+6+5 = 26, and 10 - 26 % 10 = 4, so the control
                // must be "4".
                S = 10 - S % 10;
                // A result of 10 accepts the control "J" or "0". Any other result needs the
                // control digit itself, and a letter there makes int.Parse throw, which returns
                // false.
                if (S == 10)
                {
                    if (F.Substring(8, 1) != "J" & F.Substring(8, 1) != "0")
                        return false;
                }
                else
                {
                    if (!(int.Parse(F.Substring(8, 1)) == S))
                        return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// The value saved here is what the Validating handler uses to decide whether to append a
        /// check letter.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_Enter(object sender, EventArgs e)
        {
            dni_anterior = Cliente_identificacionFiscalTextBox.Text.Trim();
        }


        /// <summary>
        /// Return or Down passes 1 to mcontrol and Up passes -1. The other field KeyUp handlers
        /// below use the same mapping.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        /// <summary>
        /// Once left, the tax ID box is skipped by Tab until the company name box is clicked while
        /// enabled, which sets TabStop back to true.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_Leave(object sender, EventArgs e)
        {
            Cliente_identificacionFiscalTextBox.TabStop = false;
        }


        private void albaranCliente_clirazonSocialTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        private void albaranCliente_clirazonSocialTextBox_Click(object sender, EventArgs e)
        {
            if (albaranCliente_clirazonSocialTextBox.Enabled)
            {
                albaranCliente_clirazonSocialTextBox.SelectAll();
                Cliente_identificacionFiscalTextBox.TabStop = true;
            }
        }

        /// <summary>
        /// Index 0 is delegation mode, where any work is reset to none. Any other index is work
        /// mode, where any delegation is reset to none.
        /// </summary>
        private void comboBoxModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxModo.SelectedIndex == 0)
            {
                pdelega.Visible = true;
                pobra.Visible = false;
                edtnumobra.Text = "0";
                tDescObra.Text = "Sin Obra";
                obra = -1;
            }
            else
            {
                // If a delegation had been applied, the customer's own data is loaded into the
                // ticket again to undo it.
                if (delega != -1)
                {
                    ClienteCN.InsertarDatosClienteAlbaran(Ticket_actual.AlbaranClienteCodCliente, Ticket_actual);
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }
                delega = -1;
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegación";
                pdelega.Visible = false;
                pobra.Visible = true;
            }
        }

        /// <summary>
        /// Validates the delegation number against the ticket's customer. On failure delega becomes
        /// -1, the fields show "0" and "Sin Delegación", and validation is cancelled. A blank value
        /// or "0" resets the fields without cancelling.
        /// </summary>
        private void coddelega_Validating(object sender, CancelEventArgs e)
        {
            if (coddelega.Text.Trim() != "" && coddelega.Text.Trim() != "0" && albaranCliente_CodClienteTextBox.Text.Trim() != "")
            {
                ErpDelegacionesCollection buscar = new ErpDelegacionesCollection();
                ErpCliente busclt = new ErpCliente();
                busclt.Query.Where(busclt.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
                // Loads the customer by code. ClienteId.Value below needs this load to have found
                // a row.
                busclt.Query.Load();

                int vuelta;

                // A non-numeric code is rejected here, before any delegation query runs.
                try
                {
                    vuelta = int.Parse(coddelega.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    delega = -1;
                    coddelega.Focus();
                    return;
                }

                // A delegation matches only when both its customer key and its number match, so a
                // number that belongs to another customer is rejected.
                buscar.Query.Where(buscar.Query.ClienteFk == busclt.ClienteId.Value & buscar.Query.Delegacion == vuelta);
                if (buscar.Query.Load())
                {
                    nomdelega.Text = buscar[0].Nombre;
                    coddelega.Text = buscar[0].Delegacion.ToString();
                    // delega holds the delegation's record id, not the number typed in the box.
                    delega = buscar[0].Id.GetValueOrDefault();
                    e.Cancel = false;
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    delega = -1;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;

                }
            }
            else
            {
                delega = -1;
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// A delegation that loads by delega has its data written into the ticket. If it does not
        /// load (for example with -1), the customer's own data is written instead. The form then
        /// rebinds and starts a new line.
        /// </summary>
        private void coddelega_Validated(object sender, EventArgs e)
        {
            ErpDelegaciones ddelg = new ErpDelegaciones();
            if (ddelg.LoadByPrimaryKey(delega))
            {
                ClienteCN.InsertarDatosClienteAlbaranDelga(ddelg.Id.GetValueOrDefault(), Ticket_actual);
            }
            else
            {
                ClienteCN.InsertarDatosClienteAlbaran(Ticket_actual.AlbaranClienteCodCliente, Ticket_actual);
            }
            eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
            nueva_linea();
        }

        private void coddelega_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            // The search key opens a delegation selector for the customer.
            // ClienteCN.devuelve_id_cliente returns -1 when the code matches no customer, and then
            // nothing happens.
            if (e.KeyCode == KeyData.tbusca)
            {
                int idcliete = ClienteCN.devuelve_id_cliente(albaranCliente_CodClienteTextBox.Text);
                if (idcliete != -1)
                {
                    // The selector returns the delegation id as a string, or "" when cancelled.
                    // Its code and name are then filled by reference.
                    string nuevacont = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Delegaciones, idcliete.ToString(), false, false, false);
                    if (nuevacont != "")
                    {
                        string cod = "";
                        string nom = "";
                        TiendaNegocio.Delegaciones.Devuelve_info_delegacion(int.Parse(nuevacont), ref cod, ref nom);
                        // This only sets the fields; the delegation's data reaches the ticket when
                        // coddelega_Validated runs.
                        delega = int.Parse(nuevacont);
                        coddelega.Text = cod;
                        nomdelega.Text = nom;
                    }
                }
            }
        }

        /// <summary>
        /// Works are looked up by customer code plus work number, taking the first match. A blank
        /// value or "0" means no work, and obra becomes -1.
        /// </summary>
        private void edtnumobra_Validating(object sender, CancelEventArgs e)
        {
            if (edtnumobra.Text.Trim() != "" && edtnumobra.Text.Trim() != "0")
            {
                ErpObras obra_actual = new ErpObras();
                obra_actual.Query.es.Top = 1;
                obra_actual.Query.Where(obra_actual.Query.ObraCodCliente == albaranCliente_CodClienteTextBox.Text.Trim() & obra_actual.Query.ObraNumero == int.Parse(edtnumobra.Text.Trim()));
                // An unknown work number resets the fields, shows a message, cancels validation
                // and returns focus to the box.
                if (!obra_actual.Query.Load())
                {
                    edtnumobra.Text = "0";
                    tDescObra.Text = "Sin Obra";
                    obra = -1;
                    MessageBox.Show("Obra no Existente");
                    e.Cancel = true;
                    edtnumobra.Focus();
                }
                else
                {
                    // obra holds the work's record id, while the box shows the work number.
                    obra = obra_actual.ObraId.GetValueOrDefault();
                    tDescObra.Text = obra_actual.ObraNombre;
                }
            }
            else
            {
                edtnumobra.Text = "0";
                tDescObra.Text = "Sin Obra";
                obra = -1;
            }
        }

        private void edtnumobra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            // The search key opens the work selector filtered by the customer code. seleccionado
            // stays -1 when nothing was picked, and it is read after the dialog has been disposed.
            if (e.KeyCode == KeyData.tbusca)
            {
                galriVik.FacturasProv.frmSeleccionaObra fofo = new galriVik.FacturasProv.frmSeleccionaObra();

                fofo.clt = albaranCliente_CodClienteTextBox.Text.Trim();
                fofo.ShowDialog();
                fofo.Dispose();
                if (fofo.seleccionado != -1)
                {
                    obra = fofo.seleccionado;
                    ErpObras obrasel = new ErpObras();
                    // The picked id is loaded by primary key to display its number and name.
                    // ObraNumero.Value requires the load to have found the work.
                    obrasel.LoadByPrimaryKey(obra);
                    edtnumobra.Text = obrasel.ObraNumero.Value.ToString();
                    tDescObra.Text = obrasel.ObraNombre;
                }
            }
        }

        private void albaranCliente_CodClienteTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same navigation keys as the other fields. The search key opens the customer lookup
        /// through bCliente_Click.
        /// </summary>
        private void albaranCliente_CodClienteTextBox_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bCliente_Click(sender, new EventArgs());
            }
        }

        private void edtobserva_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

        }

        /// <summary>
        /// Leaving the work or observations field after a successful validation starts a new ticket
        /// line.
        /// </summary>
        private void edtnumobra_Validated(object sender, EventArgs e)
        {
            nueva_linea();
        }

        private void edtobserva_Validated(object sender, EventArgs e)
        {
            nueva_linea();
        }


        /// <summary>
        /// Opens the customer edit form for the customer code in the box, then re-applies that
        /// customer's data, series, tax ID mode, delegation and tariff to the ticket. Nothing
        /// happens if the code matches no customer, and focus returns to the code box in every
        /// case.
        /// </summary>
        private void btnvercliente_Click(object sender, EventArgs e)
        {
            ErpCliente clt_actual = new ErpCliente();
            clt_actual.Query.Where(clt_actual.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
            if (clt_actual.Query.Load())
            {
                FrmCreaClienteTactil nc = new FrmCreaClienteTactil(clt_actual.ClienteId.GetValueOrDefault());
                posicionForm(nc);
                nc.ShowDialog();
                nc.Dispose();
                // Re-applying is skipped when the code box is blank or the ticket's current
                // customer is a cash ("contado") customer.
                if (albaranCliente_CodClienteTextBox.Text.Trim() != "" && !ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                {
                    Ticket_actual.AlbaranClienteCodCliente = albaranCliente_CodClienteTextBox.Text;
                    ClienteCN.InsertarDatosClienteAlbaran(Ticket_actual.AlbaranClienteCodCliente, Ticket_actual);
                    recarga_serie_cliente();
                    // The tax ID fields are enabled only for cash customers.
                    if (ClienteCN.Es_Contado(Ticket_actual.AlbaranClienteCodCliente))
                    {
                        habilita_cif_contado(true);
                    }
                    else
                    {
                        habilita_cif_contado(false);
                    }
                    // The customer data written just above would overwrite the delegation's data,
                    // so the delegation data is written again.
                    if (delega != -1) ClienteCN.InsertarDatosClienteAlbaranDelga(delega, Ticket_actual);
                    // The old tariff is kept to detect whether the edit changed it.
                    string tsaved = tarifa_actual_cliente;
                    tarifa_actual_cliente = obtiene_tarifa_actual(Ticket_actual.AlbaranClienteCodCliente);
                    elimina_blanco();
                    // Existing lines are offered a reprice only when the tariff changed and the
                    // ticket has lines. With no lines, only the product buttons are redrawn.
                    if (tsaved != tarifa_actual_cliente && Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.Count > 0)
                    {
                        if (mbox.msgbox("La Tarifa del Cliente Cambió. ¿Deseas Aplicar La Tarifa del Cliente a las Lineas Registradas?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, true) == DialogResult.Yes)
                        {
                            foreach (ErpAlbaranClienteLineas linea in Ticket_actual.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
                            {
                                // que_tarifa is called again for every line.
                                string tip_act_rec = que_tarifa();
                                // The line's description is saved before repricing and written
                                // back after it, so any description on the line survives the call.
                                string desc = linea.AlbCliLineaProdDescripcion;
                               
                                ProductoCN.InsertaDatosEnAlbaranClienteTPV(linea.AlbCliLineaCodArticulo, linea, albaranCliente_CodClienteTextBox.Text, tip_act_rec, TarifasCN.ModoTarifa.ARTICULO, true);

                                linea.AlbCliLineaProdDescripcion = desc;
                            }
                            bindingSourcelineas.ResetBindings(false);
                        }
                        // With pinta_tarifa set, the last family panel is redrawn so the buttons
                        // show prices for the new tariff. A Tag of "-1" marks the favourites
                        // panel.
                        if (pinta_tarifa)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else
                                    PulsaFavoritos(last_familia, new EventArgs());
                            }
                        }
                    }
                    else
                    {
                        if (tsaved != tarifa_actual_cliente && pinta_tarifa)
                        {
                            if (last_familia != null)
                            {
                                if (last_familia.Tag != "-1")
                                    PulsaFamilia(last_familia, new EventArgs());
                                else
                                    PulsaFavoritos(last_familia, new EventArgs());
                            }
                        }
                    }
                    // Recalculates the ticket's prices and rebinds the header after any repricing.
                    EstablecePrecios(Ticket_actual);
                    eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                }
            }
            albaranCliente_CodClienteTextBox.Focus();
        }

        /// <summary>
        /// The centrado parameter is not read, so every form passed is centred on screen.
        /// </summary>
        private void posicionForm(object formu, bool centrado = true)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }
        private void btnfirma_Click(object sender, EventArgs e)
        {
            // A ticket without an id cannot have a signature, so the handler returns at once.
            if (Ticket_actual.AlbaranClienteId == null) return;
            if (Tiene_firma_asignada(Ticket_actual.AlbaranClienteId.GetValueOrDefault()))
            {
                if (MessageBox.Show("El albarán ya tiene asignada una firma, ¿Desea cambiarla?", "Firma", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Shared by several radio buttons, so sender identifies the one that changed. The event
        /// fires for the button being unchecked as well, and only the one being checked redraws.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rd = (RadioButton)sender;
            // In barcode mode the family panel is not redrawn.
            if (rd.Checked && !radioButtonbarras.Checked)
            {
                if (last_familia != null)
                {
                    if (last_familia.Tag != "-1")
                        PulsaFamilia(last_familia, new EventArgs());
                    else
                        PulsaFavoritos(last_familia, new EventArgs());
                }
            }
            // The label shows a tariff name only while radioButton7 is checked and its Tag matches
            // a tariff code. Otherwise the label is cleared.
            if(radioButton7.Checked)
            {
                ErpTarifas tar = new ErpTarifas();
                tar.Query.Where(tar.Query.TarifaCodigo.Equal(radioButton7.Tag));
                if (tar.Query.Load())
                {
                    labelTarifa.Text = "Tarifa Aplicada: " + tar.TarifaNombre.ToString();

                }
                else  labelTarifa.Text = "";
            }else   labelTarifa.Text = "";
        }

        /// <summary>
        /// The checkbox background shows its state: tomato when checked, gainsboro when not.
        /// </summary>
        private void chkunidadescaja_CheckedChanged(object sender, EventArgs e)
        {
            if (chkunidadescaja.Checked)
            {
                chkunidadescaja.BackColor = Color.Tomato;
            }
            else
            {
                chkunidadescaja.BackColor = Color.Gainsboro;
            }
        }
    }
}
