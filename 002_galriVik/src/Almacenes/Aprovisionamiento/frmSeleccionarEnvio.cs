/*
 * Reads every Necesidades row that has an Envio number, highest number first, and folds the rows
 * into one list row per number while counting that order's lines and its unsent lines. The list
 * row's Tag keeps the number, and Aceptar reads it from there together with the unsent count, so
 * the caller gets both after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Almacenes.Aprovisionamiento
{
    /// <summary>
    /// Elige una orden de envío de la lista de necesidades: cada número de envío dado a las
    /// necesidades, con su almacén, sus líneas y las que quedan sin enviar (FechaEnvio vacía).
    /// Aceptar responde OK con el número en seleccionado; editable dice si aún tiene líneas sin
    /// enviar (si no, la orden está finalizada y se abre solo para consulta).
    /// </summary>
    public class frmSeleccionarEnvio : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -1 unless Aceptar runs with a row selected.
        /// </summary>
        public int seleccionado = -1;
        public bool editable = false;
        private readonly ListView lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Name = "lista" };

        public frmSeleccionarEnvio()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lista.Columns.Add("Envío", 80);
            lista.Columns.Add("Almacén", 120);
            lista.Columns.Add("Líneas", 80);
            lista.Columns.Add("Sin enviar", 80);
            lista.DoubleClick += delegate { Aceptar(); };
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar", Name = "bCancelar" };
            Button bAceptar = new Button { Text = "Aceptar", Name = "bAceptar" };
            bCancelar.Click += delegate { this.DialogResult = DialogResult.Cancel; };
            bAceptar.Click += delegate { Aceptar(); };
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            this.gradientPanel1.Controls.Add(lista);
            this.gradientPanel1.Controls.Add(botones);
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSeleccionarEnvio";
            this.Titulo = "Órdenes de envío";
            this.Load += frmSeleccionarEnvio_Load;
        }

        private void frmSeleccionarEnvio_Load(object sender, EventArgs e)
        {
            NecesidadesCollection necesidades = new NecesidadesCollection();
            necesidades.Query.Where(necesidades.Query.Envio.IsNotNull());
            necesidades.Query.OrderBy(necesidades.Query.Envio.Descending);
            necesidades.Query.Load();
            Dictionary<int, ListViewItem> envios = new Dictionary<int, ListViewItem>();
            foreach (Necesidades n in necesidades)
            {
                int envio = n.Envio.GetValueOrDefault();
                ListViewItem item;
                if (!envios.TryGetValue(envio, out item))
                {
                    // The warehouse shown comes from the first row met for that number; later rows
                    // of the same order don't change it.
                    item = new ListViewItem(new[] { envio.ToString(), n.EnvioAlmacen, "0", "0" }) { Tag = envio };
                    envios[envio] = item;
                    lista.Items.Add(item);
                }
                // The counts are kept as text in the sub-items and are parsed and rewritten for
                // each row: three rows of order 12, one of them without FechaEnvio, end as Líneas
                // 3 and Sin enviar 1.
                item.SubItems[2].Text = (int.Parse(item.SubItems[2].Text) + 1).ToString();
                if (n.FechaEnvio == null)
                    item.SubItems[3].Text = (int.Parse(item.SubItems[3].Text) + 1).ToString();
            }
            if (lista.Items.Count > 0)
                lista.Items[0].Selected = true;
        }

        private void Aceptar()
        {
            if (lista.SelectedItems.Count == 0)
                return;
            ListViewItem item = lista.SelectedItems[0];
            seleccionado = (int)item.Tag;
            // A count of "0" means every line of the order has a FechaEnvio.
            editable = item.SubItems[3].Text != "0";
            this.DialogResult = DialogResult.OK;
        }
    }
}
