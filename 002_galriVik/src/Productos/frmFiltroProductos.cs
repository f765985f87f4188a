/*
 * Builds a filter dialog in code and turns its fields into diccionario_filtro for the product
 * list. Valores rewrites every key from the current field values; it runs once in the constructor,
 * so the dictionary already holds defaults (the user's warehouse, any stock, every flag "0", empty
 * lists) even if the dialog is cancelled, and again on Aceptar before the dialog returns OK.
 * Cancelar leaves the dictionary as last written, so a cancelled edit does not change the filter.
 * Fila lays out one caption and control per row, and Marca and Lista shape check boxes and comma
 * text into the stored values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Productos
{
    /// <summary>
    /// The product list's filter: fills diccionario_filtro with the keys VistaProductosConStockCollection.
    /// CustomCargarProductos reads (warehouse or all warehouses, text, families, supplier, maker, stock
    /// condition, the active / main / web / offer / purchase-blocked flags, price-change dates, tags) and
    /// answers OK. Until the user filters, it holds the unfiltered defaults for the user's warehouse.
    /// </summary>
    public class frmFiltroProductos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Each key has its own value type: "1"/"0" strings for flags, trimmed strings,
        /// List&lt;string&gt;, a nested Dictionary&lt;string, string&gt; for stock and
        /// List&lt;DateTime&gt; for dates; readers cast each key to that type.
        /// </summary>
        public Dictionary<string, Object> diccionario_filtro = new Dictionary<string, Object>();
        public VistaProductosConStockCollection col;

        private readonly TextBox tAlmacen = new TextBox();
        private readonly CheckBox chTodosAlmacenes = new CheckBox { Text = "Todos los almacenes" };
        private readonly TextBox tDescripcion = new TextBox();
        private readonly TextBox tFamilias = new TextBox();
        private readonly TextBox tProveedor = new TextBox();
        private readonly TextBox tFabricante = new TextBox();
        private readonly ComboBox cmbStock = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox tStock = new TextBox();
        private readonly CheckBox chActivos = new CheckBox { Text = "Sólo activos" };
        private readonly CheckBox chPrincipales = new CheckBox { Text = "Sólo principales" };
        private readonly CheckBox chWeb = new CheckBox { Text = "Publicados en web" };
        private readonly CheckBox chNoWeb = new CheckBox { Text = "No publicados en web" };
        private readonly CheckBox chOfertasActivas = new CheckBox { Text = "Ofertas activas" };
        private readonly CheckBox chOfertas = new CheckBox { Text = "Con ofertas" };
        private readonly CheckBox chBloqueado = new CheckBox { Text = "Bloqueados para compra" };
        private readonly CheckBox chFechas = new CheckBox { Text = "Precio modificado entre" };
        private readonly DateTimePicker dDesde = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dHasta = new DateTimePicker { Format = DateTimePickerFormat.Short };

        public frmFiltroProductos(bool bTactil)
        {
            Titulo = "Filtro de productos";
            Width = 520;
            Height = 560;
            StartPosition = FormStartPosition.CenterParent;
            // The item position is the stock condition code stored under "tipo": 0 is any stock, 5
            // is "Mayor que", 9 is "Igual a"; reordering or inserting items changes what the
            // reader receives.
            cmbStock.Items.AddRange(new object[] { "Cualquier stock", "Bajo mínimo", "En punto de pedido", "Sobre punto de pedido", "Sobre máximo", "Mayor que", "Mayor o igual que", "Menor que", "Menor o igual que", "Igual a" });
            cmbStock.SelectedIndex = 0;
            tAlmacen.Text = UsuarioData.Almacen;
            // Runs after the combo has a selection and the warehouse text is set, so the defaults
            // hold tipo "0" and the user's warehouse.
            Valores();

            // Captions take a fixed 170-pixel column and controls the rest; AutoScroll lets the
            // rows scroll when the window is smaller than the form.
            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Fila(tabla, "Almacén", tAlmacen);
            Fila(tabla, "", chTodosAlmacenes);
            Fila(tabla, "Descripción / código", tDescripcion);
            Fila(tabla, "Familias (códigos, con comas)", tFamilias);
            Fila(tabla, "Proveedor", tProveedor);
            Fila(tabla, "Fabricante", tFabricante);
            Fila(tabla, "Stock", cmbStock);
            Fila(tabla, "Valor de stock", tStock);
            Fila(tabla, "", chActivos);
            Fila(tabla, "", chPrincipales);
            Fila(tabla, "", chWeb);
            Fila(tabla, "", chNoWeb);
            Fila(tabla, "", chOfertasActivas);
            Fila(tabla, "", chOfertas);
            Fila(tabla, "", chBloqueado);
            Fila(tabla, "", chFechas);
            Fila(tabla, "Desde", dDesde);
            Fila(tabla, "Hasta", dHasta);

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            // Cancel does not run Valores, so the dictionary keeps its previous values.
            bCancelar.Click += delegate { DialogResult = DialogResult.Cancel; };
            // Valores runs before DialogResult is set because setting it on a modal form closes
            // the form; the caller sees OK only with an updated dictionary.
            bAceptar.Click += delegate { Valores(); DialogResult = DialogResult.OK; };
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            // Enter presses Aceptar and Escape presses Cancelar.
            AcceptButton = bAceptar;
            CancelButton = bCancelar;
            gradientPanel1.Controls.Add(tabla);
            // The button strip is added after the table so docking places it at the bottom first
            // and the Fill table takes the space above.
            gradientPanel1.Controls.Add(botones);
        }

        private static void Fila(TableLayoutPanel tabla, string rotulo, Control control)
        {
            // Fill stretches the control across the second column's width.
            control.Dock = DockStyle.Fill;
            // With two columns the panel fills cells left to right, so each call makes one row:
            // caption in column 0, control in column 1; an empty caption still adds a label so the
            // pairs stay aligned.
            tabla.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
            tabla.Controls.Add(control);
        }

        private static string Marca(CheckBox c)
        {
            return c.Checked ? "1" : "0";
        }

        private static List<string> Lista(string texto)
        {
            List<string> lista = new List<string>();
            // Empty pieces are dropped and the rest trimmed: " A, ,B ,," gives A and B, and empty
            // text gives an empty list.
            foreach (string s in texto.Split(','))
                if (s.Trim() != "") lista.Add(s.Trim());
            return lista;
        }

        /// <summary>The dictionary CustomCargarProductos reads, from the fields as they stand.</summary>
        private void Valores()
        {
            // The reader looks keys up by these exact spellings, including the capitals in
            // NOPublicadoEnWeb.
            diccionario_filtro["Almacen"] = tAlmacen.Text.Trim();
            diccionario_filtro["TodosAlmacenes"] = Marca(chTodosAlmacenes);
            diccionario_filtro["Descripcion"] = tDescripcion.Text.Trim();
            diccionario_filtro["Familias"] = Lista(tFamilias.Text);
            diccionario_filtro["Proveedor"] = tProveedor.Text.Trim();
            diccionario_filtro["Fabricante"] = tFabricante.Text.Trim();
            // The stock value is kept as typed text and is not parsed here, so an empty or
            // non-numeric value is passed on as it stands.
            diccionario_filtro["Stock"] = new Dictionary<string, string> { { "tipo", cmbStock.SelectedIndex.ToString() }, { "valor", tStock.Text.Trim() } };
            diccionario_filtro["SoloActivos"] = Marca(chActivos);
            diccionario_filtro["SoloPrincipales"] = Marca(chPrincipales);
            diccionario_filtro["PublicadoEnWeb"] = Marca(chWeb);
            diccionario_filtro["NOPublicadoEnWeb"] = Marca(chNoWeb);
            diccionario_filtro["OfertasActivas"] = Marca(chOfertasActivas);
            diccionario_filtro["SoloOfertasTodas"] = Marca(chOfertas);
            diccionario_filtro["SoloBloqueadoCompra"] = Marca(chBloqueado);
            // Only the date parts are kept; the list is empty when the box is unchecked, otherwise
            // it holds Desde then Hasta as chosen, even if Desde is after Hasta.
            diccionario_filtro["Fecha"] = chFechas.Checked ? new List<DateTime> { dDesde.Value.Date, dHasta.Value.Date } : new List<DateTime>();
            // The dialog has no tags field, so this key always holds an empty list.
            diccionario_filtro["Etiquetas"] = new List<string>();
        }
    }
}
