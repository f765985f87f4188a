/*
 * Prepares a touch-screen sales form when it loads and builds its grid of product-family buttons.
 * The load handler reads optional .cfg flag files and company and user fields from the database
 * into form fields. These fields control which buttons show, whether the lines grid can be edited,
 * the button size, the quantity decimals and the amount limits. It then resolves the till, starts
 * a new ticket and fetches the last sale number. CargarFamilias reads the button size and image
 * mode set by the load handler and lays out one button per family in rows across panFamilias, with
 * a favourites button first when favourite products exist. It then fires the click handler of the
 * favourites button or the first button, so a product list shows straight away.
 */
using System;
using DevExpress.XtraScheduler;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using ControlFormulario;
using galriVik.Genericas;
using galriVik.Administracion;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Media;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using CrystalDecisions.CrystalReports.Engine;


namespace galriVik.TPV
{
    public partial class frmGenTicketTactil2 : ControlFormulario.FormBase
    {

        #region Eventos //

        /// <summary>
        /// Most steps here only read flags into fields. The basket branch can close the form and
        /// return early, and then nothing after it runs: no till lookup, no ticket and no grid
        /// formatting.
        /// </summary>
        private void frmGenTicketTactil2_Load(object sender, EventArgs e)
        {
            AjustarPanelSegunResolucion();

            if (Existe_cfg("AcuentaTPVTactil.cfg")) btncobro.Visible = true;
            else  btncobro.Visible = false;
            btnoculta.Visible = Existe_cfg("OcultaTecladoTactil.cfg");
            // On a touch terminal the expand button is hidden and disabled. The expandir value set
            // here is then overwritten by the main-menu check just below, so the menu's visibility
            // decides its final value.
            if (mainSGI.tactil)
            {
                BtnExpandir.Visible = false;
                BtnExpandir.Enabled = false;
                expandir = false;
            }
            
            // With the main menu hidden, the logo panel is hidden and the left docking panel
            // switches to auto-hide, so it collapses to the edge of the window.
            if (galriVik.Genericas.Funciones_Estandar.MenuPrincipal.Visible) expandir = true;
            else
            {
                expandir = false;
                galriVik.Genericas.Funciones_Estandar.panellogo.Visible = false;
                galriVik.Genericas.Funciones_Estandar.panellateralizquierdo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            }
            

            // imagen_familia picks how CargarFamilias draws family images. It is 0 when the cfg
            // file is absent; otherwise it takes the parsed value, with 0, anything above 2 and
            // unparsable text all becoming 1. For example "2" stays 2, "7" becomes 1 and "abc"
            // becomes 1.
            if (Existe_cfg("ImagenFamiliaTPVTactil.cfg"))
            {
                string dato = TiendaComun.KeyData.devuelve_contenido_cfg("ImagenFamiliaTPVTactil.cfg");
                try
                {
                    imagen_familia = int.Parse(dato);
                    if (imagen_familia > 2) imagen_familia = 1;
                    if (imagen_familia == 0) imagen_familia = 1;
                }
                catch { imagen_familia = 1; }
            }
            else imagen_familia = 0;
                

            // In basket mode buttonbizum is relabelled "Cesta" with the basket image, and a
            // default warehouse is required. The first warehouse flagged as default supplies
            // almacen_predeterminado. Without one the user is told, the form closes and the
            // handler returns.
            if (cesta)
            {
                buttonbizum.Image = galriVik.Resource32.cesta; 
                buttonbizum.Text = "Cesta";
                ErpAlmacen AlmacenData = new ErpAlmacen();
                AlmacenData.Query.es.Top = 1;
                AlmacenData.Query.Where(AlmacenData.Query.AlmacenPredeterminado == true);

                if (AlmacenData.Query.Load())
                {
                    almacen_predeterminado = AlmacenData.AlmacenCodigo;
                }
                else
                {
                    mbox.msgbox("Configure almacén predeterminado",false);
                    this.Close();
                    return;
                }
            }
            else btncestaventa.Visible = false;

            //VERIFICAMOS SI EL USUARIO TIENE ASOCIADO ALGÚN PUERTO DE VISOR DE PRECIO.
            object valor1 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO","usuario_puerto_visor","usuario_id="+mainSGI.UsuarioActual.ToString());
            // The user's price-display port is kept, uppercased, only when the column comes back
            // as a string. Null or any non-string value gives "NINGUNO".
            if (valor1 != null && valor1 is string)
            {
                puerto_visor = valor1.ToString().ToUpper();
            }
            else {
                puerto_visor = "NINGUNO";
            }

            no_vendedor = Existe_cfg("novendedortpv.cfg");

            salta_cantidad = TiendaComun.KeyData.Existe_cfg("SaltaTpvCantidad.cfg");
            bloquea_rejilla = TiendaComun.KeyData.Existe_cfg("bloquearejillatactil.cfg");

            // With bloquea_rejilla set, the lines grid becomes read-only: rows cannot be added or
            // deleted, cells cannot be edited and the new-line button is disabled. The selection
            // is shown by the focused row and the row indicator instead of a focused cell.
            if (bloquea_rejilla)
            {
                gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsBehavior.ReadOnly = true;
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                btnuevalinea.Enabled = false;
                gridView1.OptionsNavigation.AutoMoveRowFocus = true;
                gridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
                gridView1.OptionsSelection.UseIndicatorForSelection = true;
            }

            excluye_impresion = Existe_cfg("excluyeimpresiontickettactil.cfg");
            compruba_lotes = galriVik.Genericas.Funciones_Estandar.existe_cfg("compruebalotestactil.cfg");

            // tambotontactil.cfg holds "height,width" in pixels; for example "60,120" gives
            // alto_boton 60 and ancho_boton 120. On a parse failure the exception is swallowed and
            // the earlier values stay. If only the height part parses, the height changes and the
            // width does not, because alto_boton is assigned before the second value is parsed.
            if (TiendaComun.KeyData.Existe_cfg("tambotontactil.cfg"))
            {
                string dato = TiendaComun.KeyData.devuelve_contenido_cfg("tambotontactil.cfg");
                try
                {
                    string[] dat = dato.Split(',');
                    alto_boton = int.Parse(dat[0]);
                    ancho_boton = int.Parse(dat[1]);
                }
                catch
                {
                }
            }

            this.Tag = "VENTA";

            this.tmfechaHora.Enabled = true;

            _reconfigurar = false;

            TiendaDatos.CajaDS dsCaja = new TiendaDatos.CajaDS();

            // Recuperamos todos los datos de la caja seleccionada por el usuario //
            this.Cursor = Cursors.WaitCursor;
            if (TiendaComun.UsuarioData.Caja != "")
            {
                _datosCaja = cajaActual(int.Parse(TiendaComun.UsuarioData.Caja));

            }
            else
            {
                _datosCaja = cajaActual(int.Parse(TiendaComun.UsuarioData.Caja)); 
            }

            // A null result means no till could be resolved. After the message, the user-data
            // dialog is shown again and again, each time re-reading UsuarioData.Caja. The loop
            // only ends once cajaActual returns a till, so the form cannot go on without one.
            if (_datosCaja == null)
            {
                if (MessageBox.Show("Puede que no haya cajas registradas en el sistema. Para continuar debe crear alguna en este momento.",
                "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    while (_datosCaja == null)
                    {
                        galriVik.Administracion.frmDatosUsuario _datosUsuario = new frmDatosUsuario(mainSGI.UsuarioActual);
                        _datosUsuario.ShowDialog();
                        _datosUsuario.Dispose();
                        _datosCaja = cajaActual(int.Parse(TiendaComun.UsuarioData.Caja));


                    }
                }

            }

            txtcaja.Text = _datosCaja.caja_descripcion;

            //Inicializar ventanas del TPV
            NuevoTicket();

            //Cargamos la última venta
            bEvtoInicio = false;
            // This is read after NuevoTicket runs, so it uses whatever series the series textbox
            // holds at that point, together with the working year.
            ultimaVenta = TiendaNegocio.AlbaranClienteCN.numUltimaVenta(albaranCliente_SerieTextBox.Text,TiendaComun.Funciones.WorkYear);

            this.Cursor = Cursors.Arrow;

            dgLineas.Focus();
            // The first line is entered with quantity 1 and nueva_cant set.
            LineaVentas = true;
            nueva_cant = true;
            tCantidad.Text = "1";


            //decimales de la cantidad
            object decimalesGramos = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cantidad_tpv", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());

            // dg is the number of decimals for quantities. It comes from the company field only
            // when that field is an int, and is "2" otherwise. It builds .NET "N" format strings:
            // 3 gives "N3", so a quantity of 1.5 shows as 1.500 with the current culture's
            // separators.
            try
            {
                if (decimalesGramos is int)
                    dg = ((int)decimalesGramos).ToString();
                else
                    dg = "2";
            }
            catch (Exception ex)
            {
                dg = "2";
            }



            object importeSimplificado2 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_simpli", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());


            // importe_simplificado is only overwritten when the field is a decimal; otherwise it
            // keeps its previous value.
            try
            {
                if (importeSimplificado2 is decimal)
                    importe_simplificado = (decimal)importeSimplificado2;
            }
            catch (Exception ex)
            {
            }

            object importeEfectivo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());


            // The cash limit follows the same rule: only a decimal result replaces the current
            // importe_efectivo.
            try
            {
                if (importeEfectivo is decimal)
                    importe_efectivo = (decimal)importeEfectivo;
            }
            catch (Exception ex)
            {
            }


            // The quantity column and its editor share the "N"+dg format, and the mask doubles as
            // the display format, so typed and shown quantities have the same number of decimals.
            colAlbCliLineaCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlbCliLineaCantidad.DisplayFormat.FormatString = "N" + dg;
            repositoryItemTextEdit2.EditFormat.FormatString = "N" + dg;
            repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit2.Mask.EditMask = "N" + dg;
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;


            // Prices including tax follow the company's DECIMALES setting instead, while the line
            // total column is fixed at two decimals.
            colAlbCliLineaPrecioIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlbCliLineaPrecioIva.DisplayFormat.FormatString = "N"+TiendaComun.EmpresaData.DECIMALES.ToString();
            repositoryItemTextEdit3.EditFormat.FormatString = "N"+TiendaComun.EmpresaData.DECIMALES.ToString();
            repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit3.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;

            colAlbCliLineaTotalIva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAlbCliLineaTotalIva.DisplayFormat.FormatString = "N2";

            // These anchors make the boxes stretch sideways with the form. groupBox4 is anchored
            // on all four sides, so it also grows in height.
            groupBox6.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
            groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            labelTarifa.Anchor = (AnchorStyles.Bottom|AnchorStyles.Left);
            panFamilias.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            panel5.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);


