using System;
using KeyData = TiendaComun.KeyData;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C1.Win.C1FlexGrid;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using BusinessObjects;
using System.Xml.Linq;

using galriVik.Genericas;
using galriVik.Productos;
using galriVik.AlbaranProveedor;
using galriVik.Informes;

using System.Collections.Generic;
	
namespace galriVik.TPV
{
	public partial class frmGenTicket2 : ControlFormulario.FormBase
	{
		/// <summary>
		/// When the shipping province changes, reloads the shipping localities for the selected
		/// province code; a null selection skips the reload and leaves the previous localities in
		/// the list.
		/// </summary>
		private void albaranCliente_cliprovEnvioComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (albaranCliente_cliprovEnvioComboBox.SelectedValue != null)
			{
				TiendaComun.CMBHelper.CargarLocalidades(albaranCliente_cliprovEnvioComboBox.SelectedValue.ToString(),albaranCliente_clilocalidadEnvComboBox);
			}
		}

		/// <summary>
		/// When the billing country changes, reloads the billing provinces for it; the selected
		/// value must convert to an int, and any exception from the conversion or the load is
		/// swallowed, so the province list keeps its previous contents.
		/// </summary>
		private void albaranCliente_clipaisFactComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (albaranCliente_clipaisFactComboBox.SelectedValue != null)
			{
				try
				{
					TiendaComun.CMBHelper.CargarProvincias(Convert.ToInt32(albaranCliente_clipaisFactComboBox.SelectedValue),albaranCliente_cliprovinciaFactComboBox);
				}
				catch { }
			}
		}
		
		/// <summary>
		/// When the billing province changes, reloads the billing localities for it; a null
		/// selection skips the reload.
		/// </summary>
		private void albaranCliente_cliprovinciaFactComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (albaranCliente_cliprovinciaFactComboBox.SelectedValue != null)
			{
				TiendaComun.CMBHelper.CargarLocalidades(albaranCliente_cliprovinciaFactComboBox.SelectedValue.ToString(),albaranCliente_clilocalidadFactComboBox);
			}
		}

        /// <summary>
        /// Attaches serial number numero to the line only if that exact string is not already on
        /// the same line; the same number on a different line does not count as a duplicate. The
        /// scan runs over the whole serial table and compares strings exactly, so "a1" and "A1" are
        /// distinct.
        /// </summary>
        void estaNumSer(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea, string numero)
        {
            bool existe = false;

            foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow row in albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES)
            {
                if (row.lineaSerie_linea_fk == linea.AlbCliLinea_Id)
                {
                    if (row.lineaSerie_numSerie == numero)
                        existe = true;
                }
            }

            if (!existe)
            {
                AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow row = albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.NewERP_ALB_CLI_LINEA_SERIESRow();
                row.lineaSerie_linea_fk = linea.AlbCliLinea_Id;
                row.lineaSerie_numSerie = numero;
                albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.AddERP_ALB_CLI_LINEA_SERIESRow(row);
            }
        }

        /// <summary>
        /// Deletes the serial rows for numbers present in antes but absent from ahora, e.g. antes
        /// {A,B,C} and ahora {A,C} deletes B. A null antes does nothing, but ahora must be non-null
        /// whenever antes has entries.
        /// </summary>
        void eliminarNumerosQuitados(string[] antes, string[] ahora)
        {
            if (antes != null)
            {
                foreach (string n_antes in antes)
                {
                    bool existe = false;

                    for (int i = 0; i < ahora.Length; i++)
                    {

                        if (n_antes == ahora[i])
                        {
                            existe = true;
                            break;
                        }

                    }

                    if (!existe)
                    {
                        int id = -1;

                        // The lookup matches on the number alone, not on the line key, and takes
                        // the first row in the table that carries it.
                        foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow row in albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES)
                        {
                            if (row.lineaSerie_numSerie == n_antes)
                            {
                                id = row.lineaSerie_id;
                                break;
                            }

                        }

                        if (id != -1)
                        {
                            // Delete marks the row for removal, so a row that already exists in
                            // the database is sent as a delete on the next update, while a row
                            // added since the last accept is dropped at once.
                            albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES.FindBylineaSerie_id(id).Delete();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the customer whose code is in albaranCliente_CodClienteTextBox and shows its
        /// pending balance and that balance as a percentage of its credit limit. For example, a
        /// balance of 1500 against a credit of 3000 shows 50.00% in green, and 3000 against 3000
        /// shows 100.00% in red. A missing credit counts as 0, which gives 100%. If no balance
        /// record loads, both fields are cleared.
        /// </summary>
        void reinicia_datos_riesgo()
        {
            ErpCliente cliente = new ErpCliente();
            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(this.albaranCliente_CodClienteTextBox.Text));
            cliente.Query.Load();

            string credito = "0";

            if (cliente.ClienteCredito.HasValue)
                credito = cliente.ClienteCredito.Value.ToString();
            else
                credito = "0";

            BusinessObjects.ErpVistaSaldoclientes saldo = new ErpVistaSaldoclientes();

            if (saldo.CustomCargarSaldoCliente(cliente.ClienteCodigo))
            {
                edtsaldoriesgo.Text = saldo.SaldoPendiente.Value.ToString("c2");

                decimal num_por;

                num_por = 0;

                decimal cred;

                // The credit is turned into a string and parsed back with the Currency style, so
                // the ToString and the Parse both depend on the current culture.
                cred = decimal.Parse(credito, System.Globalization.NumberStyles.Currency);

                if (cred != 0)
                    num_por = decimal.Parse(edtsaldoriesgo.Text, System.Globalization.NumberStyles.Currency) * 100 / cred;
                else
                    num_por = 100;
                
                edtprocenriesgo.Text = num_por.ToString("n2") + "%";

                if (num_por >= 100)
                    edtprocenriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                else
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;

                // A zero or negative balance overrides the percentage: both fields turn green and
                // the percentage text is forced to "0,00%", with a comma as the separator in every
                // culture.
                if (saldo.SaldoPendiente.Value <= 0)
                {
                    edtsaldoriesgo.Appearance.ForeColor = Color.Green;
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;
                    edtprocenriesgo.Text = "0,00%";
                }
                else
                    edtsaldoriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;

            }
            else
            {
                edtsaldoriesgo.Text = "";
                edtprocenriesgo.Text = "";
                edtprocenriesgo.Appearance.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Fills lblNumSerie with the current line's serial numbers, each followed by a space, and
        /// shows linkLabel1 when the article has a breakdown or the line uses lots. When no grid
        /// row is selected (Row is -1), nothing is reset.
        /// </summary>
        void MuestraNumSerie()
        {

            if (dgLineas.Row != -1)
            {
                try
                {

                    lblNumSerie.Text = "";
                    linkLabel1.Visible = false;

                    //Linea de albaran 
                    if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null && dgLineas[dgLineas.Row, 0].ToString() != "")
                    {
                        AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current).Row;

                        foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow dr in albaranClienteDS.ERP_ALB_CLI_LINEA_SERIES)
                        {
                            if (dr.lineaSerie_linea_fk == linea.AlbCliLinea_Id)
                            {
                                lblNumSerie.Text += dr.lineaSerie_numSerie + " ";
                            }
                        }

                        if (ProductoCN.Articulo_Desglose(linea.AlbCliLinea_CodArticulo))
                        {
                            linkLabel1.Text = "Ver Desglose de Componetes";
                            linkLabel1.Visible = true;
                        }

                       // The lot check runs after the breakdown check, so when both apply, the lot
                       // text is the one that remains on the link.
                       if (!linea.IsAlbCliLinea_ProdloteNull() && linea.AlbCliLinea_Prodlote)
                        {
                            linkLabel1.Text = "Ver Lotes Asignados   ";
                            linkLabel1.Visible = true;
                        }
                        
                    }
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Checks whether a line's serials are complete. It returns false when the line needs
        /// serials and they are not marked as entered, or when they are marked as entered but the
        /// number of serial rows differs from the absolute quantity. For example, a quantity of -3
        /// needs exactly 3 rows. On a count mismatch it also clears NumSerieInsertados, so
        /// numerosDeSerie will open the serial dialog again. A null or false serial flag always
        /// passes.
        /// </summary>
        public bool numeroDeSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas)
        {
            bool aceptado = true;

            if (!lineas.IsAlbCliLinea_prodNumSerieNull())
            {
                if (lineas.AlbCliLinea_prodNumSerie == true && lineas.NumSerieInsertados == false)
                {
                    aceptado = false;
                }
                else
                {
                    if (lineas.AlbCliLinea_prodNumSerie == true && lineas.NumSerieInsertados == true)
                    {
                        if (lineas.AlbCliLinea_Cantidad > 0)
                        {
                            if ((decimal)lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != lineas.AlbCliLinea_Cantidad)
                            {
                                aceptado = false;
                                lineas.NumSerieInsertados = false;
                            }
                        }
                        else
                        {
                            if ((decimal)lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != (-1 * lineas.AlbCliLinea_Cantidad))
                            {
                                aceptado = false;
                                lineas.NumSerieInsertados = false;
                            }
                        }
                    }
                }
            }
            return aceptado;
        }

        /// <summary>
        /// If the current line has an entry in medidas_ and its quantity no longer matches the
        /// quantity saved in cantidad_medidas, it restores the saved quantity, recalculates the
        /// line, calls medidas(linea) and returns true. For example, saved 2.5 and typed 3 puts 2.5
        /// back. In every other case it returns false. It expects cantidad_medidas to hold each id
        /// found in medidas_.
        /// </summary>
        public bool comprueba_retales()
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row;

                if (medidas_.ContainsKey(linea.AlbCliLinea_Id))
                {
                    if (linea.AlbCliLinea_Cantidad != cantidad_medidas[linea.AlbCliLinea_Id])
                    {
                        linea.AlbCliLinea_Cantidad = cantidad_medidas[linea.AlbCliLinea_Id];
                        linea.RecalculaLinea(0, false, 0);
                        medidas(linea);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs once for each line. The first time a line is current, it opens FrmRegistraPiezas
        /// with a new sub-order (quantity 1, measure 0, type 1, doc type 1), an empty consumption
        /// collection and an empty regularisation list that the form can fill. The line is
        /// registered in sub_ordenes, suborden_consumo and lista_regularizacion whether the dialog
        /// returns OK or is cancelled, so the dialog does not come back for that line. After a
        /// cancel, the default sub-order is what gets stored.
        /// </summary>
        public bool comprueba_Piezas()
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row;

                if (!sub_ordenes.ContainsKey(lineas))
                {
                    ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
                    suborden.Cantidad = 1;
                    suborden.Medida = 0;
                    suborden.Tipo = 1;
                    suborden.TipoDoc = 1;

                    ErpConsumoSubOrdenCollection consumo = new ErpConsumoSubOrdenCollection();

                    Orden.FrmRegistraPiezas form = new Orden.FrmRegistraPiezas(lineas, suborden, consumo);
                    List<BusinessObjects.ErpPiezasRegularizacion> reg = new List<ErpPiezasRegularizacion>();

                    form.regularizaciones = reg;

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        suborden = form.suborden;
                        // Only an OK replaces the sub-order and consumption with the form's
                        // versions and recalculates the line.
                        consumo = form.consumo;
                        
                        lineas.RecalculaLinea(0, false, 0);
                    }

                    form.Dispose();

                    sub_ordenes.Add(lineas, suborden);
                    // suborden_consumo is keyed by the sub-order object itself, so the consumption
                    // is found again through the entry stored in sub_ordenes.
                    suborden_consumo.Add(suborden, consumo);
                    lista_regularizacion.Add(lineas, reg);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false when there is no current line, when an entered serial set no longer
        /// matches the quantity, or when the lot dialog is cancelled. Lines that use lots always
        /// return from the lot stage, so only lines whose lot flag is null or false reach the
        /// breakdown stage. Cancelling the serial dialog does not make this return false; it
        /// carries on to the later stages.
        /// </summary>
        public bool numerosDeSerie()
        {
            if (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current != null)
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow lineas = (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow)((DataRowView)(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Current)).Row;

                if (!lineas.IsAlbCliLinea_prodNumSerieNull())
                {
                    // The serial dialog opens only for lines that need serials and are not yet
                    // marked as entered.
                    if (lineas.AlbCliLinea_prodNumSerie == true && lineas.NumSerieInsertados == false)
                    {

                        frmEspecSerie frm = new frmEspecSerie(albaranClienteDS, lineas.AlbCliLinea_Id);

                        AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow[] filas = lineas.GetERP_ALB_CLI_LINEA_SERIESRows();

                        // Pre-fills the dialog: it reuses the map saved for this line in
                        // Linea_series if there is one, and otherwise builds one from the existing
                        // serial rows. Each number is flagged false when the quantity is positive
                        // and true otherwise.
                        if (filas.Length != 0)
                        {
                            if (Linea_series.Count > 0 && Linea_series.ContainsKey(lineas.AlbCliLinea_Id) && Linea_series[lineas.AlbCliLinea_Id].Count > 0)
                            {
                                frm.Id_Series = Linea_series[lineas.AlbCliLinea_Id];
                            }
                            else
                            {
                                if (lineas.AlbCliLinea_Cantidad > 0)
                                {
                                    for (int i = 0; i < filas.Length; i++)
                                    {
                                        frm.Id_Series.Add(filas[i].lineaSerie_numSerie, false);
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < filas.Length; i++)
                                    {
                                        frm.Id_Series.Add(filas[i].lineaSerie_numSerie, true);
                                    }
                                }
                            }
                        }

                        // OK marks the serials as entered, stores the dialog's map for this line
                        // id (replacing any earlier one) and refreshes the label.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            lineas.NumSerieInsertados = true;

                            if (Linea_series.ContainsKey(lineas.AlbCliLinea_Id))
                            {
                                Linea_series[lineas.AlbCliLinea_Id] = frm.Id_Series;

                            }
                            else
                                Linea_series.Add(lineas.AlbCliLinea_Id, frm.Id_Series);

                            MuestraNumSerie();
                        }
                        else
                        {
                            // On cancel, the flag is cleared only if the row count differs from
                            // the absolute quantity, so a set that was already complete stays
                            // accepted.
                            if ((decimal)lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != Math.Abs(lineas.AlbCliLinea_Cantidad))
                            {
                                lineas.NumSerieInsertados = false;
                            }
                        }

                        frm.Dispose();
                    }
                    else
                    {
                        // Re-checks a set already marked as entered. For example, if the quantity
                        // changes from 2 to 3 while 2 rows remain, the flag is cleared and false
                        // is returned so the next pass prompts again.
                        if (lineas.NumSerieInsertados == true)
                        {
                            if (lineas.AlbCliLinea_Cantidad > 0)
                            {
                                if ((decimal)lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != lineas.AlbCliLinea_Cantidad)
                                {
                                    lineas.NumSerieInsertados = false;
                                    return false;
                                }
                            }
                            else
                            {
                                if ((decimal)lineas.GetERP_ALB_CLI_LINEA_SERIESRows().Length != (-1 * lineas.AlbCliLinea_Cantidad))
                                {
                                    lineas.NumSerieInsertados = false;
                                    return false;
                                }
                            }
                        }
                    }

                }

                if (!lineas.IsAlbCliLinea_ProdloteNull())
                {
                    if (lineas.AlbCliLinea_Prodlote)
                    {
                        List<Lotes> lt = new List<Lotes>();
                        // The temporary lot key joins hour, minute, second and millisecond without
                        // padding, e.g. 9:05:07.042 gives "TMP95742". It is used only if the line
                        // has no lot key yet.
                        string id_temporal = "TMP" + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();

                        if (!lineas.IsAlbCliLinea_LoteProductoNull() && lineas.AlbCliLinea_LoteProducto.Trim() != "")
                        {
                            id_temporal = lineas.AlbCliLinea_LoteProducto;
                            lt = Lotes.Rellena_Datos_Temporales(id_temporal, Todos_los_lotes);

                            // When autolote.cfg exists and the lots total differs from the
                            // quantity, every entry under this key is dropped and the lots are
                            // reassigned by expiry date. The loop runs backwards so that RemoveAt
                            // does not skip entries.
                            if (KeyData.Existe_cfg("autolote.cfg"))
                            {
                                decimal tot = Lotes.Cantidad_Lotes(lt);

                                if (tot != lineas.AlbCliLinea_Cantidad)
                                {
                                    if (Todos_los_lotes.Count > 0)
                                    {
                                        for (int i = Todos_los_lotes.Count - 1; i >= 0; i--)
                                        {
                                            Lotes l = Todos_los_lotes[i];

                                            if (l.id_temporal == id_temporal)
                                            {
                                                Todos_los_lotes.RemoveAt(i);
                                            }
                                        }
                                    }

                                    lt = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(lineas.AlbCliLinea_CodArticulo, lineas.AlbCliLinea_CodAlmacen, lineas.AlbCliLinea_Cantidad);

                                    for (int i = 0; i < lt.Count; i++)
                                    {
                                        Lotes l = lt[i];

                                        // Copies are added to the shared list, tagged with this
                                        // line's key, rather than the objects returned by the
                                        // assignment.
                                        Todos_los_lotes.Add(new Lotes() { N_Lote = l.N_Lote, Cantidad = l.Cantidad, F_Caducidad = l.F_Caducidad, id_temporal = id_temporal,ubica=l.ubica, cajas = l.cajas,id_entrada = l.id_entrada  });
                                    }

                                }

                            }

                            // If muestra is false and the lots add up to the quantity, the line is
                            // accepted without a dialog; muestra set elsewhere in the class forces
                            // the dialog.
                            if (muestra == false)
                            {
                                decimal can = 0;

                                foreach (Lotes l in lt)
                                {
                                    can = can + l.Cantidad;
                                }

                                if (lineas.AlbCliLinea_Cantidad == can)
                                {
                                    return true;
                                }
                            }

                        }
                        else
                        {

                            // With no key yet, the key is written to the line only when
                            // autolote.cfg allows automatic assignment. Without that file, lt
                            // stays empty and the dialog starts blank.
                            if (KeyData.Existe_cfg("autolote.cfg"))
                            {
                                lineas.AlbCliLinea_LoteProducto = id_temporal;
                                lt = Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(lineas.AlbCliLinea_CodArticulo, lineas.AlbCliLinea_CodAlmacen, lineas.AlbCliLinea_Cantidad);

                                for (int i = 0; i < lt.Count; i++)
                                {
                                    Lotes l = lt[i];

                                    Todos_los_lotes.Add(new Lotes() { N_Lote = l.N_Lote, Cantidad = l.Cantidad, F_Caducidad = l.F_Caducidad, id_temporal = id_temporal, ubica = l.ubica, cajas = l.cajas, id_entrada = l.id_entrada });
                                }

                                if (muestra == false)
                                {
                                    decimal can = 0;

                                    foreach (Lotes l in lt)
                                    {
                                        can = can + l.Cantidad;
                                    }

                                    if (lineas.AlbCliLinea_Cantidad == can)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }

                        // frmAdmLotes works on the lt list with the line's quantity, article and
                        // warehouse; its DialogResult is still readable after Dispose.
                        frmAdmLotes frm = new frmAdmLotes(lt, lineas.AlbCliLinea_Cantidad, lineas.AlbCliLinea_CodArticulo, lineas.AlbCliLinea_CodAlmacen);
                        frm.ShowDialog();
                        frm.Dispose();

                        // OK stores the key on the line and replaces all shared entries under that
                        // key with copies of the dialog's list. It then clears muestra.
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            lineas.AlbCliLinea_LoteProducto = id_temporal;

                            if (Todos_los_lotes.Count > 0)
                            {
                                for (int i = Todos_los_lotes.Count - 1; i >= 0; i--)
                                {
                                    Lotes l = Todos_los_lotes[i];

                                    if (l.id_temporal == id_temporal)
                                    {
                                        Todos_los_lotes.RemoveAt(i);
                                    }
                                }
                            }

                            for (int i = 0; i < lt.Count; i++)
                            {
                                Lotes l = lt[i];

                                Todos_los_lotes.Add(new Lotes() { N_Lote = l.N_Lote, Cantidad = l.Cantidad, F_Caducidad = l.F_Caducidad, id_temporal = id_temporal, ubica = l.ubica, cajas = l.cajas, id_entrada = l.id_entrada });
                            }

                            muestra = false;

                            return true;
                        }
                        else
                        {
                            decimal can = 0;

                            foreach (Lotes l in lt)
                            {
                                can = can + l.Cantidad;
                            }

                            // Cancel discards the shared entries and clears the line's lot key
                            // only if the list total differs from the quantity; a complete
                            // assignment is kept.
                            if (Todos_los_lotes.Count > 0 && can != lineas.AlbCliLinea_Cantidad)
                            {
                                for (int i = Todos_los_lotes.Count - 1; i >= 0; i--)
                                {
                                    Lotes l = Todos_los_lotes[i];

                                    if (l.id_temporal == id_temporal)
                                    {
                                        Todos_los_lotes.RemoveAt(i);
                                    }
                                }

                                lineas.AlbCliLinea_LoteProducto = "";
                            }

                            muestra = false;

                            return false;
                        }
                    }
                }

                // Breakdown stage for articles that ProductoCN.Articulo_Desglose accepts. It makes
                // sure desglose has a collection for the line, then gathers earlier selections to
                // pass to the dialog.
                if (ProductoCN.Articulo_Desglose(lineas.AlbCliLinea_CodArticulo))
                {

                    if (!desglose.ContainsKey(lineas.AlbCliLinea_Id))
                    {
                        ErpMovimientosComponentesCollection linea_desglose = new ErpMovimientosComponentesCollection();

                        desglose.Add(lineas.AlbCliLinea_Id, linea_desglose);
                    }

                    Dictionary<int, Dictionary<string, bool>> n_ser = new Dictionary<int, Dictionary<string, bool>>();

                    if (seleccionados_desglose.ContainsKey(lineas.AlbCliLinea_Id))
                    {
                        ErpMovimientosComponentesCollection ps_desglose = desglose[lineas.AlbCliLinea_Id];

                        foreach (ErpMovimientosComponentes dr in ps_desglose)
                        {

                            // For each component movement whose child id already has selected
                            // serials, it builds a serial-to-flag map. The flag is true when the
                            // movement quantity is zero or negative. A null child id is read as 0.
                            if (seleccionados_desglose[lineas.AlbCliLinea_Id].ContainsKey(dr.MovimientosComponentesIdHijo.GetValueOrDefault()))
                            {

                                Dictionary<string, bool> rs = new Dictionary<string, bool>();

                                foreach (string sdr in seleccionados_desglose[lineas.AlbCliLinea_Id][dr.MovimientosComponentesIdHijo.GetValueOrDefault()])
                                {
                                    if (dr.MovimientosComponentesCantidad.GetValueOrDefault() > 0)
                                    {
                                        rs.Add(sdr, false);
                                    }
                                    else
                                        rs.Add(sdr, true);
                                }

                                n_ser.Add(dr.MovimientosComponentesIdHijo.GetValueOrDefault(), rs);
                            }


                        }
                    }
                    else
                    {
                        Dictionary<int, List<string>> seleccionados = new Dictionary<int, List<string>>();

                        seleccionados_desglose.Add(lineas.AlbCliLinea_Id, seleccionados);
                    }

                    Dictionary<int, List<Lotes>> selecciona_lotes = new Dictionary<int, List<Lotes>>();

                    // Only non-empty per-component lot lists are passed on. A line seen for the
                    // first time gets an empty entry, so the later index assignment finds its key.
                    if (!seleccionados_lotes.ContainsKey(lineas.AlbCliLinea_Id))
                    {

                        seleccionados_lotes.Add(lineas.AlbCliLinea_Id, new Dictionary<int, List<Lotes>>());
                    }
                    else
                    {
                        foreach (KeyValuePair<int, List<Lotes>> kv in seleccionados_lotes[lineas.AlbCliLinea_Id])
                        {
                            if (kv.Value.Count > 0)
                                selecciona_lotes.Add(kv.Key, kv.Value);
                        }

                    }

                    // The dialog is considered only while AlbCliLinea_capitulo is empty, or when
                    // muestra or recalcula is set. A successful dialog stores the line id in
                    // capitulo, which marks the line as already broken down.
                    if (lineas.AlbCliLinea_capitulo == "" || muestra || recalcula)
                    {
                        bool chk = checkBoxdesglose.Checked;

                        if (muestra)
                            chk = true;

                        // muestra forces the dialog, as does an article whose components carry
                        // serials, even when checkBoxdesglose is unchecked.
                        if (chk || ProductoCN.Articulo_Padre_Con_Hijos_Con_Series(lineas.AlbCliLinea_CodArticulo))
                        {

                            FrmRepartoDesgloseComponentes frmreparto = new FrmRepartoDesgloseComponentes(lineas, desglose[lineas.AlbCliLinea_Id], n_ser,selecciona_lotes,recalcula);
                            frmreparto.desde_pedido = true;

                            frmreparto.tpv = true;

                            TarifasCN.ModoTarifa modo = TarifasCN.ModoTarifa.Precio_Descuentos_PVD_Tarifa_defecto;

                            // Tariff index 0, 1 and 2 select the three modes. Any other index,
                            // such as -1 when nothing is selected, keeps the default mode, which
                            // is the same as 2.
                            switch (comboBoxTarifa.SelectedIndex)
                            {

                                case 0:

                                    modo = TarifasCN.ModoTarifa.Con_Tarifa;
                                    break;
                                case 1:
                                    modo = TarifasCN.ModoTarifa.Precio_Descuentos_PVD;
                                    break;
                                case 2:
                                    modo = TarifasCN.ModoTarifa.Precio_Descuentos_PVD_Tarifa_defecto;
                                    break;
                            }

                            frmreparto.Modo = modo;

                            string tarifa = "";

                            if (tCodTarifa.Text.Trim() != "")
                                tarifa = tCodTarifa.Text.Trim();

                            frmreparto.tarifatpv = tarifa;

                            // OK takes back the form's selections, lots and breakdown lines,
                            // recalculates the line and clears recalcula; a cancel leaves all of
                            // them and recalcula unchanged.
                            if (frmreparto.ShowDialog() == DialogResult.OK)
                            {
                                seleccionados_desglose[lineas.AlbCliLinea_Id] = frmreparto.Seleccionados;
                                seleccionados_lotes[lineas.AlbCliLinea_Id] = frmreparto.seleccionados_lotes;
                                desglose[lineas.AlbCliLinea_Id] = frmreparto.Lineas_desglose;
                                lineas.AlbCliLinea_capitulo = lineas.AlbCliLinea_Id.ToString();
                                lineas.RecalculaLinea(0, false,0);

                                recalcula = false;

                            }

                            frmreparto.Dispose();
                        }
                        else
                        {
                            // With no dialog but recalcula set, the stored breakdown and
                            // selections for the line are discarded and capitulo is emptied, so
                            // the next pass treats the line as new.
                            if (recalcula)
                            {
                                if (desglose.ContainsKey(lineas.AlbCliLinea_Id))
                                {

                                    if (seleccionados_desglose.ContainsKey(lineas.AlbCliLinea_Id))
                                        seleccionados_desglose.Remove(lineas.AlbCliLinea_Id);

                                    if (seleccionados_lotes.ContainsKey(lineas.AlbCliLinea_Id))
                                        seleccionados_lotes.Remove(lineas.AlbCliLinea_Id);

                                    desglose.Remove(lineas.AlbCliLinea_Id);
                                    lineas.AlbCliLinea_capitulo = "";
                                }

                                recalcula = false;
                            }
                        }
                    }

                    // muestra is cleared after every breakdown pass, whichever branch ran.
                    muestra = false;
                }

               

                return true;
            }
            else
            {
                return false;
            }
        }
        


		
		/// <summary>
		/// Replaces the locality, province and country codes in the company's first row with their
		/// names, changing the data set in place. It needs at least one row, and a second call
		/// would pass names where codes are expected.
		/// </summary>
		private void cargaDireccionEmpresa(EmpresaDS dsEmp)
		{
			string Localidad = DBHelper.ObtenerLocalidad(dsEmp.ERP_EMPRESAS[0].empresa_localidad);
			string Provincia = DBHelper.ObtenerProvincia(dsEmp.ERP_EMPRESAS[0].empresa_provincia);
			string Pais = DBHelper.ObtenerPais(dsEmp.ERP_EMPRESAS[0].empresa_pais);
			dsEmp.ERP_EMPRESAS[0].empresa_pais = Pais;
			
			dsEmp.ERP_EMPRESAS[0].empresa_localidad = Localidad;
			dsEmp.ERP_EMPRESAS[0].empresa_provincia = Provincia;
		}
		
		/// <summary>
		/// Rewrites the shipping address of the first header row for display. The locality code
		/// becomes its name, the province field becomes the province name, a space and the country
		/// name (just a trailing space when the country is null), and the street becomes the
		/// street-type name followed by the trimmed street when both are present.
		/// </summary>
		private void cargaDireccionEnvio(AlbaranClienteDS alb)
		{
			//Localidad y provincia de envio
			string Localidad = DBHelper.ObtenerLocalidad(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv);
			string Provincia = DBHelper.ObtenerProvincia(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio);
			string Pais = "";
			if (alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clipaisEnvioNull() == false)
			{
				Pais = DBHelper.ObtenerPais(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clipaisEnvio.ToString());
			}
			alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clilocalidadEnv = Localidad;
			alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_cliprovEnvio = Provincia + " " + Pais;
			if (alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clitipoCalleEnvNull() == false && alb.ERP_ALBARAN_CLIENTE[0].IsalbaranCliente_clicalleEnvNull()==false)
			{
				string Calle = AlbaranClienteCN.ObtenerNombreCalle(alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clitipoCalleEnv);
				Calle = Calle + " " + alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv.Trim();
				alb.ERP_ALBARAN_CLIENTE[0].albaranCliente_clicalleEnv = Calle;
			}
		}
		
		/// <summary>
		/// Overwrites AlbCliLinea_AlmacenNombre with the line's serials in the form "(S1, S2)". For
		/// example, A1 and B2 build "A1, B2, ", the last two characters are cut and parentheses are
		/// added, giving "(A1, B2)". A line without serials gets an empty string.
		/// </summary>
		private void CargaNumerosSerie(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea,AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESDataTable Series)
		{
			linea.AlbCliLinea_AlmacenNombre="";
			string retVal = "";
			foreach (AlbaranClienteDS.ERP_ALB_CLI_LINEA_SERIESRow dr in Series)
			{
				if (linea.AlbCliLinea_Id == dr.lineaSerie_linea_fk)
				{
					retVal += dr.lineaSerie_numSerie + ", ";
				}
			}
			if (retVal.Length > 0)
			{
				
				retVal = "(" + retVal.Substring(0,retVal.Length - 2) + ")";
				// A string DataColumn rejects values longer than its MaxLength, so the limit is
				// raised first to fit long serial lists.
				if (retVal.Length > linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength)
				{
					linea.Table.Columns["AlbCliLinea_AlmacenNombre"].MaxLength = retVal.Length;
				}
				linea.AlbCliLinea_AlmacenNombre = retVal;
			}
		}
		
		/// <summary>
		/// Applies the serial text to every line of the data set, scanning the full serial table
		/// for each line.
		/// </summary>
		private void CargaNumerosS(AlbaranClienteDS dsalb)
		{
			foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dr in dsalb.ERP_ALBARAN_CLIENTE_LINEAS)
			{
				CargaNumerosSerie(dr,dsalb.ERP_ALB_CLI_LINEA_SERIES);
			}
		}
        /// <summary>
        /// Returns true as soon as any line has a non-null discount above zero; an empty table or
        /// one with no such line gives false.
        /// </summary>
        private bool mostrar_descuentos(AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable Lineas)
        {

            bool mostrar = false;

            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow dr in Lineas)
            {
                if (dr.IsAlbCliLinea_PorcDtoNull() == false)
                {
                    if (dr.AlbCliLinea_PorcDto > 0)
                    {
                        mostrar = true;
                        break;
                    }
                }
            }

            return mostrar;
        }

		/// <summary>
		/// Prints the first header row by passing a single "number|series|year" key, e.g. "15|A|E",
		/// to frmImprimir with the "AlbaranCliente" report and imp_Tickect set to false. The print
		/// form is modal and is disposed when it closes.
		/// </summary>
		private void ImprimeAlbaran()
		{
			AlbaranClienteDS.ERP_ALBARAN_CLIENTERow albcab = albaranClienteDS.ERP_ALBARAN_CLIENTE[0];
			List<string> list = new List<string>();
			list.Add(albcab.albaranCliente_Num.ToString() + "|" +
			         albcab.albaranCliente_Serie + "|" +
			         albcab.albaranCliente_Ejercicio);
			             

            frmImprimir frm = new frmImprimir(list, "AlbaranCliente");
			frm.imp_Tickect = false;
			frm.ShowDialog();
			frm.Dispose();
		}
	}
}
