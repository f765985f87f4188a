/*
 * Turns a list of invoice ids into electronic invoice files in a folder the user picks. The files
 * can be signed with a signature file and password, and can also be posted to a web service. The
 * constructor stores the ids, and the Load handler reads each one through the shared factura
 * business object to fill the list box. bAplicar_Click checks the folder, signature file, password
 * and mail, asks for confirmation, then reloads each invoice and passes its series, number and
 * year to FacturaXMLV32, whose imprimir result is read as the path of the file to upload. The two
 * CheckedChanged handlers enable the signing and upload inputs only while their check boxes are
 * ticked.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Facturas
{
    partial class frmpreviofacturae
    {
        #region "Codigo interno no generado por el diseñador"

        #endregion
        #region "Metodos no generados por el disañador"
        /// <summary>
        /// The given list replaces the empty default list as it is. It must not be null, since
        /// carga_Facturas and bAplicar_Click both read its Count.
        /// </summary>
        public frmpreviofacturae(List<int> _ids_facturas)
        {
            //Llamada necesaria para el diseñador.
            InitializeComponent();
            Ids_Facturas = _ids_facturas;
        }

        private void bRuta_Click(System.Object sender, System.EventArgs e)
        {
            if (dlgDir.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                edtdirdestino.Text = dlgDir.SelectedPath;
            }
        }

        private void gradientPanel1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void button1_Click(System.Object sender, System.EventArgs e)
        {
            if (dlgFich.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Joins InitialDirectory and FileName with no separator into the signature path
                // that bAplicar_Click later tests with File.Exists.
                edtarchivofirma.Text = dlgFich.InitialDirectory + dlgFich.FileName;
            }
        }

        /// <summary>
        /// Adds one "series - number / year" line per id that loads; for example, series A, number
        /// 15 and year Y show as "A - 15 / Y". Ids that fail to load are skipped silently, so the
        /// list can be shorter than Ids_Facturas.
        /// </summary>
        private void carga_Facturas()
        {
            lblistadofac.Items.Clear();
            for (int i = 0; i <= Ids_Facturas.Count - 1; i++)
            {
                // The same factura instance is reused for every id, so its previous query is reset
                // before each load.
                factura.QueryReset();
                if (factura.LoadByPrimaryKey(Ids_Facturas[i]))
                {
                    lblistadofac.Items.Add(factura.SerieFactura + " - " + factura.NumeroFactura.ToString() + " / " + factura.EjercicioFactura.ToString());
                }
            }
        }

        private void frmpreviofacturae_Load(System.Object sender, System.EventArgs e)
        {
            carga_Facturas();
        }

        private void bAplicar_Click(System.Object sender, System.EventArgs e)
        {
            // Form.Validate returns false when validation of the focused control is cancelled, and
            // in that case nothing is generated.
            if (!Validate()) return;

            if (!System.IO.Directory.Exists(edtdirdestino.Text))
            {
                System.Windows.Forms.MessageBox.Show("La carpeta de destino seleccionada no existe, debe elegir una existente");
            }
            else
            {
                // These checks apply only when signing. Upload can only be chosen while signing,
                // because unchecking chkfirmar also clears cbSubirFactura.
                if (chkfirmar.Checked)
                {
                    if (!System.IO.File.Exists(edtarchivofirma.Text))
                    {
                        System.Windows.Forms.MessageBox.Show("El archivo de firma seleccionado no existe, debe elegir uno existente");
                        return;
                    }

                    // comprobar que la pass no está vacía
                    if (tPass.Text.Trim() == "")
                    {
                        System.Windows.Forms.MessageBox.Show("Debe especificar la contraseña del archivo de firma");
                        return;
                    }

                    // comprobar que se ha escrito un mail de notificación si se va a subir la factura automáticamente
                    if (cbSubirFactura.Checked)
                    {
                        if (tbMail.Text.Trim() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("Debe especificar mail para la notifiación de la subida de factura electrónica");
                            return;
                        }
                    }
                }

                if (System.Windows.Forms.MessageBox.Show("¿Está seguro de generar los archivos de factura electrónica de las facturas seleccionadas?", "Generar Facturas Electrónicas", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    for (int i = 0; i <= Ids_Facturas.Count - 1; i++)
                    {
                        factura.QueryReset();
                        if (factura.LoadByPrimaryKey(Ids_Facturas[i]))
                        {
                            FacturaElectronica32.FacturaXMLV32 f;

                            if (!chkfirmar.Checked)
                            {
                                // Without signing, empty strings are passed for the signature file
                                // and password.
                                f = new FacturaElectronica32.FacturaXMLV32(factura.SerieFactura, factura.NumeroFactura.Value, factura.EjercicioFactura.Value.ToString(), edtdirdestino.Text, "", "");
                            }
                            else
                            {
                                f = new FacturaElectronica32.FacturaXMLV32(factura.SerieFactura, factura.NumeroFactura.Value, factura.EjercicioFactura.Value.ToString(), edtdirdestino.Text, edtarchivofirma.Text, tPass.Text);
                            }
                            // The returned string is used as the path of the generated file. A
                            // blank result means no upload is tried for this invoice.
                            string resultado = f.imprimir();

                            if (cbSubirFactura.Checked)
                            {
                                if (resultado.Trim() != "")
                                {
                                    // Reads the whole generated XML into memory so it can be sent
                                    // as the "xml" form field, with the trimmed notification mail
                                    // alongside it.
                                    System.IO.StreamReader sr = new System.IO.StreamReader(resultado);
                                    string xml_leido = sr.ReadToEnd();
                                    sr.Close();
                                    WebClient w = new WebClient();
                                    NameValueCollection datosDeEnvio = new NameValueCollection();
                                    string uri_envio = "http://192.168.2.7:8000";
                                    datosDeEnvio["xml"] = xml_leido;
                                    datosDeEnvio["nombreXml"] = "xml";
                                    datosDeEnvio["mail"] = tbMail.Text.Trim();
                                    // UploadValues sends the fields form-encoded and blocks the UI
                                    // thread until the server answers. A failed request throws out
                                    // of this handler, so later invoices are not processed and the
                                    // final message is not shown.
                                    byte[] response = w.UploadValues(uri_envio, "POST", datosDeEnvio);
                                    string responde = System.Text.Encoding.UTF8.GetString(response);
                                }
                            }
                        }
                    }
                    // Shown once after the loop, however many invoices loaded or were uploaded.
                    System.Windows.Forms.MessageBox.Show("Proceso Finalizado");
                }
            }
        }

        private void bSalir_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void cbSubirFactura_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (cbSubirFactura.Checked)
            {
                tbMail.Enabled = true;
            }
            else
            {
                tbMail.Enabled = false;
            }
        }

        /// <summary>
        /// Unchecking also clears cbSubirFactura, whose own handler then disables tbMail, so no
        /// upload state is left over from an earlier signed run.
        /// </summary>
        private void chkfirmar_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkfirmar.Checked)
            {
                cbSubirFactura.Enabled = true;
                tPass.Enabled = true;
                edtarchivofirma.Enabled = true;
                button1.Enabled = true;
            }
            else
            {
                cbSubirFactura.Enabled = false;
                tPass.Enabled = false;
                edtarchivofirma.Enabled = false;
                button1.Enabled = false;
                cbSubirFactura.Checked = false;
            }
        }
        #endregion
    }
}
