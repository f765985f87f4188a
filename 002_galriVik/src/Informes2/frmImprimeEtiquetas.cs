/*
 * Prints labels on thermal printers by filling a text template, chosen from the label-format
 * collection, with values from either a work order (parte) or a set of products. The constructor
 * used sets the mode: a parte id; a ';'-separated product code list with an optional supplier
 * order; or a code list with per-code quantities and optionally lots and expiry dates. Load fills
 * the format and printer combos, loads the products or the parte and adjusts the copy-count
 * options. The print click validates the choices, then for each label calls sustituye_valores to
 * replace the @token@ placeholders and either sends the text raw to the chosen printer through a
 * temp file or, when a PlusCloud config file exists, saves it as a pending row in a print table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;
using galriVik.Informes;
using System.Data.SqlClient;

namespace galriVik.Informes2
{
    public partial class frmImprimeEtiquetas : FormBase
    {
        /// <summary>
        /// Products whose code is in the code list and whose AcumuladoCodAlmacen equals "-1";
        /// loaded in Load only when no parte id was given, then iterated or filtered by the print
        /// click.
        /// </summary>
        private VistaProductosConStockCollection productos;
        /// <summary>
        /// Supplier order loaded in Load when pedido is nonzero; under option 2 its lines supply
        /// each product's copy count.
        /// </summary>
        private ErpPedidoProveedor pedido_prov;
        private string rutacompleta = Application.StartupPath + "\\Informes2\\Etiquetas\\";
        /// <summary>
        /// Semicolon-separated product codes, split in Load to build the In query.
        /// </summary>
        private string codigos;
        /// <summary>
        /// LCodigos, LCantidades, LLotesSeries and LCaducidad are read by the same index, so
        /// position i of each belongs to the same label.
        /// </summary>
        private List<string> LCodigos;
        private List<int> LCantidades;
        private List<string> LLotesSeries;
        private List<string> LCaducidad;
        /// <summary>
        /// Para etiquetas de PArtes
        /// </summary>
        private ErpPartesAviso parte = new ErpPartesAviso();
        /// <summary>
        /// Supplier order id; Load resets it to 0 if the order does not load, so option 2 then
        /// takes copy counts from stock or the given list instead.
        /// </summary>
        private int pedido = 0;
        /// <summary>
        /// Parte id; any nonzero value switches the whole form to single work-order labels.
        /// </summary>
        private int p = 0;

        /// <summary>
        /// Product mode with an optional supplier order; pass 0 as _pedido for none.
        /// </summary>
        public frmImprimeEtiquetas(string _codigos, int _pedido)
        {
            codigos = _codigos;
            pedido = _pedido;
            InitializeComponent();
        }
        /// <summary>
        /// Work-order mode; codigos stays null, so Load skips the product query.
        /// </summary>
        public frmImprimeEtiquetas(int _parte)
        {
            p = _parte;
            InitializeComponent();
        }

        /// <summary>
        /// Per-code quantities without lots; LLotesSeries stays null, so printing walks the loaded
        /// products instead of the list indexes.
        /// </summary>
        public frmImprimeEtiquetas(string _codigos, List<string> _Lcodigos, List<int> _LCantidades)
        {
            codigos = _codigos;
            InitializeComponent();
            LCodigos = _Lcodigos;
            LCantidades = _LCantidades;
        }

        /// <summary>
        /// Per-code quantities with lots and expiry dates; a non-null LLotesSeries makes printing
        /// walk the list by index.
        /// </summary>
        public frmImprimeEtiquetas(string _codigos, List<string> _Lcodigos, List<int> _LCantidades, List<string> _LotesSeries, List<string> _LCaducidad)
        {
            codigos = _codigos;
            InitializeComponent();
            LCodigos = _Lcodigos;
            LCantidades = _LCantidades;
            LLotesSeries = _LotesSeries;
            LCaducidad = _LCaducidad;
        }
        /// <summary>
        /// Adds descriptions in collection order, so a combo index is also the index into
        /// erpEtiqTermiCollection1 used when printing.
        /// </summary>
        private void carga_lista_informes(string rutacompleta)
        {
            cmbinformes.Items.Clear();
            foreach (ErpEtiqTermi bco in erpEtiqTermiCollection1)
            {
                cmbinformes.Items.Add(bco.Descripcion);
            }

            // Selects the first format so the print click always has an index to read the template
            // from.
            cmbinformes.SelectedIndex = 0;


        }
        private void frmImprimeEtiquetas_Load(object sender, EventArgs e)
        {
            rutacompleta = Application.StartupPath + "\\Informes2\\Etiquetas\\";
            // Creates the folder so the StreamWriter that writes tmp_etiq.tmp later finds it.
            if (!System.IO.Directory.Exists(rutacompleta))
            {
                System.IO.Directory.CreateDirectory(rutacompleta);
            }
            // The formats must be loaded before carga_lista_informes, which reads this collection.
            erpEtiqTermiCollection1.LoadAll();
            carga_lista_informes("");
            // Parte mode disables options 0 and 2 and forces option 1 with a quantity of 1, which
            // is what the parte overload of sustituye_valores reads.
            if (p != 0)
            {
                parte.LoadByPrimaryKey(p);
                rgselecciona.Properties.Items[0].Enabled = false;
                rgselecciona.Properties.Items[2].Enabled = false;
                label2.Visible = false;
                rgselecciona.SelectedIndex = 1;
                txtcantidad.Text = "1";
            }
            else
            {
                productos = new VistaProductosConStockCollection();
                // Splitting builds the In list, e.g. "A1;B2" queries codes A1 and B2.
                productos.Query
                    .Where(productos.Query.ProductoCodigo.In(codigos.Split(';')) && productos.Query.AcumuladoCodAlmacen.Equal("-1"));
                productos.Query.Load();
                // Shows how many products were found, which can be fewer than the codes passed if
                // some have no matching row.
                lblcuantos.Text = productos.Count.ToString();
                if (pedido != 0)
                {
                    pedido_prov = new ErpPedidoProveedor();
                    // When the order loads, option 2 is relabelled to take quantities from its
                    // lines.
                    if (pedido_prov.LoadByPrimaryKey(pedido))
                        rgselecciona.Properties.Items[2].Description = "Según Pedido";
                    else
                        pedido = 0;

                }
                else
                {
                    // A quantity list was given, so option 2 is relabelled and preselected to use
                    // it.
                    if (LCodigos != null)
                    {
                        rgselecciona.Properties.Items[2].Description = "Cantidades Definidas en el listado";
                        rgselecciona.SelectedIndex = 2;
                    }
                }
            }

            // Adds every installed printer and selects the one matching the user's default thermal
            // printer; if none matches, nothing is selected and SelectedIndex stays -1.
            string impr_por_defecto = UsuarioData.ImpresoraTermica;
            foreach (String s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cmbImpresoras.Items.Add(s);
                if (s == impr_por_defecto)
                {
                    cmbImpresoras.SelectedIndex
                    = cmbImpresoras.Items.IndexOf(s);
                }
            }

        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The quantity box is only usable for option 1, "Especifcar cantidad".
            txtcantidad.Enabled = rgselecciona.SelectedIndex == 1;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the format, printer and quantity, then builds and dispatches one label text
        /// per parte or product.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (cmbinformes.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato");
                return;
            }
            // A printer is required only without either the shared or the per-user PlusCloud
            // config, since in that mode product labels are stored in a table rather than sent to
            // a printer; a non-empty default thermal printer also lets the check pass.
            if (!TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") && !TiendaComun.KeyData.Existe_cfg("PlusCloud"+TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
                if (TiendaComun.UsuarioData.ImpresoraTermica == "" && cmbImpresoras.SelectedIndex == -1)
                {
                    MessageBox.Show("Debes elegir una impresora");
                    return;
                }
            }
            
            // Checks the quantity here so the conversion in sustituye_valores does not fail later;
            // "abc" or "40000" (above Int16's 32767) both stop with a message.
            if (rgselecciona.SelectedIndex == 1)
            {
                try
                {
                    Convert.ToInt16(txtcantidad.Text);
                }
                catch
                {
                    MessageBox.Show("Ha seleccionado establecer una cantidad de etiquetas y el número especificado es incorrecto");
                    return;
                }
            }
            
            // Reads the template from the collection at the combo's index.
            String formato = erpEtiqTermiCollection1[cmbinformes.SelectedIndex].Etiqueta;
            string texto_para_imprimir = "";
            // Parte labels are always written to the temp file and sent raw, whether or not a
            // PlusCloud config exists.
            if (p != 0)
            {
                texto_para_imprimir = sustituye_valores(parte, formato);
                System.IO.StreamWriter s = new System.IO.StreamWriter(rutacompleta + "\\tmp_etiq.tmp");
                s.WriteLine(texto_para_imprimir);
                s.Close();
                
                Ticket.RawPrinterHelper.SendFileToPrinter (cmbImpresoras.SelectedItem.ToString(), rutacompleta + "\\tmp_etiq.tmp");
            }
            else
            {
                // Without lots, one text is built per loaded product; the copy count goes inside
                // the text through @num_etiq@, not by repeating the send.
                if (LLotesSeries == null)
                {
                    foreach (VistaProductosConStock prod in productos)
                    {
                        texto_para_imprimir = sustituye_valores(prod, formato);
                        // Cloud mode saves each label as a new unprinted row of type 1 for the
                        // current user, one save per product.
                        if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud"+TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                        {
                            ErpTmpPrintCollection etpc = new ErpTmpPrintCollection();
                            ErpTmpPrint etp = etpc.AddNew();
                            etp.Ticket = texto_para_imprimir;
                            etp.Impreso = false;
                            etp.TipoEtiq = 1; //TERMICA
                            etp.Usuario = mainSGI.UsuarioActual;
                            etpc.Save();
                        }
                        else
                        {
                            //escribe resultado para impresora térmica
                            System.IO.StreamWriter s = new System.IO.StreamWriter(rutacompleta + "\\tmp_etiq.tmp");
                            s.WriteLine(texto_para_imprimir);
                            s.Close();
                            // The temp file is rewritten for every product, so each one is sent
                            // before the next iteration overwrites it.
                            Ticket.RawPrinterHelper.SendFileToPrinter (cmbImpresoras.SelectedItem.ToString(), rutacompleta + "\\tmp_etiq.tmp");
                        }
                    }
                }
                else
                {
                    // Walks the lists by index so the same code can appear several times with
                    // different lots; the index i passed on selects the quantity, lot and expiry
                    // for that label.
                    for (int i = 0; i < LCodigos.Count; i++)
                    {
                        // Narrows productos to this code, and productos[0] takes the first match;
                        // single quotes are doubled for the filter syntax, e.g. O'B becomes
                        // 'O''B'.
                        productos.Filter = "producto_codigo='" + (LCodigos[i] ?? "").Replace("'", "''") + "'";
                        texto_para_imprimir = sustituye_valores(productos[0], formato, i);
                        if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud"+TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                        {
                            ErpTmpPrintCollection etpc = new ErpTmpPrintCollection();
                            ErpTmpPrint etp = etpc.AddNew();
                            etp.Ticket = texto_para_imprimir;
                            etp.Impreso = false;
                            etp.TipoEtiq = 1; //TERMICA
                            etp.Usuario = mainSGI.UsuarioActual;
                            etpc.Save();
                        }
                        else
                        {
                            //escribe resultado para impresora térmica
                            System.IO.StreamWriter s = new System.IO.StreamWriter(rutacompleta + "\\tmp_etiq.tmp");
                            s.WriteLine(texto_para_imprimir);
                            s.Close();
                            Ticket.RawPrinterHelper.SendFileToPrinter (cmbImpresoras.SelectedItem.ToString(), rutacompleta + "\\tmp_etiq.tmp");
                        }
                        // Clears the filter so the next code searches the full product set.
                        productos.Filter = "";
                    }
                }
            }
        }

        /// <summary>
        /// Retorna la cadena pero sustituyendo algunos valores predefinidos 
        /// </summary>
        /// <param name="parte"></param>
        /// <param name="formato"></param>
        private string sustituye_valores(ErpPartesAviso parte, string formato)
        {
            // The copy count comes from the quantity box, which Load fixes to option 1 in parte
            // mode.
            int numcopias = 0;
            numcopias = Convert.ToInt16(txtcantidad.Text);
            formato = formato.Replace("@num_parte@", parte.ParteId.ToString());
            // A missing registration date prints as the short date of DateTime's default value.
            formato = formato.Replace("@fecha_parte@", parte.ParteFechaalta.GetValueOrDefault().ToShortDateString());
            ErpCliente c = new ErpCliente();
            // Client tokens are replaced only when a client with the parte's client code loads;
            // otherwise they remain in the text.
            c.Query.Where(c.Query.ClienteCodigo.Equal(parte.ParteClienteCodigo));
            if (c.Query.Load())
            {
                formato = formato.Replace("@codcliente_parte@", c.ClienteCodigo);
                formato = formato.Replace("@clienterazon_parte@", c.ClienteRazonSocial);
                formato = formato.Replace("@clientenombre_parte@", c.ClienteNombre);
            }
            // A null series or incidence number leaves its token unreplaced.
            if (parte.ParteNumserie != null)
                formato = formato.Replace("@serie_parte@", parte.ParteNumserie);
            if (parte.ParteNumeroIncidencia != null)
                formato = formato.Replace("@incidencia_parte@", parte.ParteNumeroIncidencia);
            formato = formato.Replace("@num_etiq@", numcopias.ToString());
            return formato;
        }
        private string sustituye_valores(VistaProductosConStock prod, string formato, int id = -1)
        {
            int numcopias = 0;
            // Option 0 gives 1 copy, option 1 the typed quantity and option 2 a quantity from the
            // order, the list or stock; with no option selected numcopias stays 0.
            switch (rgselecciona.SelectedIndex)
            {
                case 0:
                    numcopias = 1;
                    break;
                case 1:
                    numcopias = Convert.ToInt16(txtcantidad.Text);
                    break;
                case 2:
                    if(pedido == 0)
                    { 
                        // Without an order or list, the copy count is the product's accumulated
                        // real stock converted with Convert.ToInt32.
                        if (LCodigos == null)
                           numcopias= Convert.ToInt32(prod.AcumuladoStockReal);
                        else
                        {
                            // id -1 means the call comes from the product loop, so the code's
                            // first position in the list is looked up and a code not in the list
                            // prints 1 copy; otherwise the quantity at position id is used.
                            if (id == -1)
                            {
                                int pos_codigo_Buscado = LCodigos.IndexOf(prod.ProductoCodigo);
                                if (pos_codigo_Buscado != -1)
                                    numcopias = LCantidades[pos_codigo_Buscado];
                                else
                                    numcopias=1;
                            }
                            else
                                numcopias = LCantidades[id];
                        }
                    }
                    else
                    {
                        // Takes the quantity of the first order line for this article; if no line
                        // matches, numcopias stays 0.
                        foreach (ErpPedProvLineas l in pedido_prov.ErpPedProvLineasCollectionByPPLineaPEDProveedorFk)
                        {
                            if (l.PPLineaCodArticulo.Equals(prod.ProductoCodigo))
                            {
                                numcopias = Convert.ToInt32(l.PPLineaCantidad);
                                break;
                            }
                        }
                    }
                    break;
                

            }

            //producto
            if (prod.ProductoCodigo != null)
                formato=formato.Replace("@codigo@", prod.ProductoCodigo.ToString());
            else
                formato=formato.Replace("@codigo@","");
            // Null text fields are replaced with an empty string so their tokens do not reach the
            // printer.
            if (prod.ProductoDescripcion != null)
                formato=formato.Replace("@descripcion@", prod.ProductoDescripcion.ToString());
            else
                formato=formato.Replace("@descripcion@","");
            if (prod.DescCorta != null)
                formato=formato.Replace("@desc_corta@", prod.DescCorta.ToString());
            else
                formato=formato.Replace("@desc_corta@","");
            // @descripcion_1@ and @descripcion_2@ split the description at 20 characters;
            // @descripcion_3@ and @descripcion_4@ use the 30-character version.
            if (prod.ProductoDescripcion != null)
                formato=formato.Replace("@descripcion_1@", devuelve_parte_izquierda_o_derecha(prod.ProductoDescripcion.ToString(), 0));
            else
                formato=formato.Replace("@descripcion_1@","");
            if (prod.ProductoDescripcion != null)
                formato=formato.Replace("@descripcion_2@", devuelve_parte_izquierda_o_derecha(prod.ProductoDescripcion.ToString(), 1));
            else
                formato=formato.Replace("@descripcion_2@","");
            if (prod.ProductoDescripcion != null)
                formato = formato.Replace("@descripcion_3@", devuelve_parte_izquierda_o_derecha_larga(prod.ProductoDescripcion.ToString(), 0));
            else
                formato = formato.Replace("@descripcion_3@", "");
            if (prod.ProductoDescripcion != null)
                formato = formato.Replace("@descripcion_4@", devuelve_parte_izquierda_o_derecha_larga(prod.ProductoDescripcion.ToString(), 1));
            else
                formato = formato.Replace("@descripcion_4@", "");
            //numcopias
            formato=formato.Replace("@num_etiq@", numcopias.ToString());
            if (prod.ProductoCodigoBarras != null)
                formato=formato.Replace("@cod_barras@", prod.ProductoCodigoBarras.ToString());
            else
                formato=formato.Replace("@cod_barras@","");
            if (prod.ProductoRefproveedor != null)
                formato=formato.Replace("@ref_proveedor@", prod.ProductoRefproveedor.ToString());
            else
                formato=formato.Replace("@ref_proveedor@","");
            if (prod.ProductoDeclinacion != null)
                formato=formato.Replace("@declinacion@", prod.ProductoDeclinacion.ToString());
            else
                formato=formato.Replace("@declinacion@","");
            // Dimensions are written with the nullable value's default ToString, so decimals
            // follow the current culture.
            if (prod.ProductoDimensionAlto.HasValue)
                formato=formato.Replace("@dim_alto@", prod.ProductoDimensionAlto.ToString());
            else
                formato=formato.Replace("@dim_alto@","");
            if (prod.ProductoDimensionAncho.HasValue)
                formato=formato.Replace("@dim_ancho@", prod.ProductoDimensionAncho.ToString());
            else
                formato=formato.Replace("@dim_ancho@","");
            // Weight is rounded to 2 decimals, e.g. 1.256 prints as 1.26.
            if (prod.ProductoPeso.HasValue)
                formato=formato.Replace("@peso@", Math.Round(prod.ProductoPeso.GetValueOrDefault(), 2).ToString());
            else
                formato=formato.Replace("@peso@","");
            if (prod.ProductoDimensionLargo.HasValue)
                formato=formato.Replace("@dim_largo@", prod.ProductoDimensionLargo.ToString());
            else
                formato=formato.Replace("@dim_largo@","");
            // Prices use "N2", two decimals with group separators in the current culture, e.g.
            // 1234.5 prints as 1.234,50 under Spanish settings.
            if (prod.ProductoPrecioVenta1.HasValue)
                formato=formato.Replace("@tarifa1@", Convert.ToDouble(prod.ProductoPrecioVenta1).ToString("N2"));
            else
                formato=formato.Replace("@tarifa1@","");
            if (prod.ProductoPrecioVenta1SinIva.HasValue)
                formato=formato.Replace("@tarifa1_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta1SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa1_Siva@","");
            if (prod.ProductoPrecioVenta2.HasValue)
                formato=formato.Replace("@tarifa2@", Convert.ToDouble(prod.ProductoPrecioVenta2).ToString("N2"));
            else
                formato=formato.Replace("@tarifa2@","");
            if (prod.ProductoPrecioVenta2SinIva.HasValue)
                formato=formato.Replace("@tarifa2_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta2SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa2_Siva@","");
            if (prod.ProductoPrecioVenta3.HasValue)
                formato=formato.Replace("@tarifa3@", Convert.ToDouble(prod.ProductoPrecioVenta3).ToString("N2"));
            else
                formato=formato.Replace("@tarifa3@","");
            if (prod.ProductoPrecioVenta3SinIva.HasValue)
                formato=formato.Replace("@tarifa3_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta3SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa3_Siva@","");
            if (prod.ProductoPrecioVenta4.HasValue)
                formato=formato.Replace("@tarifa4@", Convert.ToDouble(prod.ProductoPrecioVenta4).ToString("N2"));
            else
                formato=formato.Replace("@tarifa4@","");
            if (prod.ProductoPrecioVenta4SinIva.HasValue)
                formato=formato.Replace("@tarifa4_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta4SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa4_Siva@","");
            if (prod.ProductoPrecioVenta5.HasValue)
                formato=formato.Replace("@tarifa5@", Convert.ToDouble(prod.ProductoPrecioVenta5).ToString("N2"));
            else
                formato=formato.Replace("@tarifa5@","");
            if (prod.ProductoPrecioVenta5SinIva.HasValue)
                formato=formato.Replace("@tarifa5_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta5SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa5_Siva@","");
            if (prod.ProductoPrecioVenta6.HasValue)
                formato=formato.Replace("@tarifa6@", Convert.ToDouble(prod.ProductoPrecioVenta6).ToString("N2"));
            else
                formato=formato.Replace("@tarifa6@","");
            if (prod.ProductoPrecioVenta6SinIva.HasValue)
                formato=formato.Replace("@tarifa6_Siva@", Convert.ToDouble(prod.ProductoPrecioVenta6SinIva).ToString("N2"));
            else
                formato=formato.Replace("@tarifa6_Siva@","");
            
            // Lot and expiry are filled only when an index is passed, so the product loop leaves
            // @Lote_Serie@ and @caducidad@ in the text.
            if (id != -1)
            {
                formato = formato.Replace("@Lote_Serie@", LLotesSeries[id]);
            }
            if (LCaducidad != null)
            {
                if (id != -1)
                {
                    formato = formato.Replace("@caducidad@", LCaducidad[id]);
                }
            }
            if (prod.Ubicacion != null)
            {
                formato = formato.Replace("@ubicacion@", prod.Ubicacion);
            }
            else
                formato = formato.Replace("@ubicacion@", ""); 
            if (prod.Modelo != null)
            {
                formato = formato.Replace("@modelo@", prod.Modelo);
            }
            else
                formato = formato.Replace("@modelo@", "");

            // Loads the full product for units per box and its plain-text descriptions; if it does
            // not load, @undsxcaja@ and the long-description token stay unreplaced.
            ErpProducto producto = new ErpProducto();
            if (producto.LoadByPrimaryKey(prod.ProductoId.GetValueOrDefault()))
            {
                formato = formato.Replace("@undsxcaja@", producto.ProductoUndsporcaja.GetValueOrDefault().ToString("N2"));
                VistaDescripcionesTxtPlano desc = new VistaDescripcionesTxtPlano();
                desc.Query.Where(desc.Query.ProductoId.Equal(prod.ProductoId.GetValueOrDefault()));
                if (desc.Query.Load())
                {
                    if (desc.DescLarga != null)
                    {
                        // The long-description token carries extra text after "@desclarga", so
                        // only its prefix is searched; trata_desc_larga returns the exact token
                        // text and the multi-line replacement, which is HTML-decoded before
                        // insertion.
                        if (formato.IndexOf("@desclarga") != -1)
                        {
                            string sustituye;
                            string cad = trata_desc_larga(formato, desc.DescLarga, "@desclarga", out sustituye);
                            formato = formato.Replace(sustituye, System.Web.HttpUtility.HtmlDecode(cad));
                        }
                    }
                    else
                        formato = formato.Replace("@desclarga@", "");
                }
            }
            
            return formato;
        }
        /// <summary>
        /// A través de la cadena de búsqueda, busca el texto cortado y la salida de texto ser a partir 
        /// de la cadena que nos viene para dar formato
        /// </summary>
        /// <param name="formato"></param>
        /// <param name="desc_larga"></param>
        /// <param name="busca"></param>
        /// <returns></returns>
        private string trata_desc_larga(string formato, string desc_larga, string busca, out string sustituye)
        {
            string cadresult = "";
            // Splitting on both '\r' and '\n' characters means a CRLF pair also yields an empty
            // entry between lines.
            string[] lineasformato = formato.Split(Environment.NewLine.ToCharArray());
            string[] pa= new string[0];//partrozo anterior
            string tamletra = "";

            sustituye = "";
            for (int i = 0; i < lineasformato.Length; i++)
            {
                if (lineasformato[i].IndexOf(busca) != -1)
                {
                    pa = lineasformato[i].Split(',');
                    sustituye = pa[pa.Length - 1];
                    string[] lsustituye = sustituye.Split('|');
                    tamletra = lsustituye[1].Substring(0, lsustituye[1].IndexOf('@'));
                    break;

                }
            }
            // The description is split the same way, so an empty entry from a CRLF pair still gets
            // its own output line and step.
            string[] lineasvalores = desc_larga.Split(Environment.NewLine.ToCharArray());
            cadresult = lineasvalores[0] + "\n";
            int tl = Int32.Parse(tamletra);
            int tl_linea = 0;
            for (int l = 1; l < lineasvalores.Length; l++)
            {
                if (l == 1)
                    tl_linea = Int32.Parse(pa[2]) + tl;
                else
                    tl_linea = tl_linea + tl;
                cadresult += pa[0] + "," + pa[1] + "," + tl_linea.ToString() + "," + pa[3] + "," + pa[4] + "," + pa[5] + "," + pa[6] + "," + lineasvalores[l] + "\n";
            }
            return cadresult;
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Puts whole words in the left part while left text, word and a space stay within 20
        /// characters; the first word that would pass 20 and every word after it go to the right.
        /// For "TORNILLO HEXAGONAL ACERO 10MM", the left part is "TORNILLO HEXAGONAL " (19
        /// characters) and the right part is "ACERO 10MM ". Both parts keep a trailing space, and a
        /// first word longer than 20 characters leaves the left part empty.
        /// </summary>
        private string devuelve_parte_izquierda_o_derecha(string cadena, int parte)
        {
            string cizq = "";
            string cder = "";
            string[] arrcadena = cadena.Split(' ');
            bool almacenando = false;
            for (int i = 0; i < arrcadena.Length; i++)
            {
                string subc = cizq + arrcadena[i] + " ";
                if (almacenando)
                    cder = cder + arrcadena[i] + " ";
                else
                {
                    if (subc.Length > 20)
                    {
                        cder = cder + arrcadena[i] + " ";
                        almacenando = true;
                    }
                    else
                        cizq = cizq + arrcadena[i] + " ";
                }
            }
            if (parte == 0)
                return cizq;
            else
                return cder;

        }

        /// <summary>
        /// Same word split as devuelve_parte_izquierda_o_derecha, but with a 30-character limit for
        /// the left part.
        /// </summary>
        private string devuelve_parte_izquierda_o_derecha_larga(string cadena, int parte)
        {
            string cizq = "";
            string cder = "";
            string[] arrcadena = cadena.Split(' ');
            bool almacenando = false;
            for (int i = 0; i < arrcadena.Length; i++)
            {
                string subc = cizq + arrcadena[i] + " ";
                if (almacenando)
                    cder = cder + arrcadena[i] + " ";
                else
                {
                    if (subc.Length > 30)
                    {
                        cder = cder + arrcadena[i] + " ";
                        almacenando = true;
                    }
                    else
                        cizq = cizq + arrcadena[i] + " ";
                }
            }
            if (parte == 0)
                return cizq;
            else
                return cder;

        }
    }
}
