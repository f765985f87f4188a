using System;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace galriVik.Servicios
{
    public partial class FrmListadoRevisiones : FormBase
    {
        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void check_rt_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.iniciando)
            {
                this.iniciando = true;
                if (this.check_rt.Checked == true)
                {
                    if (!this.check_nv.Checked)
                    {
                        if (!TiendaNegocio.ServiciosCN.es_caducado(((BusinessObjects.ErpVencimientosServicios)this.bindingSource1.Current).ServicioCltFk.Value))
                        {
                            this.check_rc.Checked = false;
                            this.check_rv.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_Cad.Checked = false;
                            this.check_defec.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;

                            this.check_bueno.Checked = true;
                        }
                        else
                        {
                            this.check_rv.Checked = false;
                            this.check_rt.Checked = false;
                            this.check_rc.Checked = false;
                            this.check_nv.Checked = false;

                            this.check_Cad.Checked = true;
                            this.check_defec.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;
                            this.check_bueno.Checked = false;

                        }
                    }
                    else
                        this.check_rt.Checked = false;
                }
                this.iniciando = false;
            }
        }

        private void check_rc_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.iniciando)
            {
                this.iniciando = true;
                if (this.check_rc.Checked == true)
                {
                    if (!this.check_nv.Checked)
                    {
                        if (!TiendaNegocio.ServiciosCN.es_caducado(((BusinessObjects.ErpVencimientosServicios)this.bindingSource1.Current).ServicioCltFk.Value))
                        {
                            this.check_rt.Checked = false;
                            this.check_rv.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_Cad.Checked = false;
                            this.check_defec.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;
                            this.check_bueno.Checked = true;
                        }
                        else
                        {
                            this.check_rv.Checked = false;
                            this.check_rt.Checked = false;
                            this.check_rc.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_Cad.Checked = true;
                            this.check_defec.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;
                            this.check_bueno.Checked = false;

                        }
                    }
                    else
                        this.check_rc.Checked = false;
                }
                this.iniciando = false;
            }

        }

        private void check_rc_Enter(object sender, EventArgs e)
        {

        }

        private void check_rt_Enter(object sender, EventArgs e)
        {

        }

        private void check_rv_Leave(object sender, EventArgs e)
        {

        }

        private void check_rc_Leave(object sender, EventArgs e)
        {

        }

        private void check_rt_Leave(object sender, EventArgs e)
        {

        }

        private void check_nv_Enter(object sender, EventArgs e)
        {

        }

        private void check_nv_Leave(object sender, EventArgs e)
        {

        }

        private void editDescExtintor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(this.editDescExtintor.Text.Trim());
                this.editDescExtintor.Text = num.ToString();
            }
            catch
            {
                this.editDescExtintor.Text = "0";
            }

        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.iniciando)
            {
                this.iniciando = true;
                if (this.check_defec.Checked == true)
                {

                    if (!this.check_nv.Checked)
                    {

                        if (!TiendaNegocio.ServiciosCN.es_caducado(((BusinessObjects.ErpVencimientosServicios)this.bindingSource1.Current).ServicioCltFk.Value))
                        {
                            this.check_rt.Checked = false;
                            this.check_rv.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_Cad.Checked = false;
                            this.check_rc.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;
                            this.check_bueno.Checked = false;
                        }
                        else
                        {
                            this.check_rv.Checked = false;
                            this.check_rt.Checked = false;
                            this.check_rc.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_Cad.Checked = true;
                            this.check_defec.Checked = false;
                            this.check_descar.Checked = false;
                            this.check_descarTotal.Checked = false;
                            this.check_bueno.Checked = false;

                        }
                    }
                    else
                        this.check_defec.Checked = false;
                }
                this.iniciando = false;
            }

        }

        private void check_Cad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void check_Cad_Enter(object sender, EventArgs e)
        {

        }

        private void check_Cad_Leave(object sender, EventArgs e)
        {

        }

        private void check_defec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void check_defec_Leave(object sender, EventArgs e)
        {

        }

        private void check_defec_Enter(object sender, EventArgs e)
        {

        }

        private void check_descar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void check_Cad_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_descar_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.iniciando)
            {
                this.iniciando = true;
                if (this.check_descar.Checked == true)
                {
                    if (!this.check_nv.Checked)
                    {
                        if (!TiendaNegocio.ServiciosCN.es_maximo_descarte(((BusinessObjects.ErpVencimientosServicios)this.bindingSource1.Current).Id.Value))
                        {

                            this.check_rt.Checked = false;
                            this.check_rv.Checked = false;
                            this.check_rc.Checked = false;
                            this.check_nv.Checked = false;
                            this.check_defec.Checked = false;
                            this.check_Cad.Checked = false;
                            this.check_descarTotal.Checked = false;

                            this.check_bueno.Checked = true;
                        }
                        else
                        {
                            if (System.Windows.Forms.MessageBox.Show("El elemento se ha descartado al menos 2 veces seguidas, Un descarte total del mismo hara que el servicio se ponga inactivo y el elemento salga del ciclo de revisiones. ¿Deseas descartarlo totalmente?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                this.check_rt.Checked = false;
                                this.check_rv.Checked = false;
                                this.check_rc.Checked = false;
                                this.check_nv.Checked = false;
                                this.check_defec.Checked = false;
                                this.check_Cad.Checked = false;
                                this.check_descarTotal.Checked = true;
                                this.check_descar.Checked = false;
                                this.check_bueno.Checked = true;
                            }
                            else
                            {

                                this.check_rt.Checked = false;
                                this.check_rv.Checked = false;
                                this.check_rc.Checked = false;
                                this.check_nv.Checked = false;
                                this.check_defec.Checked = false;
                                this.check_Cad.Checked = false;
                                this.check_descarTotal.Checked = false;

                                this.check_bueno.Checked = true;
                            }
                        }
                    }
                    else
                        this.check_descar.Checked = false;
                }
                this.iniciando = false;
            }


        }

        private void check_descar_Enter(object sender, EventArgs e)
        {

        }

        private void check_descar_Leave(object sender, EventArgs e)
        {

        }

        private void check_descarTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.iniciando)
            {
                this.iniciando = true;
                if (this.check_descarTotal.Checked == true)
                {
                    if (!this.check_nv.Checked)
                    {
                        this.check_rt.Checked = false;
                        this.check_rv.Checked = false;
                        this.check_rc.Checked = false;
                        this.check_nv.Checked = false;
                        this.check_defec.Checked = false;
                        this.check_Cad.Checked = false;

                        this.check_bueno.Checked = true;
                        this.check_descar.Checked = false;
                    }
                    else
                        this.check_descarTotal.Checked = false;
                }
                this.iniciando = false;
            }

        }

        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmListadoRevisiones_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            if (numero_serie.Trim() != "")
            {
                this.serie.Text = numero_serie;
                this.localiza_numero_serie();
                numero_serie = "";
            }
        }

        private void editcodclt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.editcodclt.Text.Trim() != "")
            {

                BusinessObjects.ErpCliente Cliente = new BusinessObjects.ErpCliente();

                Cliente.Query.Where(Cliente.Query.ClienteCodigo.Equal(this.editcodclt.Text.Trim()));

                if (!Cliente.Query.Load())
                {
                    System.Windows.Forms.MessageBox.Show("Cliente Incorrecto");
                    e.Cancel = true;
                    this.editcodclt.Focus();
                }
                else
                {
                    this.editnombreclt.Text = Cliente.ClienteRazonSocial;
                    this.numobraedit.Text = "0";
                    this.editobra.Text = "Sin Obra";
                    this.edtnumapar.Text = "0";
                    this.editapartado.Text = "Sin Apartado";
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Cliente Incorrecto");
                e.Cancel = true;
                this.editcodclt.Focus();

            }




        }

        private void textEdit2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.numobraedit.Text.Trim() != "" && this.numobraedit.Text.Trim() != "0")
            {
                BusinessObjects.ErpObras Obra = new BusinessObjects.ErpObras();
                Obra.Query.es.Top = 1;
                Obra.Query.Where(Obra.Query.ObraCodCliente.Equal(this.editcodclt.Text.Trim()) & Obra.Query.ObraNumero.Equal(int.Parse(this.numobraedit.Text.Trim())));

                if (!Obra.Query.Load())
                {
                    this.numobraedit.Text = "0";
                    this.editobra.Text = "Sin Obra";
                    this.edtnumapar.Text = "0";
                    this.editapartado.Text = "Sin Apartado";

                    System.Windows.Forms.MessageBox.Show("Obra no Existente");
                    e.Cancel = true;
                    this.editobra.Focus();
                }
                else
                {

                    this.edtnumapar.Text = "0";
                    this.editapartado.Text = "Sin Apartado";
                    this.editobra.Text = Obra.ObraNombre;
                }


            }
            else
            {
                this.numobraedit.Text = "0";
                this.editobra.Text = "Sin Obra";
                this.edtnumapar.Text = "0";
                this.editapartado.Text = "Sin Apartado";

            }
        }

        private void edtnumapar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.edtnumapar.Text.Trim() != "" && this.edtnumapar.Text.Trim() != "0")
            {

                BusinessObjects.ErpObras Obra = new BusinessObjects.ErpObras();
                Obra.Query.es.Top = 1;
                Obra.Query.Where(Obra.Query.ObraCodCliente.Equal(this.editcodclt.Text.Trim()) & Obra.Query.ObraNumero.Equal(int.Parse(this.numobraedit.Text.Trim())));
                if (Obra.Query.Load())
                {
                    BusinessObjects.ErpObrasFase Apartado = new BusinessObjects.ErpObrasFase();
                    Apartado.Query.es.Top = 1;

                    Apartado.Query.Where(Apartado.Query.ObraFaseObraFk.Equal(Obra.ObraId.GetValueOrDefault()) & Apartado.Query.ObraFaseCodigo.Equal(int.Parse(this.edtnumapar.Text.Trim())));
                    Apartado.Query.OrderBy(Apartado.Query.ObraFaseCodigo.Ascending);
                    if (Apartado.Query.Load())
                    {
                        BusinessObjects.ErpCliente Cliente = new BusinessObjects.ErpCliente();

                        Cliente.Query.Where(Cliente.Query.ClienteCodigo.Equal(this.editcodclt.Text.Trim()));
                        Cliente.Query.Load();


                        BusinessObjects.ErpServicios Servicio = new BusinessObjects.ErpServicios();
                        Servicio.Query.es.Top = 1;
                        Servicio.Query.Where(Servicio.Query.ClienteFk.Equal(Cliente.ClienteId.GetValueOrDefault()) & Servicio.Query.ObraFk.Equal(Obra.ObraId.GetValueOrDefault()) & Servicio.Query.FaseFk.Equal(Apartado.ObraFaseId.GetValueOrDefault()));

                        if (Servicio.Query.Load())
                        {
                            BusinessObjects.ErpTipoServicios TipoServicio = new BusinessObjects.ErpTipoServicios();

                            BusinessObjects.ErpMaestroServicios MaeServicio = new BusinessObjects.ErpMaestroServicios();

                            MaeServicio.LoadByPrimaryKey(Servicio.ServicioFk.GetValueOrDefault());

                            TipoServicio.LoadByPrimaryKey(MaeServicio.TipoServicioFk.GetValueOrDefault());

                            if (TipoServicio.Tipo == 1)
                            {
                                this.edtnumapar.Text = (Apartado.ObraFaseCodigo.ToString());
                                this.editapartado.Text = Apartado.ObraFaseDescripcion;
                            }
                            else
                            {
                                this.edtnumapar.Text = "0";
                                this.editapartado.Text = "Sin Apartado";
                                this.edtnumapar.Focus();
                                e.Cancel = true;
                                System.Windows.Forms.MessageBox.Show("El apartado seleccionado no corresponde a un apartado de extintores");

                            }
                        }
                        else
                        {
                            this.edtnumapar.Text = (Apartado.ObraFaseCodigo.ToString());
                            this.editapartado.Text = Apartado.ObraFaseDescripcion;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Apartado inexistente");
                        this.edtnumapar.Text = "0";
                        this.editapartado.Text = "Sin Apartado";
                        this.edtnumapar.Focus();


                    }
                }
                else
                {
                    this.edtnumapar.Text = "0";
                    this.editapartado.Text = "Sin Apartado";
                }

            }
            else
            {
                this.edtnumapar.Text = "0";
                this.editapartado.Text = "Sin Apartado";

            }
        }

        private void serie_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void localiza_numero_serie()
        {
            BusinessObjects.ErpServicios Servicio = new BusinessObjects.ErpServicios();
            Servicio.Query.es.Top = 1;
            Servicio.Query.Where(Servicio.Query.ClienteFk.Equal(cliente) & Servicio.Query.ObraFk.Equal(obra) & Servicio.Query.FaseFk.Equal(apartado) & Servicio.Query.NumSerie.Equal(serie.Text.Trim()));
            if (Servicio.Query.Load())
            {

                int posici = this.bindingSource1.Find("ServicioCltFk", Servicio.Id.GetValueOrDefault());
                this.bindingSource1.Position = posici;

                this.editcoddep.Focus();
            }
        }

        private void editcodclt_Validated(object sender, EventArgs e)
        {
            if (!this.editcodclt.Properties.ReadOnly)
                this.Recarga();
        }

        private void numobraedit_Validated(object sender, EventArgs e)
        {
            if (!this.numobraedit.Properties.ReadOnly)
                this.Recarga();
        }

        private void edtnumapar_Validated(object sender, EventArgs e)
        {
            if (!this.edtnumapar.Properties.ReadOnly)
                this.Recarga();
        }

        private void serie_Enter(object sender, EventArgs e)
        {

        }

        private void serie_Click(object sender, EventArgs e)
        {
            this.serie.SelectAll();
        }

        private void editcodclt_FormatEditValue(object sender, ConvertEditValueEventArgs e)
        {

        }

        private void editcodclt_Enter(object sender, EventArgs e)
        {
            if (!this.editcodclt.Properties.ReadOnly)
                this.bBuscar.Visible = true;
        }

        private void editcodclt_Leave(object sender, EventArgs e)
        {
            if (!this.editcodclt.Properties.ReadOnly)
                this.bBuscar.Visible = false;
        }

        private void numobraedit_Enter(object sender, EventArgs e)
        {
            if (!this.numobraedit.Properties.ReadOnly)
                this.bBuscar.Visible = true;
        }

        private void numobraedit_Leave(object sender, EventArgs e)
        {
            if (!this.numobraedit.Properties.ReadOnly)
                this.bBuscar.Visible = false;
        }

        private void edtnumapar_Enter(object sender, EventArgs e)
        {
            if (!this.edtnumapar.Properties.ReadOnly)
                this.bBuscar.Visible = true;
        }

        private void edtnumapar_Leave(object sender, EventArgs e)
        {
            if (!this.edtnumapar.Properties.ReadOnly)
                this.bBuscar.Visible = false;
        }

        private void check_Cad_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpVencimientosServicios Ven = (BusinessObjects.ErpVencimientosServicios)this.bindingSource1.Current;
            if (TiendaNegocio.ServiciosCN.es_caducado(Ven.ServicioCltFk.Value))
            {
                this.check_rv.Checked = false;
                this.check_rt.Checked = false;
                this.check_rc.Checked = false;
                this.check_nv.Checked = false;

                this.check_Cad.Checked = true;
                this.check_defec.Checked = false;
                this.check_descar.Checked = false;
                this.check_descarTotal.Checked = false;
                this.check_bueno.Checked = false;
            }


        }

    }
}
