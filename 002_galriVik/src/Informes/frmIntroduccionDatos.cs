/*
 * The caller builds it with a mode, shows it and, on OK, reads the public fields; Aceptar fills
 * only the fields of that mode, and the others keep their defaults. In mode 1 the list holds the
 * warehouses ordered by code, and the user's own warehouse is preselected by matching its code
 * followed by " - ".
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Informes
{
    /// <summary>
    /// A small dialog of the data a job asks before it runs: with modo 0 the date and the number
    /// of labels per product (the labels of the offers running on that date: fecha, n_etiq), with
    /// modo 1 the warehouse the supplier orders are made for (almacen).
    /// </summary>
    public class frmIntroduccionDatos : ControlFormulario.FormBase
    {
        public DateTime fecha = DateTime.Today;
        public int n_etiq = 1;
        public string almacen = "";

        private int _modo;
        private DateTimePicker dtFecha;
        private NumericUpDown numEtiquetas;
        private ComboBox cmbAlmacen;

        public frmIntroduccionDatos(int modo)
        {
            _modo = modo;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            if (_modo == 0)
            {
                Controls.Add(new Label { Left = 12, Top = 15, Width = 120, Text = "Fecha" });
                dtFecha = new DateTimePicker { Left = 140, Top = 12, Width = 130, Format = DateTimePickerFormat.Short, Name = "dtFecha" };
                Controls.Add(new Label { Left = 12, Top = 45, Width = 120, Text = "Etiquetas por artículo" });
                numEtiquetas = new NumericUpDown { Left = 140, Top = 42, Width = 80, Minimum = 1, Maximum = 9999, Value = 1, Name = "numEtiquetas" };
                Controls.AddRange(new Control[] { dtFecha, numEtiquetas });
            }
            else
            {
                Controls.Add(new Label { Left = 12, Top = 15, Width = 120, Text = "Almacén" });
                cmbAlmacen = new ComboBox { Left = 140, Top = 12, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cmbAlmacen" };
                ErpAlmacenCollection almacenes = new ErpAlmacenCollection();
                almacenes.Query.OrderBy(almacenes.Query.AlmacenCodigo.Ascending);
                almacenes.Query.Load();
                foreach (ErpAlmacen a in almacenes)
                    cmbAlmacen.Items.Add(a.AlmacenCodigo + " - " + a.AlmacenNombre);
                for (int i = 0; i < cmbAlmacen.Items.Count; i++)
                    if (cmbAlmacen.Items[i].ToString().StartsWith(UsuarioData.Almacen + " - ")) cmbAlmacen.SelectedIndex = i;
                Controls.Add(cmbAlmacen);
            }
            Button btnAceptar = new Button { Left = 200, Top = 80, Width = 75, Text = "Aceptar", Name = "btnAceptar" };
            Button btnCancelar = new Button { Left = 285, Top = 80, Width = 75, Text = "Cancelar", DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(372, 116);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmIntroduccionDatos";
            Text = "Introducción de datos";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (_modo == 0)
            {
                fecha = dtFecha.Value.Date;
                n_etiq = (int)numEtiquetas.Value;
            }
            else
            {
                if (cmbAlmacen.SelectedIndex < 0)
                {
                    mbox.msgbox("Seleccione el almacén", false);
                    return;
                }
                string a = cmbAlmacen.SelectedItem.ToString();
                // Keeps the part before " - ": an item "02 - Tienda" gives "02".
                almacen = a.Substring(0, a.IndexOf(" - "));
            }
            DialogResult = DialogResult.OK;
        }
    }
}
