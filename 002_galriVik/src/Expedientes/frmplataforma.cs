/*
 * Edits one platform record in a dialog: its name, client, billing type, commission and VAT
 * percentages, two flags, a list of authorised IP addresses and per-article commissions. On load,
 * an id of -1 starts a new record; any other id loads that record and its IP and commission rows
 * into the controls. The IP list box and the article and commission lists are edited only in
 * memory. Accepting saves the platform, deletes every previously loaded child row and re-inserts
 * one row per list entry, so the lists fully replace what was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Expedientes
{
    public class frmplataforma : ControlFormulario.FormBase
    {
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbtipofac;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtnombre;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtcliente;
        internal System.Windows.Forms.TextBox tNombrecli;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox Lips;
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bEditar;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit edtivaventa;
        private DevExpress.XtraEditors.TextEdit edtcomision;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit edtivacomision;
        private System.Windows.Forms.CheckBox chkintra;
        private System.Windows.Forms.CheckBox chkreav;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ListBox Lcomarti;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Platform id passed to the constructor; -1 means create a new record, any other value is
        /// looked up on load.
        /// </summary>
        private int id_plat = 0;
        /// <summary>
        /// Parallel to articulos and to the items of Lcomarti: index i in all three describes the
        /// same article commission, so every add or remove must touch all three.
        /// </summary>
        private List<decimal> comisiones = new List<decimal>();
        private List<string> articulos = new List<string>();
        /// <summary>
        /// Holds the IP rows loaded for this platform; on save they are marked deleted and then
        /// reused to insert the current list.
        /// </summary>
        private BusinessObjects.ErpExpedientesIpsPlataformasCollection ips = new BusinessObjects.ErpExpedientesIpsPlataformasCollection();
        private BusinessObjects.ErpExpedientesPlataformasCollection plataformas = new BusinessObjects.ErpExpedientesPlataformasCollection();
        private BusinessObjects.ErpExpedientesComisionesCollection Tcomisiones = new BusinessObjects.ErpExpedientesComisionesCollection();
        

        /// <summary>
        /// The record being edited, either a new row added to plataformas or the first row the id
        /// query returned.
        /// </summary>
        private BusinessObjects.ErpExpedientesPlataformas plat = new BusinessObjects.ErpExpedientesPlataformas();
        private System.ComponentModel.IContainer components = null;

        public frmplataforma(int _id_plat)
        {
            InitializeComponent();
            this.id_plat = _id_plat;
        }

        /// <summary>
        /// Selecting a client returns its code, with an empty string meaning nothing was chosen, so
        /// the fields keep their values in that case.
        /// </summary>
        private void edtcliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            String a = "";
            a = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
            if (a != "")
            {
                edtcliente.Text = a;
                tNombrecli.Text = TiendaNegocio.ClienteCN.ClienteToString(edtcliente.Text);
            }
        }

        /// <summary>
        /// Clears the inputs first, so a failed lookup leaves empty fields while plat stays the
        /// blank default instance.
        /// </summary>
        private void frmplataforma_Load(object sender, EventArgs e)
        {
            limpia();
            if (id_plat == -1)
            {
                plat = plataformas.AddNew();
            }
            else
            {
                plataformas.Query.Where(plataformas.Query.Id.Equal(id_plat));
                if (plataformas.Query.Load())
                {
                    plat = plataformas[0];
                    edtnombre.Text = plat.Nombre;
                    edtcliente.Text = plat.CodCliente.ToString();
                    tNombrecli.Text = plat.NombreCliente;
                    // The combo index is stored directly as TipoCobro (0 "Bruto", 1 "Neto"), so a
                    // null value shows as the first entry.
                    cmbtipofac.SelectedIndex = plat.TipoCobro.GetValueOrDefault();
                    edtcomision.EditValue = plat.PorcentComision.GetValueOrDefault();
                    edtivacomision.EditValue = plat.IvaComision.GetValueOrDefault();
                    edtivaventa.EditValue = plat.IvaVenta.GetValueOrDefault();
                    chkreav.Checked = plat.Reav.GetValueOrDefault();
                    chkintra.Checked = plat.Intracomunitaria.GetValueOrDefault();
                    carga_ips();
                    carga_comisiones();
                }
            }
        }

        /// <summary>
        /// Resets the query before filtering by platform id; the list box is only refilled when
        /// rows are found.
        /// </summary>
        private void carga_ips()
        {
            ips.QueryReset();
            ips.Query.Where(ips.Query.IdPlataformaFk.Equal(this.id_plat));
            if (ips.Query.Load())
            {
                Lips.Items.Clear();
                foreach (BusinessObjects.ErpExpedientesIpsPlataformas plat in ips)
                {
                    Lips.Items.Add(plat.DirIp);
                }
            }

        }

        /// <summary>
        /// Adds each row to the two parallel lists and to Lcomarti in the same order, e.g. article
        /// A12 with commission 5 shows as "A12 (5)".
        /// </summary>
        private void carga_comisiones()
        {
            Tcomisiones.QueryReset();
            Tcomisiones.Query.Where(Tcomisiones.Query.IdPlataforma.Equal(this.id_plat));
            if (Tcomisiones.Query.Load())
            {
                Lcomarti.Items.Clear();
                foreach (BusinessObjects.ErpExpedientesComisiones plat in Tcomisiones)
                {
                    comisiones.Add(plat.Comision.GetValueOrDefault());
                    articulos.Add(plat.CodArt);
                    Lcomarti.Items.Add(plat.CodArt+" ("+plat.Comision.GetValueOrDefault().ToString()+")");
                }
            }
        }

        /// <summary>
        /// Clears only the name, client and IP list; the numeric editors and checkboxes keep their
        /// designer values until a load fills them.
        /// </summary>
        private void limpia()
        {
            edtnombre.Text = "";
            edtcliente.Text = "";
            tNombrecli.Text = "";
            Lips.Items.Clear();
        }

        /// <summary>
        /// Requires a name and a client code before writing anything; the numeric fields are parsed
        /// from the editors' displayed text.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (edtnombre.Text == "")
                MessageBox.Show("El nombre de la plataforma no puede quedar vacío");
            else if (edtcliente.Text == "")
                MessageBox.Show("El código de cliente no puede quedar vacío");
            else
            {
                plat.Nombre = edtnombre.Text;
                plat.CodCliente = int.Parse(edtcliente.Text);
                plat.NombreCliente = tNombrecli.Text;
                plat.TipoCobro = cmbtipofac.SelectedIndex;
                plat.PorcentComision = decimal.Parse(edtcomision.Text);
                plat.IvaComision = decimal.Parse(edtivacomision.Text);
                plat.IvaVenta = decimal.Parse(edtivaventa.Text);
                if (chkreav.Checked)
                    plat.Reav = true;
                else
                    plat.Reav = false;
                if (chkintra.Checked)
                    plat.Intracomunitaria = true;
                else
                    plat.Intracomunitaria = false;

                // The platform is saved before the child rows, which read plat.Id when they are
                // built.
                plataformas.Save();
                // A new platform never loaded IP rows, so this delete step only runs for an
                // existing one.
                if (ips.Count > 0)
                {
                    ips.MarkAllAsDeleted();
                    ips.Save();
                }
                foreach (string a in Lips.Items)
                {
                    BusinessObjects.ErpExpedientesIpsPlataformas p = ips.AddNew();
                    p.IdPlataformaFk = plat.Id.GetValueOrDefault();
                    p.DirIp = a;
                }
                ips.Save();
                if (Tcomisiones.Count > 0)
                {
                    Tcomisiones.MarkAllAsDeleted();
                    Tcomisiones.Save();
                }
                // Walks Lcomarti by index and takes the article and commission from the parallel
                // lists at the same position.
                for(int i=0;i<Lcomarti.Items.Count;i++)
                {
                    BusinessObjects.ErpExpedientesComisiones p = Tcomisiones.AddNew();
                    p.IdPlataforma = plat.Id.GetValueOrDefault();
                    p.CodArt = this.articulos[i];
                    p.Comision = this.comisiones[i];
                }
                Tcomisiones.Save();
                // The form closes only after all three saves; the validation branches above leave
                // it open.
                this.Close();
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A null result from the input box is treated as cancelled; any other text, including an
        /// empty string, is added as an IP.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            string b = galriVik.Genericas.InputBox.showInputBox("Añadir Dirección IP", "Introduzca la Dirección IP:", "", 50, false, false, false, false);
            if (b != null)
            {
                Lips.Items.Add(b);
            }
        }

        /// <summary>
        /// Asks for confirmation before removing the selected IP; nothing is stored until the form
        /// is accepted.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Lips.SelectedIndex == -1)
                MessageBox.Show("No hay dirección seleccionada");
            else if (MessageBox.Show("¿Está seguro de eliminar la dirección IP?", "Eleminar IP", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Lips.Items.RemoveAt(Lips.SelectedIndex);
            }
        }

        /// <summary>
        /// Closes without saving, so in-memory changes to the lists and fields are discarded.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
           
                this.Close();
        }

        /// <summary>
        /// Adds an article commission from the dialog only when it returned OK and the article code
        /// is not already in articulos, which keeps at most one commission per article.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            galriVik.Expedientes.frmnuevaip pro = new galriVik.Expedientes.frmnuevaip();
            pro.ShowDialog();
            pro.Dispose();
            if (pro.DialogResult == DialogResult.OK)
            {
                if (articulos.IndexOf(pro.cod_prod) == -1)
                {
                    this.articulos.Add(pro.cod_prod);
                    this.comisiones.Add(pro.comision);
                    Lcomarti.Items.Add(pro.cod_prod + " (" + pro.comision.ToString() + ")");
                }
                else
                    MessageBox.Show("Ya está asignada una comisión para este artículo en esta plataforma, elimine el anterior para añadir el nuevo");
            }
        }

        /// <summary>
        /// The two lists are trimmed before the list box item, so SelectedIndex still names the
        /// same entry for all three removals.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Lcomarti.SelectedIndex == -1)
                return;
            this.articulos.RemoveAt(Lcomarti.SelectedIndex);
            this.comisiones.RemoveAt(Lcomarti.SelectedIndex);
            Lcomarti.Items.RemoveAt(Lcomarti.SelectedIndex);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout set up by the designer; the order of the cmbtipofac items fixes the TipoCobro
        /// values saved and loaded above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmplataforma));
            this.label1 = new System.Windows.Forms.Label();
            this.edtnombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbtipofac = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtcliente = new DevExpress.XtraEditors.ButtonEdit();
            this.tNombrecli = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Lips = new System.Windows.Forms.ListBox();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.btnadd = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.edtcomision = new DevExpress.XtraEditors.TextEdit();
            this.edtivaventa = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.edtivacomision = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkreav = new System.Windows.Forms.CheckBox();
            this.chkintra = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Lcomarti = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcomision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivaventa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivacomision.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.Lcomarti);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.chkintra);
            this.gradientPanel1.Controls.Add(this.chkreav);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.edtivacomision);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.edtivaventa);
            this.gradientPanel1.Controls.Add(this.edtcomision);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.btnadd);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.Lips);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edtcliente);
            this.gradientPanel1.Controls.Add(this.tNombrecli);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.cmbtipofac);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtnombre);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtipofac, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNombrecli, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Lips, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnadd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcomision, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtivaventa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtivacomision, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkreav, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkintra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Lcomarti, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Plataforma";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Nombre :";
            // 
            // edtnombre
            // 
            this.edtnombre.Location = new System.Drawing.Point(165, 67);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new System.Drawing.Size(449, 21);
            this.edtnombre.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Tipo Facturación :";
            // 
            // cmbtipofac
            // 
            this.cmbtipofac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipofac.FormattingEnabled = true;
            this.cmbtipofac.Items.AddRange(new object[] {
            "Bruto",
            "Neto"});
            this.cmbtipofac.Location = new System.Drawing.Point(165, 144);
            this.cmbtipofac.Name = "cmbtipofac";
            this.cmbtipofac.Size = new System.Drawing.Size(154, 21);
            this.cmbtipofac.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(112, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Cliente :";
            // 
            // edtcliente
            // 
            this.edtcliente.Location = new System.Drawing.Point(165, 105);
            this.edtcliente.Name = "edtcliente";
            this.edtcliente.Properties.AccessibleName = "edtcodproducto";
            this.edtcliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcliente.Size = new System.Drawing.Size(61, 20);
            this.edtcliente.TabIndex = 81;
            this.edtcliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcliente_ButtonClick);
            // 
            // tNombrecli
            // 
            this.tNombrecli.Enabled = false;
            this.tNombrecli.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.tNombrecli.Location = new System.Drawing.Point(231, 105);
            this.tNombrecli.Name = "tNombrecli";
            this.tNombrecli.Size = new System.Drawing.Size(383, 21);
            this.tNombrecli.TabIndex = 82;
            this.tNombrecli.TabStop = false;
            this.tNombrecli.Tag = "I";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 13);
            this.label4.TabIndex = 83;
            this.label4.Text = "Lista de Ip's Autorizadas :";
            // 
            // Lips
            // 
            this.Lips.FormattingEnabled = true;
            this.Lips.Location = new System.Drawing.Point(165, 290);
            this.Lips.Name = "Lips";
            this.Lips.Size = new System.Drawing.Size(177, 108);
            this.Lips.TabIndex = 84;
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bEditar});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 91;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(74, 26);
            this.bindingNavigatorAddNewItem.Text = "Aceptar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.process_stop;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(79, 26);
            this.bEditar.Text = "Cancelar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // btnadd
            // 
            this.btnadd.Image = Resource22.list_add;
            this.btnadd.Location = new System.Drawing.Point(349, 290);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(46, 35);
            this.btnadd.TabIndex = 92;
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // button1
            // 
            this.button1.Image = Resource22.list_remove;
            this.button1.Location = new System.Drawing.Point(349, 337);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 35);
            this.button1.TabIndex = 93;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtcomision
            // 
            this.edtcomision.EditValue = "0,00";
            this.edtcomision.Location = new System.Drawing.Point(165, 180);
            this.edtcomision.Name = "edtcomision";
            this.edtcomision.Properties.Appearance.Options.UseTextOptions = true;
            this.edtcomision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtcomision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcomision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcomision.Properties.Mask.EditMask = "n2";
            this.edtcomision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtcomision.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcomision.Properties.MaxLength = 5;
            this.edtcomision.Size = new System.Drawing.Size(96, 20);
            this.edtcomision.TabIndex = 94;
            // 
            // edtivaventa
            // 
            this.edtivaventa.EditValue = "0,00";
            this.edtivaventa.Location = new System.Drawing.Point(165, 251);
            this.edtivaventa.Name = "edtivaventa";
            this.edtivaventa.Properties.Appearance.Options.UseTextOptions = true;
            this.edtivaventa.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtivaventa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivaventa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivaventa.Properties.Mask.EditMask = "n2";
            this.edtivaventa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtivaventa.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtivaventa.Properties.MaxLength = 5;
            this.edtivaventa.Size = new System.Drawing.Size(96, 20);
            this.edtivaventa.TabIndex = 95;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "% Comisión :";
            // 
            // edtivacomision
            // 
            this.edtivacomision.EditValue = "0,00";
            this.edtivacomision.Location = new System.Drawing.Point(165, 215);
            this.edtivacomision.Name = "edtivacomision";
            this.edtivacomision.Properties.Appearance.Options.UseTextOptions = true;
            this.edtivacomision.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtivacomision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivacomision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivacomision.Properties.Mask.EditMask = "n2";
            this.edtivacomision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtivacomision.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtivacomision.Properties.MaxLength = 5;
            this.edtivacomision.Size = new System.Drawing.Size(96, 20);
            this.edtivacomision.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 218);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = "% IVA Comisión : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 254);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "% IVA Fac.  Emitidas :";
            // 
            // chkreav
            // 
            this.chkreav.AutoSize = true;
            this.chkreav.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkreav.Location = new System.Drawing.Point(349, 182);
            this.chkreav.Name = "chkreav";
            this.chkreav.Size = new System.Drawing.Size(198, 17);
            this.chkreav.TabIndex = 100;
            this.chkreav.Text = "Facturar como REAV (Fac. Emitidas)";
            this.chkreav.UseVisualStyleBackColor = true;
            // 
            // chkintra
            // 
            this.chkintra.AutoSize = true;
            this.chkintra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkintra.Location = new System.Drawing.Point(349, 218);
            this.chkintra.Name = "chkintra";
            this.chkintra.Size = new System.Drawing.Size(201, 17);
            this.chkintra.TabIndex = 101;
            this.chkintra.Text = "Intracomunitaria (Comisión Recibida)";
            this.chkintra.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Image = Resource22.list_remove;
            this.button2.Location = new System.Drawing.Point(745, 337);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 35);
            this.button2.TabIndex = 105;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Image = Resource22.list_add;
            this.button3.Location = new System.Drawing.Point(745, 290);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(46, 35);
            this.button3.TabIndex = 104;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Lcomarti
            // 
            this.Lcomarti.FormattingEnabled = true;
            this.Lcomarti.Location = new System.Drawing.Point(561, 290);
            this.Lcomarti.Name = "Lcomarti";
            this.Lcomarti.Size = new System.Drawing.Size(177, 108);
            this.Lcomarti.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(431, 290);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "Comisiones por artículo :";
            // 
            // frmplataforma
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmplataforma";
            this.Text = "Texto";
            this.Titulo = "Plataforma";
            this.Load += new System.EventHandler(this.frmplataforma_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcomision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivaventa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivacomision.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