            // The scale configuration for the current company is loaded into conf_balanza.
            conf_balanza = TiendaNegocio.EmpresaCN.Obtener_datos_configuracion_balanza(TiendaComun.EmpresaData.Empresa);
 
            panelbarras.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right|AnchorStyles.Bottom);
        }

        // cargar las familias
        private void CargarFamilias()
         {
            // Top-level families (no parent) flagged for touch use are loaded in touch order, then
            // by code. With exactly one such family, it acts as a root and its touch children
            // become the buttons. With zero or several, the top-level list itself is used in the
            // else branch below.
            ErpFamiliaCollection col = new ErpFamiliaCollection();
            col.Query.Where(col.Query.FamiliaPrincipalFk.IsNull() & col.Query.FamiliaTactil == true);
            col.Query.OrderBy(col.Query.FamiliaOrdenTactil.Ascending, col.Query.FamiliaCodigo.Ascending);
            col.Query.Load();

            
            if (col.Count == 1)
            {

                int familia_principal = col[0].FamiliaId.GetValueOrDefault();
                col.QueryReset();
                col.Query.Where(col.Query.FamiliaPrincipalFk == familia_principal & col.Query.FamiliaTactil == true);
                col.Query.Load();

                // Layout state: i is the row index, y is the 1-based position within the current
                // row, and x is the left pixel offset, starting at 5.
                int i = 0;
                int y = 1;
                int x = 5;

               
                int hk = largo_familia;
                // cuantos is how many buttons fit per row. With largo_familia 800 and ancho_boton
                // 120, 800 / 121 gives 6, so the sixth button ends a row. If cuantos is 0, y
                // (which starts at 1) never equals it, and all buttons stay on the first row.
                Int32 cuantos = hk / (ancho_boton + 1);

                ErpProductoCollection colf = new ErpProductoCollection();
                colf.Query.Where(
                    colf.Query.ProductoFavoritosTpv == true &
                    colf.Query.ProductoNoTpv == false);

                // A favourites button comes first only when at least one product is marked as a
                // POS favourite and is not excluded from the POS. Its Tag "-1" sets it apart from
                // family buttons, whose Tag is the family code, and its click goes to
                // PulsaFavoritos.
                if (colf.Query.Load())
                {
                    Button btf = new Button();
                    btf.Text = "FAVORITOS";
                    btf.Tag = "-1";
                    btf.Image = galriVik.Resource22._1398915_five_point_gold_star_favorite_icon22;
                    btf.ImageAlign = ContentAlignment.TopCenter;
                    btf.BackColor = Color.Gainsboro;
                    btf.Size = new Size(ancho_boton, alto_boton);
                    btf.Location = new System.Drawing.Point(x, i * alto_boton);
                    btf.Click += new EventHandler(PulsaFavoritos);
                    panFamilias.Controls.Add(btf);

                    if (boton_primero == null) boton_primero = btf;

                    // After each button, either wrap to a new row (x back to 5, i up by one, and
                    // cuantas_filas counting the extra row) or move x right by one button width.
                    if (y == cuantos)
                    {
                        x = 5;
                        i++;
                        cuantas_filas++;
                        y = 1;
                    }
                    else
                    {
                        x = x + ancho_boton;
                        y++;
                    }

                    boton_favoritos = btf;

                }






                foreach (ErpFamilia fa in col)
                {
                    Button bt = new Button();
                    bt.Text = fa.FamiliaNombre;
                    bt.Tag = fa.FamiliaCodigo;
                    bt.BackColor = Color.Gainsboro;
                    bt.Size = new Size(ancho_boton, alto_boton);
                    bt.Location = new System.Drawing.Point(x, i * alto_boton);

                    // Families with an image and a nonzero imagen_familia show the image stretched
                    // as the background, with no button text. The name is cut to ancho_boton / 5
                    // characters (120 px gives 24) and drawn in black on a white strip 13 px high
                    // in an off-screen bitmap. The strip starts at alto_boton - 17, so a 60 px
                    // button gets it from 43 to 56. Only mode 2 puts a clone of that bitmap on the
                    // button as its Image; mode 1 shows the picture alone. The clone is needed
                    // because the bitmap is disposed when its using block ends.
                    if (imagen_familia != 0 && fa.FamiliaImagen != null)
                    {
                        using (Bitmap bitmap = new Bitmap(ancho_boton, alto_boton))
                        {
                            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                            {
                                using (Font font = new System.Drawing.Font("Arial", 10, FontStyle.Bold))
                                {
                                    using (System.Drawing.SolidBrush brush = new SolidBrush(Color.Black))
                                    {
                                        using (System.Drawing.SolidBrush brushw = new SolidBrush(Color.White))
                                        {
                                            StringFormat sf = new StringFormat();
                                            sf.FormatFlags = StringFormatFlags.NoWrap;
                                            bt.Text = "";
                                            bt.BackgroundImage = TiendaComun.Funciones.byteArrayToImage(fa.FamiliaImagen);
                                            bt.BackgroundImageLayout = ImageLayout.Stretch;
                                            String cad = fa.FamiliaNombre;
                                            if (cad.Length > ancho_boton / 5) cad = cad.Substring(0, ancho_boton / 5);
                                            
                                            Rectangle stringRectangle = new System.Drawing.Rectangle(5, alto_boton - 17, bt.Size.Width, 13);

                                            graphics.FillRectangle(brushw, stringRectangle);
                                            using (Font font2 = new System.Drawing.Font("Tahoma", 6.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))))
                                            {
                                                graphics.DrawString(cad, font2, brush, stringRectangle, sf);
                                            }
                                            if (imagen_familia == 2) bt.Image = (Bitmap)bitmap.Clone();
                                        }
                                    }
                                }
                            }
                        }
                        
                    
                    }
                    bt.Click += new EventHandler(PulsaFamilia);
                    panFamilias.Controls.Add(bt);
                    if (boton_primero == null) boton_primero = bt;

                    if (y == cuantos)
                    {
                        x = 5;
                        i++;
                        cuantas_filas++;
                        y = 1;
                    }
                    else
                    {
                        x = x + ancho_boton;
                        y++;
                    }

                }

                // Once all buttons exist, a click is simulated so products load at once.
                // Favourites take precedence when that button was created; otherwise the first
                // button placed is used. The chosen button also gets focus.
                if (boton_favoritos == null)
                {
                    PulsaFamilia(boton_primero, new System.EventArgs());
                    boton_primero.Select();
                }
                else
                {
                    PulsaFavoritos(boton_favoritos, new System.EventArgs());
                    boton_favoritos.Select();
                }
            
           
            
            }

            else
            {
                // Same layout as the single-root case, but the buttons are the top-level families
                // themselves. Each step mirrors the branch above, so a change to one branch
                // usually needs the same change in the other.
                Int32 i = 0;
                Int32 y = 1;
                Int32 x = 5;
                

                  

                Int32 hk = largo_familia;
                // For example, largo_familia 500 and ancho_boton 100 give 500 / 101 = 4 buttons
                // per row.
                Int32 cuantos = hk / (ancho_boton + 1);

                ErpProductoCollection colf = new ErpProductoCollection();
                colf.Query.Where(
                    colf.Query.ProductoFavoritosTpv == true & 
                    colf.Query.ProductoNoTpv == false);
                
                // The favourites button is placed first, so family buttons start in the next slot,
                // or on a new row when cuantos is 1.
                if (colf.Query.Load())
                {
                    Button btf = new Button();
                    btf.Text = "FAVORITOS";
                    btf.Tag = "-1";
                    btf.Image = galriVik.Resource22._1398915_five_point_gold_star_favorite_icon22;
                    btf.ImageAlign = ContentAlignment.TopCenter;
                    btf.BackColor = Color.Gainsboro;
                    btf.Size = new Size(ancho_boton, alto_boton);
                    btf.Location = new System.Drawing.Point(x, i * alto_boton);
                    btf.Click += new EventHandler(PulsaFavoritos);
                    panFamilias.Controls.Add(btf);
                    if (boton_primero == null) boton_primero = btf;

                    if (y == cuantos)
                    {
                        x = 5;
                        i++;
                        cuantas_filas++;
                        y = 1;
                    }
                    else
                    {
                        x = x + ancho_boton;
                        y++;
                    }

                    boton_favoritos = btf;
                }



                foreach (ErpFamilia fa in col)
                {
                    Button bt = new Button();
                    bt.Text = fa.FamiliaNombre;
                    bt.Tag = fa.FamiliaCodigo;
                    bt.BackColor = Color.Gainsboro;
                    bt.Size = new Size(ancho_boton, alto_boton);
                    bt.Location = new System.Drawing.Point(x, i * alto_boton);

                    // With an 80 px high and 100 px wide button, the name is cut to 20 characters
                    // and its strip runs from 63 to 76.
                    if (imagen_familia != 0 && fa.FamiliaImagen != null)
                    {
                        using (Bitmap bitmap = new Bitmap(ancho_boton, alto_boton))
                        {
                            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                            {

                                
                                using (Font font = new System.Drawing.Font("Arial", 10, FontStyle.Bold))
                                {
                                    using (System.Drawing.SolidBrush brush = new SolidBrush(Color.Black))
                                    {
                                        using (System.Drawing.SolidBrush brushw = new SolidBrush(Color.White))
                                        {
                                            
                                            StringFormat sf = new StringFormat();
                                            sf.FormatFlags = StringFormatFlags.NoWrap;
                                            bt.Text = "";
                                            bt.BackgroundImage = TiendaComun.Funciones.byteArrayToImage(fa.FamiliaImagen);
                                            bt.BackgroundImageLayout = ImageLayout.Stretch;
                                            String cad = fa.FamiliaNombre;
                                            if (cad.Length > ancho_boton / 5) cad = cad.Substring(0, ancho_boton / 5);
                                            Rectangle stringRectangle = new System.Drawing.Rectangle(5, alto_boton - 17, bt.Size.Width, 13);
                                            graphics.FillRectangle(brushw, stringRectangle);
                                            using (Font font2 = new System.Drawing.Font("Tahoma", 6.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))))
                                            {
                                                graphics.DrawString(cad, font2, brush, stringRectangle, sf);
                                            }
                                            if (imagen_familia == 2) bt.Image = (Bitmap)bitmap.Clone();
                                        }
                                    }
                                }
                            }
                        }
                        
                    
                    }
                    bt.Click += new EventHandler(PulsaFamilia);
                    panFamilias.Controls.Add(bt);
                    if (boton_primero == null) boton_primero = bt;

                    if (y == cuantos)
                    {
                        x = 5;
                        i++;
                        cuantas_filas++;
                        y = 1;
                    }
                    else
                    {
                        x = x + ancho_boton;
                        y++;
                    }

                }
                // As above, the favourites button is preferred for the initial simulated click and
                // focus when it exists.
                if (boton_favoritos == null)
                {
                    PulsaFamilia(boton_primero, new System.EventArgs());
                    boton_primero.Select();
                }
                else
                {
                    PulsaFavoritos(boton_favoritos, new System.EventArgs());
                    boton_favoritos.Select();
                }
            
           
            
            }
        }
        #endregion - Eventos -
    }
}
