using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace galriVik.TPV
{
    partial class frmGenTicket2
    {
        
        private bool Calcular_NIF(string dni)
        {

            int intNum;
            string chrLetra = "";

            try
            {
                //--- calcula la letra del DNI
                intNum = (int)(decimal.Parse(dni.Substring(0, 8)) % 23);
                switch (intNum)
                {
                    case 0: chrLetra = "T"; break;
                    case 1: chrLetra = "R"; break;
                    case 2: chrLetra = "W"; break;
                    case 3: chrLetra = "A"; break;
                    case 4: chrLetra = "G"; break;
                    case 5: chrLetra = "M"; break;
                    case 6: chrLetra = "Y"; break;
                    case 7: chrLetra = "F"; break;
                    case 8: chrLetra = "P"; break;
                    case 9: chrLetra = "D"; break;
                    case 10: chrLetra = "X"; break;
                    case 11: chrLetra = "B"; break;
                    case 12: chrLetra = "N"; break;
                    case 13: chrLetra = "J"; break;
                    case 14: chrLetra = "Z"; break;
                    case 15: chrLetra = "S"; break;
                    case 16: chrLetra = "Q"; break;
                    case 17: chrLetra = "V"; break;
                    case 18: chrLetra = "H"; break;
                    case 19: chrLetra = "L"; break;
                    case 20: chrLetra = "C"; break;
                    case 21: chrLetra = "K"; break;
                    case 22: chrLetra = "E"; break;
                }//--- fin swicth (intNum)

                if (dni.Substring(8) != chrLetra) return false;

                else return true;

            }

            //--*** excepción si no se obtuvo la letra del dni
            catch
            {
                return false;
            }//--- fin try - catch

        }//--- fin del procedimiento

        private char Devuelve_Letra_Cif(string dni)
        {
            int intNum = (int)(decimal.Parse(dni.Substring(0, 8)) % 23);
            return "TRWAGMYFPDXBNJZSQVHLCKE"[intNum % 23];
        }

        private bool ValidaCIF(string F)
        {
            try
            {
                int[] Dig = { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int After = 0;
                for (int i = 2; i <= 6; i = i + 2)
                {
                    After = After + Dig[int.Parse(F.Substring(i - 1, 1))];
                    After = After + int.Parse(F.Substring(i, 1));
                }

                After = After + Dig[int.Parse(F.Substring(7, 1))];
                After = 10 - (After % 10);

                if (After == 10)
                {
                    if ((F.Substring(8, 1) != "J") & (F.Substring(8, 1) != "0"))
                        return false;
                }
                else
                {
                    if (!(int.Parse(F.Substring(8, 1)) == After))
                       return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Cliente_identificacionFiscalTextBox_Validated(object sender, EventArgs e)
        {
            dgLineas.Focus();

        }

        private void albaranCliente_clirazonSocialTextBox_Enter(object sender, EventArgs e)
        {

        }

        private void Cliente_identificacionFiscalTextBox_Leave(object sender, EventArgs e)
        {
            Cliente_identificacionFiscalTextBox.TabStop = false;

        }

        private void albaranCliente_cliidentificacionFiscalTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void albaranCliente_clitipoIdentificacion_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void albaranCliente_clitipoIdentificacion_fkComboBox_Leave(object sender, EventArgs e)
        {

            albaranCliente_clitipoIdentificacion_fkComboBox.TabStop = false;

        }

        private void albaranCliente_clirazonSocialTextBox_Click(object sender, EventArgs e)
        {
            if (albaranCliente_clirazonSocialTextBox.Enabled == true)
            {
                albaranCliente_clirazonSocialTextBox.SelectAll();
                Cliente_identificacionFiscalTextBox.TabStop = true;
                albaranCliente_clitipoIdentificacion_fkComboBox.TabStop = true;
            }
        }

        private void albaranCliente_clirazonSocialTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (albaranCliente_clirazonSocialTextBox.Enabled == true)
            {
                if (albaranCliente_clirazonSocialTextBox.Text != "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                }
            }
        }

        private void albaranCliente_clitipoIdentificacion_fkComboBox_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void albaranCliente_clitipoIdentificacion_fkComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (albaranCliente_clitipoIdentificacion_fkComboBox.Enabled == true)
            {
                if (albaranCliente_clitipoIdentificacion_fkComboBox.Text != "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                }
            }
        }

        private void tCodTarifa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (tCodTarifa.Enabled == true)
                {
                    e.Handled = true;
                    mcontrol(1);
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            muestra = true;
            numerosDeSerie();
            dgLineas.Focus();
        }

        private void bModificarDetalle_Click(object sender, EventArgs e)
        {

            if (Convert.ToInt32(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id) <= 0)
            {
                albaranCliente_NumTextBox.SelectAll();
                albaranCliente_NumTextBox.Focus();
                return;
            }

            galriVik.AlbaranCliente.frmDatosAlbaran detAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
            detAlbaran.ShowDialog();
            detAlbaran.Dispose();
            this.albaranCliente_carga();
        }

        private void albaranCliente_carga()
        {
            if (albaranCliente_NumTextBox.Text != "")
            {
                Int32 id_a = -1;
                try
                {
                    if (TiendaComun.KeyData.Soy_Syvavo)
                        id_a = TiendaNegocio.AlbaranClienteCN.Dev_Id_albaran(albaranCliente_SerieTextBox.Text, int.Parse(albaranCliente_NumTextBox.Text), TiendaComun.Funciones.WorkYear);
                    else id_a = int.Parse(albaranCliente_NumTextBox.Text);
                }
                catch
                {
                    mbox.msgbox("El número de ticket introducido no es correcto", false);
                    albaranCliente_NumTextBox.Text = "";
                    comp_lin_sin_liquidar = false;
                    bttLimpia_Click(this, new EventArgs());
                    return;
                }

                if (id_a == -1)
                {
                    mbox.msgbox("El número de ticket introducido no se encuentra", false);
                    albaranCliente_NumTextBox.Text = "";
                    comp_lin_sin_liquidar = false;
                    bttLimpia_Click(this, new EventArgs());
                    return;
                }

                albaranClienteDS.Clear();
                TiendaNegocio.AlbaranClienteCN.CargarDatosTicket(albaranClienteDS, id_a);
                foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea in albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS)
                {
                    linea.LineaTicketOriginal = true;
                    linea.LineaInsertada = true;
                }
                Tag = "MODIFICACION";
                albaranClienteDS.ERP_ALBARAN_CLIENTE_LINEAS.EndInit();
                refrescaPagos();

                iniciando = true;
                if (Convert.ToInt32(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id) > 0)
                {
                    BusinessObjects.ErpAlbaranCliente tablalbaran = new BusinessObjects.ErpAlbaranCliente();
                    tablalbaran.LoadByPrimaryKey(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id);
                    comboBoxTarifa.SelectedIndex = tablalbaran.AlbaranclienteModoTarifa.GetValueOrDefault();
                    tCodTarifa.Text = tablalbaran.AlbaranClienteCodTarifa;
                    string nomtarifa;
                    TiendaNegocio.TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out nomtarifa);
                    if(nomtarifa!="")
                    {
                       lblDescTarifa.Text=nomtarifa;
                        
                    }
                    else
                    {
                    lblDescTarifa.Text="Sin Tarifa";
                    }

                }
                else
                {
                    comboBoxTarifa.SelectedIndex = 2;
                    tCodTarifa.Text = "";
                    lblDescTarifa.Text = "Sin Tarifa";

                }
                iniciando = false;


                MuestraNumSerie();
                bFactura.Enabled = false;
                bTicket.Enabled = false;
                bAlbaran.Enabled = false;
                btnemiteticket.Enabled = false;
                btnemitefactura.Enabled = false;
                btnemitealbaran.Enabled = false;
                btnpagoscredito.Enabled = true;
                btncobroAlbCredito.Enabled = true;
                ModoValidacionGeneral = false; // arqueo
                chverpagos.Checked = true;
                chverpagos.Visible = true;


                if (comprueba_pre_ticket())
                {
                    bLiquidar.Enabled = true;
                    btngenerapresupuesto.Enabled =false;
                    btnimportapaquete.Enabled =false;
                    btnmecanizado.Enabled = false;
                }
                else
                {
                    bLiquidar.Enabled = false;
                    btngenerapresupuesto.Enabled =false;
                    btnimportapaquete.Enabled = false;
                    btnmecanizado.Enabled = false;
                }

                btndtototal.Enabled = false;

                if (Convert.ToDecimal(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente) == 0)
                {


                    lblarqueados.BringToFront();
                    lblarqueados.Visible = cajaCerrada(id_a);
                    btnreimprimir.Visible = lblarqueados.Visible;

                    pnprincipal.Enabled = !cajaCerrada(id_a);
                    btnpagoscredito.Visible=false;
                    if (lblarqueados.Visible == true)
                    {
                        dgLineas.Enabled = false;
                        modo_detalle =false;
                         modo_edicion= false;
                    }
                    else
                    {

                        dgLineas.Enabled = true;
                        modo_detalle = true;
                        modo_edicion = true;

                    }
                }
                else
                {
                    // Se estable a true para que pueda seloccionar albarane a crédito y generar factura y albara pero no editar.
                    btnpagoscredito.Visible =true;
                    dgLineas.Enabled = false;
                    modo_detalle = false;
                    modo_edicion = false;
                }
            }
        }

        private void Virtuales_Click(object sender, EventArgs e)
        {


            if (!this.Validate()) return;
            ToolStripMenuItem mArt = (ToolStripMenuItem)sender;

            if (mArt.Tag == null) return;
            if (mArt.Tag.ToString() == "") return;

            if (!madera)
            {



                if (dgLineas.Rows[dgLineas.Rows.Count - 1][0].ToString() == "")
                {
                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                }
                if (identif_virtual != "")
                {
                    while (eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count != 0)
                    {
                        eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);
                    }
                }
                
            }
            else
            {
                identif_virtual = "";

                eliminarVirtual.Visible = false;
                Tag = "VENTA";
                NuevoTicket();
                ModoValidacionGeneral = false; // arqueo
                refrescaPagos();


                chverpagos.Checked = false;
                chverpagos.Visible = false;

                lblarqueados.Visible = false;
                btnreimprimir.Visible = lblarqueados.Visible;
                pnprincipal.Enabled = true;
                lbltipoalbaran.Text = "";
                Todos_los_lotes.Clear();
                reinicia_tarifas_y_riesgo();

                if (dgLineas.Rows[dgLineas.Rows.Count - 1][0].ToString() == "")
                {

                    this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.RemoveAt(this.eRP_ALBARAN_CLIENTE_LINEASBindingSource.Count - 1);

                }
            }
            inserta_lineas_TPV(mArt.Text);
            identif_virtual = mArt.Text;

            eliminarVirtual.Visible = true;
            eliminarVirtual.Text = "Eliminar TPV Virtual :" + identif_virtual;
            NuevaLinea();
        }

        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            albaranCliente_clicalleEnvTextBox.Focus();
        }

        private void textBox1_Validating_1(object sender, CancelEventArgs e)
        {
            albaranCliente_clicalleEnvTextBox.Focus();
        }

        private void Cliente_identificacionFiscalTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (Cliente_identificacionFiscalTextBox.Enabled == true)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Cliente_identificacionFiscalTextBox.Text.Trim() != "")
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                }
            }
        }

        private void albaranCliente_CodClienteTextBox1_KeyUp_1(object sender, KeyEventArgs e)
        {

        }

        private void Tabulador_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        private void tabControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode && tabControl1.SelectedIndex == 3)
            {
                tabControl1.SelectedIndex = 0;
            }
        }

        private void BPegarLineas_MouseEnter(object sender, EventArgs e)
        {

            galriVik.Genericas.PortaPapeles.rellenaListaTPVS(BPegarLineas, new EventHandler(this.Virtuales_Click));


        }

        private void eliminarVirtual_Click(object sender, EventArgs e)
        {
            if (identif_virtual.Trim() != "")
            {
                if (MessageBox.Show("¿Está seguro de eliminar el Tpv Virtual :" + identif_virtual, "Eliminar Tpv Virtual", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    galriVik.Genericas.PortaPapeles.elimina_lineas_tpv_virtual(identif_virtual.Trim());

                    identif_virtual = "";
                    eliminarVirtual.Visible = false;
                    Tag = "VENTA";
                    NuevoTicket();
                    ModoValidacionGeneral = false; // arqueo
                    refrescaPagos();


                    chverpagos.Checked = false;
                    chverpagos.Visible = false;

                    lblarqueados.Visible = false;
                    btnreimprimir.Visible = lblarqueados.Visible;
                    pnprincipal.Enabled = true;
                    lbltipoalbaran.Text = "";
                    Todos_los_lotes.Clear();
                    reinicia_tarifas_y_riesgo();

                }

            }

        }

        private void movimientosOrigenDestinoCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TiendaComun.UsuarioData.Caja != null)
            {
                int num_caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                frmGenMovimiento movcaja = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, num_caja, true, true, false, -1, false);
                movcaja.ShowDialog();
                movcaja.Dispose();

            }
            else
            {
                Tecla = true;
                mbox.msgbox("Seleccione la caja", "Generar Movimiento", false);

            }



        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (dgLineas.Rows.Count > 0 & dgLineas[dgLineas.Row, "AlbCliLinea_codarticulo"].ToString().Trim() != "")
            {
                System.Collections.Generic.Dictionary<int, decimal> todas_las_lineas = new System.Collections.Generic.Dictionary<int, decimal>();

                todas_las_lineas = Genericas.Funciones_Estandar.pasa_articulos_a_borrador_de_compra_desde_tpv(dgLineas, mainSGI.UsuarioActual);

                if (todas_las_lineas.Count > 0)
                {

                    galriVik.Almacenes.FrmAñadirCompraPeticion pcompra = new galriVik.Almacenes.FrmAñadirCompraPeticion(todas_las_lineas, "TPV");
                    pcompra.ShowDialog();
                    pcompra.Dispose();

                }


            }

        }

        private void edtrepresentante_Validating(object sender, CancelEventArgs e)
        {
            if (edtrepresentante.Text != "")
            {
                try
                {
                    BusinessObjects.ErpDistribuidores tdistribuidores = new BusinessObjects.ErpDistribuidores();
                    tdistribuidores.Query.Where(tdistribuidores.Query.DistribuidorCodigo == int.Parse(edtrepresentante.Text.Trim()));

                    if (tdistribuidores.Query.Load() == true)
                    {
                        BusinessObjects.ErpDistribuidoresClientes tdistrielenz = new BusinessObjects.ErpDistribuidoresClientes();
                        tdistrielenz.Query.Where(tdistrielenz.Query.CodigoClt == albaranCliente_CodClienteTextBox.Text.Trim() & tdistrielenz.Query.TerceroFk == tdistribuidores.DistribuidorId.GetValueOrDefault());

                        if (tdistrielenz.Query.Load() == false || tdistribuidores.DistribuidorDesactivado.GetValueOrDefault() == true)
                        {
                            edtnomrepresen.Text = "";
                            edtrepresentante.Text = "";
                            MessageBox.Show("Seleccione un Represente Válido");
                            e.Cancel = true;
                            edtrepresentante.Focus();
                        }
                        else
                            edtnomrepresen.Text = tdistribuidores.DistribuidorRazon;


                    }
                    else
                    {
                        edtnomrepresen.Text = "";
                        edtrepresentante.Text = "";
                        MessageBox.Show("Seleccione un Represente Válido");
                        e.Cancel = true;
                        edtrepresentante.Focus();

                    }
                }
                catch
                {
                    edtnomrepresen.Text = "";
                    edtrepresentante.Text = "";
                    edtrepresentante.Focus();
                }
            }
            else
            {

                edtnomrepresen.Text = "";
            }

        }

        private void edtrepresentante_Validated(object sender, EventArgs e)
        {
            albaranCliente_clicalleEnvTextBox.Focus();
        }

        private void listaValesDescuentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmListaVales vales = new frmListaVales();
            vales.ShowDialog();
            vales.Dispose();
        }

        private void cajaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void albaranCliente_CodClienteLabel_Click(object sender, EventArgs e)
        {

        }

        private void dgLineas_Resize(object sender, EventArgs e)
        {
            try
            {
                if (rescala == true)
                {
                    int anchodefecto = 708;
                    int anchoactual = dgLineas.Size.Width;
                    dgLineas.Cols["AlbCliLinea_Precio"].Width = 69 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_PrecioIVA"].Width = 69 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_Total"].Width = 81 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_TotalIVA"].Width = 81 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_Porcdto"].Width = 52 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_dctolineal"].Width = 81 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_CodArticulo"].Width = 74 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_prodDescripcion"].Width = 260 * anchoactual / anchodefecto;
                    dgLineas.Cols["AlbCliLinea_Cantidad"].Width = 67 * anchoactual / anchodefecto;
                }
            }
            catch
            { }
        }

        private void movimientosOrigenDestinoBancoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int num_caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
            frmGenMovimiento movcaja = new frmGenMovimiento(albaranCliente_cajeroAltaTextBox.Text, num_caja, true, true, true, -1, false);
            movcaja.ShowDialog();
            movcaja.Dispose();
        }

        private void coddelega_Validated(object sender, EventArgs e)
        {
            BusinessObjects.ErpDelegaciones tdelegaciones = new BusinessObjects.ErpDelegaciones();
            if (tdelegaciones.LoadByPrimaryKey(delegaciones) == true)
            {
                TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow celi = (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow)((DataRowView)eRP_ALBARAN_CLIENTEBindingSource.Current).Row;

                celi.albaranCliente_clicalleEnv = tdelegaciones.Direccion;
                celi.albaranCliente_clicalleFact = tdelegaciones.Direccion;

                celi.albaranCliente_clicodPostalEnvio = tdelegaciones.CodigoPostal;
                celi.albaranCliente_clicodPostalFact= tdelegaciones.CodigoPostal;

                celi.albaranCliente_clilocalidadEnv = tdelegaciones.CodLocalidad;
                celi.albaranCliente_clilocalidadFact= tdelegaciones.CodLocalidad;

                celi.albaranCliente_clioLocalidadEnv = tdelegaciones.OtraLocalidad;
                celi.albaranCliente_clioLocalidadFact= tdelegaciones.OtraLocalidad;


                if (tdelegaciones.Pais.HasValue == true) celi.albaranCliente_clipaisEnvio = tdelegaciones.Pais.GetValueOrDefault();
                else celi.SetalbaranCliente_clipaisEnvioNull();

                if (tdelegaciones.Pais.HasValue == true) celi.albaranCliente_clipaisFact = tdelegaciones.Pais.GetValueOrDefault();
                else celi.SetalbaranCliente_clipaisFactNull();
                
                celi.albaranCliente_cliprovEnvio = tdelegaciones.CodProvincia;
                celi.albaranCliente_cliprovinciaFact = tdelegaciones.CodProvincia;

                celi.albaranCliente_clitelefono = tdelegaciones.Telefono;

                // tipo calle
                celi.SetalbaranCliente_clitipoCalleEnvNull();
                celi.SetalbaranCliente_clitipoCalleFactNull();


                EstablecerComboCliente(celi);
                eRP_ALBARAN_CLIENTEBindingSource.ResetBindings(false);
                dgLineas.Focus();
            }
        }

        private void coddelega_Validating(object sender, CancelEventArgs e)
        {
           
            if (coddelega.Text.Trim() != "" && coddelega.Text.Trim() != "0" && albaranCliente_CodClienteTextBox.Text.Trim() != "" )
            {
                BusinessObjects.ErpDelegacionesCollection colecciondelega = new BusinessObjects.ErpDelegacionesCollection();
                BusinessObjects.ErpCliente tclientes = new BusinessObjects.ErpCliente();
                tclientes.Query.Where(tclientes.Query.ClienteCodigo == albaranCliente_CodClienteTextBox.Text.Trim());
                tclientes.Query.Load();

                int valdelega;
                try
                {
                    valdelega = int.Parse(coddelega.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("Imposible realizar la operación, El código delegación no puede contener caracteres");
                    e.Cancel = true;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    delegaciones = -1;
                    coddelega.Focus();
                    return;
                }
                colecciondelega.Query.Where(colecciondelega.Query.ClienteFk == tclientes.ClienteId.Value & colecciondelega.Query.Delegacion == valdelega);
                if (colecciondelega.Query.Load() == true)
                {
                    nomdelega.Text = colecciondelega[0].Nombre;
                    coddelega.Text = colecciondelega[0].Delegacion.ToString();
                    delegaciones = colecciondelega[0].Id.GetValueOrDefault();
                    e.Cancel = false;

                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, La delegación no corresponde al cliente seleccionado");
                    delegaciones = -1;
                    coddelega.Text = "0";
                    nomdelega.Text = "Sin Delegación";
                    e.Cancel = true;

                }
            }
            else
            {
              
                delegaciones = -1;
                coddelega.Text = "0";
                nomdelega.Text = "Sin Delegación";
                e.Cancel = false;
            }
        }

        private void coddelega_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        private void Cliente_identificacionFiscalTextBox_Enter(object sender, EventArgs e)
        {
            dni_anterior=Cliente_identificacionFiscalTextBox.Text.Trim();
        }

        private void albaranCliente_SerieTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnsolicitamaterial_Click(object sender, EventArgs e)
        {
            if (dgLineas.Rows.Count > 0 & dgLineas[dgLineas.Row, "AlbCliLinea_codarticulo"].ToString().Trim() != "")
            {
                if (MessageBox.Show("Se va a pasar la línea seleccionada al borrador de solicitudes de material, ¿Desea Continuar?", "Borrador de Material", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Genericas.Funciones_Estandar.pasa_articulos_a_borrador_de_peticiones_desde_tpv(dgLineas, mainSGI.UsuarioActual);
                    MessageBox.Show("Se ha traspasado las línea seleccionada, recuerde que debe modificarla para asignarle un almacén antes de enviar la solicitud");
                }
            }

        }

        private void btnimportapaquete_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;

            if (decimal.Parse(lblporcdto.Tag.ToString()) != 0 || decimal.Parse(lblcantdto.Tag.ToString()) != 0)
            {
                mbox.msgbox("Imposible realizar la operación con descuento global aplicado, reinicie el descuento y aplicalo despues de realizar la importación", false);
                return;
            }

            galriVik.Paquetes.FrmCargaPaquete cargapaque = new galriVik.Paquetes.FrmCargaPaquete();
            if (cargapaque.ShowDialog() == DialogResult.OK)
            {
                inserta_lineas_paquete(cargapaque.seleccionado, cargapaque.descripcion);
                NuevaLinea();

            }
            cargapaque.Dispose();

        }
    }

    partial class frmGenTicket2
    {
        #region Controles del formulario (creados en InitializeComponent)
        private System.Windows.Forms.ComboBox albaranCliente_clipaisEnvioComboBox;
        private System.Windows.Forms.ComboBox albaranCliente_cliprovEnvioComboBox;
        private System.Windows.Forms.ComboBox albaranCliente_clilocalidadEnvComboBox;
        private System.Windows.Forms.TextBox albaranCliente_clioLocalidadEnvTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clicodPostalEnvioTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clitelefonoTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox albaranCliente_clicalleEnvTextBox;
        private System.Windows.Forms.ComboBox albaranCliente_clitipoCalleEnvComboBox;
        private System.Windows.Forms.ComboBox albaranCliente_clitipoCalleFactComboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox albaranCliente_clicalleFactTextBox;
        private System.Windows.Forms.TextBox albaranCliente_cligrupoIvaTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clinombreTextBox;
        private System.Windows.Forms.TextBox albaranCliente_cligrupo_fkTextBox;
        private System.Windows.Forms.ComboBox albaranCliente_clipaisFactComboBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox albaranCliente_cliprovinciaFactComboBox;
        private System.Windows.Forms.ComboBox albaranCliente_clilocalidadFactComboBox;
        private System.Windows.Forms.TextBox albaranCliente_clioLocalidadFactTextBox;
        private System.Windows.Forms.TextBox albaranCliente_clicodPostalFactTextBox;
        private System.Windows.Forms.Button bttBusqCliente;
        private System.Windows.Forms.Button bttBusqGrupo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nuevaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ultimaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otrosPagosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnemiteticket;
        private System.Windows.Forms.ToolStripMenuItem btnemitealbaran;
        private System.Windows.Forms.ToolStripMenuItem btnemitefactura;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pagosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cobrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cobrosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btncobroAlbCredito;
        private System.Windows.Forms.ToolStripMenuItem cobrosMúltiplesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listadoDeTicketsTintoreríaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem movimientosOrigenDestinoCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movimientosOrigenDestinoBancoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem movimientosCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detalleDeCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cierreDeCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirCajónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tickectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem configuraciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tarjetaDeClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crearNuevaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canjearPuntosPorRegalosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valesDescuentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaValesDescuentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminarVirtual;
        private System.Windows.Forms.ComboBox albaranCliente_clitipoIdentificacion_fkComboBox;
        private System.Windows.Forms.TextBox albaranCliente_CodClienteTextBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox grbpagos;
        private System.Windows.Forms.DataGridView dtpagos;
        private System.Windows.Forms.DataGridViewTextBoxColumn albaranCliente_fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliCaja_movimiento_fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliCaja_fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn albCliCaja_cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn fPago_fk;
        private System.Windows.Forms.DataGridViewTextBoxColumn FpagoNom;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label lblDescBanco;
        private System.Windows.Forms.Button bttBusqBanco;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoCuentaTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoDCTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoOficinaTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_clibancoCodigoTextBox;
        private System.Windows.Forms.Label lblDescripcionGrupoIVA;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelasigtercero;
        private System.Windows.Forms.TextBox edtrepresentante;
        private System.Windows.Forms.TextBox edtnomrepresen;
        private System.Windows.Forms.Label lbldescripcionGrupo;
        private System.Windows.Forms.TextBox albaranCliente_cliidentificacionFiscalTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagPpal;
        private System.Windows.Forms.BindingNavigator Botonera_Rejilla;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton btncombinaciones;
        private System.Windows.Forms.ToolStripButton btnsolicitamaterial;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton BtnPiezas;
        private System.Windows.Forms.ToolStripButton btnverarticulo;
        private System.Windows.Forms.ToolStripButton btnbotonstock;
        private System.Windows.Forms.TabPage tabPageObservacion;
        private System.Windows.Forms.RichTextBox richTextBoxNotaInterna;
        private System.Windows.Forms.RichTextBox richTextBoxobservacion;
        private System.Windows.Forms.Label albaranCliente_notaInternaLabel;
        private System.Windows.Forms.Label albaranCliente_observacionLabel;
        private System.Windows.Forms.TabPage tabPageNota;
        private System.Windows.Forms.TextBox textNotaInterna;
        private System.Windows.Forms.ToolStripMenuItem consultarStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionCortaToolStripMenuItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Timer tmfechaHora;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tDescCajero;
        private System.Windows.Forms.ToolStripMenuItem insertarDescripcionLargaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label lbltipoalbaran;
        private System.Windows.Forms.Panel pnprincipal;
        private System.Windows.Forms.Button btnamplicareduce;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox nomdelega;
        private System.Windows.Forms.TextBox coddelega;
        private System.Windows.Forms.CheckBox checkBoxdesglose;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Cliente_identificacionFiscalTextBox;
        private System.Windows.Forms.Label lblDescTarifa;
        private System.Windows.Forms.GroupBox grupoventas;
        private DevExpress.XtraEditors.LabelControl edtsaldoriesgo;
        private DevExpress.XtraEditors.LabelControl edtprocenriesgo;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox lblhoratickectcargado;
        private System.Windows.Forms.MaskedTextBox albaranCliente_CodClienteTextBox;
        private System.Windows.Forms.MaskedTextBox albaranCliente_NumTextBox;
        private System.Windows.Forms.CheckBox chverpagos;
        private System.Windows.Forms.TextBox albaranCliente_clirazonSocialTextBox;
        private System.Windows.Forms.Button btnreconfigurar;
        private System.Windows.Forms.Button btnAbrecajon;
        private System.Windows.Forms.TextBox txtcaja;
        private System.Windows.Forms.Label labelstock;
        private System.Windows.Forms.Label lblNumSerie;
        private System.Windows.Forms.TextBox albaranCliente_BaseImpTextBox;
        private System.Windows.Forms.Label lblarqueados;
        private System.Windows.Forms.Button bDevolucion;
        private System.Windows.Forms.Button btnlistado;
        private System.Windows.Forms.Button btnpagoscredito;
        private System.Windows.Forms.Button bttInforCaja;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox albaranCliente_ImporteTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox albaranCliente_IVATextBox;
        private System.Windows.Forms.Button btnstock;
        private System.Windows.Forms.Button bttMovimiento;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton eRP_ALBARAN_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bUltima;
        private System.Windows.Forms.ToolStripButton bBuscarVentas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bLiquidar;
        private System.Windows.Forms.ToolStripButton btngenerapresupuesto;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton btncargosObra;
        private System.Windows.Forms.ToolStripButton btnmecanizado;
        private System.Windows.Forms.ToolStripButton btnimportapaquete;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripMenuItem bcopiarlineas;
        private System.Windows.Forms.ToolStripButton btndtototal;
        private System.Windows.Forms.ToolStripButton btnreimprimir;
        private System.Windows.Forms.ToolStripButton bTicket;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bDatosGenerales;
        private System.Windows.Forms.ToolStripButton bAlbaran;
        private System.Windows.Forms.ToolStripButton bFactura;
        private System.Windows.Forms.ToolStripButton bcambiocliente;
        private System.Windows.Forms.ToolStripButton bCambioCajero;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnimportalector;
        private System.Windows.Forms.ToolStripButton bSalir;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal19;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal20;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal21;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal22;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal23;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal24;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal25;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal26;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal27;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal28;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal29;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal30;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal31;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal32;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal33;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal34;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal35;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal36;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal37;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal38;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal39;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal40;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal41;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal42;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal43;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal44;
        private System.Windows.Forms.TextBox albaranCliente_RETextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblporcdto;
        private System.Windows.Forms.Label lblcantdto;
        private System.Windows.Forms.Label lblnodto;
        private System.Windows.Forms.Label lbltotsindto;
        private System.Windows.Forms.Label lbldto;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox chkcbarras;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.RadioButton RadioBarras;
        private System.Windows.Forms.Label labeldevolucion;
        private System.Windows.Forms.Label labelupr;
        private System.Windows.Forms.Label labelups;
        private System.Windows.Forms.Label labeldisponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection2;
        private System.Windows.Forms.BindingSource eRPCAJABindingSource;
        #endregion
    }
}
