/*
 * Builds a budget entry screen on top of FormBase, filling the inherited gradientPanel1 and
 * lblTitulo. The form has three stacked areas. A header group box at the top holds the series,
 * number, year, date, client, state, delegation or work panel, delivery days and tariff codes. A
 * read-only DevExpress grid of centre rows fills the middle, and an empty group box is docked at
 * the bottom. The constructor only lays out the controls; it wires no events and loads no data.
 */
namespace galriVik.Presupuestos
{
    using ControlFormulario;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using galriVik.Properties;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmFastPresupuestos : FormBase
    {
        #region Designer fields

        /// <summary>
        /// InitializeComponent doesn't assign this, so Dispose disposes it only if something else
        /// sets it.
        /// </summary>
        private IContainer components = null;
        private GroupBox grpCabecera;
        private Panel pdelega;
        private TextBox internodelega;
        private TextBox nomdelega;
        private TextBox coddelega;
        private Panel pobra;
        private CheckBox chObra;
        private TextBox tDescObra;
        private TextBox tEjercicioObra;
        private TextBox tNumObra;
        private RadioButton rdelega;
        private RadioButton robra;
        private LabelControl labelControl13;
        private ButtonEdit edtdep;
        private TextEdit nomdep;
        private Button lblalbaran;
        private Label label5;
        private Button ConfirCabecera;
        /// <summary>
        /// Holds delivery days as an integer. The three-digit mask allows 0 to 999, and the field
        /// starts at "0".
        /// </summary>
        private UltraMaskedEdit tPlazoEntrega;
        private Label label2;
        private TextBox tCodZonaTarifa;
        private TextBox tCodTarifa;
        private Label lblDescZonaTarifa;
        private Label lblDescTarifa;
        private TextBox tCodGrupoTarifa;
        private Label lblDescGrupoTarifa;
        /// <summary>
        /// Shares the location (73, 96) with tCodZonaTarifa, so z-order decides which one is
        /// visible.
        /// </summary>
        private TextBox tIDTarifaZona;
        private Button bInfo;
        /// <summary>
        /// These are internal rather than private, so other code in the assembly can read or set
        /// the budget state.
        /// </summary>
        internal TextBox tCodEstadoPresup;
        internal TextBox tEstadoPresup;
        private Label label1;
        private TextBox lblResumenCliente;
        private MaskedTextBox presupuesto_FechaDateTimePicker;
        private Label presupuesto_CodClienteLabel;
        private TextBox presupuesto_CodClienteTextBox;
        private Label presupuesto_EjercicioLabel;
        private TextBox presupuesto_EjercicioTextBox;
        private Label presupuesto_FechaLabel;
        private Label presupuesto_SerieLabel;
        private TextBox presupuesto_SerieTextBox;
        private Label presupuesto_NumLabel;
        private TextBox presupuesto_NumTextBox;
        private GroupBox groupBox1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn Delegacion;
        private GridColumn colClienteFk;
        private GridColumn colCodCentro;
        private GridColumn colRolCentro;
        private GridColumn colNomRes;
        private GridColumn colApellido1Res;
        private GridColumn colApellido2Res;
        private GridColumn colDescripcion;
        private GridColumn colDireccion;
        private GridColumn colCodigoPostal;
        private GridColumn colPoblacion;
        private GridColumn colProvincia;
        private GridColumn colPais;
        private GridColumn colTelefono;
        private GridColumn colFax;
        private GridColumn colWeb;
        private GridColumn colEmail;
        private GridColumn colContactos;
        private GridColumn colCnoCnae;
        private GridColumn colCodInePob;
        private GridColumn colContacAdicionales;
        private GridColumn colGLNFisico;
        private GridColumn colPuntoLogico;
        private GridColumn colFacturaE;
        /// <summary>
        /// This column is unbound, so its values do not come from a "Rol" field of the grid's data
        /// source.
        /// </summary>
        private GridColumn Rol;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;

        #endregion Designer fields

        public frmFastPresupuestos()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows z-order from the back. The SetChildIndex calls leave the grid at the
        /// front and grpCabecera furthest back. That way the Top header and the Bottom box claim
        /// their 129 and 94 pixels first, and the Fill grid gets the remaining 286 of the 542-pixel
        /// height below the 33-pixel title.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFastPresupuestos));
            grpCabecera = new GroupBox();
            pdelega = new Panel();
            internodelega = new TextBox();
            nomdelega = new TextBox();
            coddelega = new TextBox();
            pobra = new Panel();
            chObra = new CheckBox();
            tDescObra = new TextBox();
            tEjercicioObra = new TextBox();
            tNumObra = new TextBox();
            rdelega = new RadioButton();
            robra = new RadioButton();
            labelControl13 = new LabelControl();
            edtdep = new ButtonEdit();
            nomdep = new TextEdit();
            lblalbaran = new Button();
            label5 = new Label();
            ConfirCabecera = new Button();
            tPlazoEntrega = new UltraMaskedEdit();
            label2 = new Label();
            tCodZonaTarifa = new TextBox();
            tCodTarifa = new TextBox();
            lblDescZonaTarifa = new Label();
            lblDescTarifa = new Label();
            tCodGrupoTarifa = new TextBox();
            lblDescGrupoTarifa = new Label();
            tIDTarifaZona = new TextBox();
            bInfo = new Button();
            tCodEstadoPresup = new TextBox();
            tEstadoPresup = new TextBox();
            label1 = new Label();
            lblResumenCliente = new TextBox();
            presupuesto_FechaDateTimePicker = new MaskedTextBox();
            presupuesto_CodClienteLabel = new Label();
            presupuesto_CodClienteTextBox = new TextBox();
            presupuesto_EjercicioLabel = new Label();
            presupuesto_EjercicioTextBox = new TextBox();
            presupuesto_FechaLabel = new Label();
            presupuesto_SerieLabel = new Label();
            presupuesto_SerieTextBox = new TextBox();
            presupuesto_NumLabel = new Label();
            presupuesto_NumTextBox = new TextBox();
            groupBox1 = new GroupBox();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colId = new GridColumn();
            Delegacion = new GridColumn();
            colClienteFk = new GridColumn();
            colCodCentro = new GridColumn();
            colRolCentro = new GridColumn();
            colNomRes = new GridColumn();
            colApellido1Res = new GridColumn();
            colApellido2Res = new GridColumn();
            colDescripcion = new GridColumn();
            colDireccion = new GridColumn();
            colCodigoPostal = new GridColumn();
            colPoblacion = new GridColumn();
            colProvincia = new GridColumn();
            colPais = new GridColumn();
            colTelefono = new GridColumn();
            colFax = new GridColumn();
            colWeb = new GridColumn();
            colEmail = new GridColumn();
            colContactos = new GridColumn();
            colCnoCnae = new GridColumn();
            colCodInePob = new GridColumn();
            colContacAdicionales = new GridColumn();
            colGLNFisico = new GridColumn();
            colPuntoLogico = new GridColumn();
            colFacturaE = new GridColumn();
            Rol = new GridColumn();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            repositoryItemRichTextEdit1 = new RepositoryItemRichTextEdit();
            repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
            Label label7 = new Label();
            Label label9 = new Label();
            Label label18 = new Label();
            Label label19 = new Label();
            Label label20 = new Label();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            grpCabecera.SuspendLayout();
            pdelega.SuspendLayout();
            pobra.SuspendLayout();
            ((ISupportInitialize)edtdep.Properties).BeginInit();
            ((ISupportInitialize)nomdep.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemRichTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(gridControl1);
            gradientPanel1.Controls.Add(groupBox1);
            gradientPanel1.Controls.Add(grpCabecera);
            gradientPanel1.Size = new Size(931, 542);
            gradientPanel1.Controls.SetChildIndex(grpCabecera, 0);
            gradientPanel1.Controls.SetChildIndex(groupBox1, 0);
            gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = (Image)resources.GetObject("lblTitulo.Appearance.Image");
            lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            lblTitulo.Size = new Size(931, 33);
            lblTitulo.Text = "";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(931, 542);
            // 
            // grpCabecera
            // 
            grpCabecera.Controls.Add(pdelega);
            grpCabecera.Controls.Add(pobra);
            grpCabecera.Controls.Add(rdelega);
            grpCabecera.Controls.Add(robra);
            grpCabecera.Controls.Add(labelControl13);
            grpCabecera.Controls.Add(edtdep);
            grpCabecera.Controls.Add(nomdep);
            grpCabecera.Controls.Add(lblalbaran);
            grpCabecera.Controls.Add(label5);
            grpCabecera.Controls.Add(ConfirCabecera);
            grpCabecera.Controls.Add(tPlazoEntrega);
            grpCabecera.Controls.Add(label2);
            grpCabecera.Controls.Add(tCodZonaTarifa);
            grpCabecera.Controls.Add(label18);
            grpCabecera.Controls.Add(tCodTarifa);
            grpCabecera.Controls.Add(lblDescZonaTarifa);
            grpCabecera.Controls.Add(label19);
            grpCabecera.Controls.Add(lblDescTarifa);
            grpCabecera.Controls.Add(tCodGrupoTarifa);
            grpCabecera.Controls.Add(label20);
            grpCabecera.Controls.Add(lblDescGrupoTarifa);
            grpCabecera.Controls.Add(tIDTarifaZona);
            grpCabecera.Controls.Add(bInfo);
            grpCabecera.Controls.Add(tCodEstadoPresup);
            grpCabecera.Controls.Add(tEstadoPresup);
            grpCabecera.Controls.Add(label1);
            grpCabecera.Controls.Add(lblResumenCliente);
            grpCabecera.Controls.Add(presupuesto_FechaDateTimePicker);
            grpCabecera.Controls.Add(presupuesto_CodClienteLabel);
            grpCabecera.Controls.Add(presupuesto_CodClienteTextBox);
            grpCabecera.Controls.Add(presupuesto_EjercicioLabel);
            grpCabecera.Controls.Add(presupuesto_EjercicioTextBox);
            grpCabecera.Controls.Add(presupuesto_FechaLabel);
            grpCabecera.Controls.Add(presupuesto_SerieLabel);
            grpCabecera.Controls.Add(presupuesto_SerieTextBox);
            grpCabecera.Controls.Add(presupuesto_NumLabel);
            grpCabecera.Controls.Add(presupuesto_NumTextBox);
            grpCabecera.Dock = DockStyle.Top;
            grpCabecera.Location = new Point(0, 33);
            grpCabecera.Name = "grpCabecera";
            grpCabecera.Size = new Size(931, 129);
            grpCabecera.TabIndex = 28;
            grpCabecera.TabStop = false;
            grpCabecera.Text = "Presupuesto";
            // 
            // pdelega
            // 
            pdelega.Controls.Add(internodelega);
            pdelega.Controls.Add(nomdelega);
            pdelega.Controls.Add(coddelega);
            pdelega.Controls.Add(label7);
            pdelega.Location = new Point(142, 46);
            pdelega.Name = "pdelega";
            pdelega.Size = new Size(517, 30);
            pdelega.TabIndex = 74;
            // 
            // internodelega
            // 
            internodelega.Location = new Point(98, 0);
            internodelega.MaxLength = 10;
            internodelega.Name = "internodelega";
            internodelega.Size = new Size(46, 21);
            internodelega.TabIndex = 75;
            internodelega.Tag = "B";
            internodelega.Visible = false;
            // 
            // nomdelega
            // 
            nomdelega.Location = new Point(122, 7);
            nomdelega.MaxLength = 10;
            nomdelega.Name = "nomdelega";
            nomdelega.Size = new Size(379, 21);
            nomdelega.TabIndex = 72;
            nomdelega.TabStop = false;
            nomdelega.Tag = "I";
            // 
            // coddelega
            // 
            coddelega.Location = new Point(73, 6);
            coddelega.MaxLength = 10;
            coddelega.Name = "coddelega";
            coddelega.Size = new Size(46, 21);
            coddelega.TabIndex = 71;
            coddelega.Tag = "B";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(5, 10);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 74;
            label7.Text = "Delegación :";
            // 
            // pobra
            // 
            pobra.Controls.Add(chObra);
            pobra.Controls.Add(tDescObra);
            pobra.Controls.Add(tEjercicioObra);
            pobra.Controls.Add(tNumObra);
            pobra.Controls.Add(label9);
            pobra.Location = new Point(142, 64);
            pobra.Name = "pobra";
            pobra.Size = new Size(517, 30);
            pobra.TabIndex = 96;
            // 
            // chObra
            // 
            chObra.AutoSize = true;
            chObra.Location = new Point(410, 9);
            chObra.Name = "chObra";
            chObra.Size = new Size(104, 17);
            chObra.TabIndex = 75;
            chObra.Text = "Asignado a obra";
            chObra.UseVisualStyleBackColor = true;
            chObra.Visible = false;
            // 
            // tDescObra
            // 
            tDescObra.Location = new Point(98, 7);
            tDescObra.MaxLength = 10;
            tDescObra.Name = "tDescObra";
            tDescObra.Size = new Size(232, 21);
            tDescObra.TabIndex = 72;
            tDescObra.TabStop = false;
            tDescObra.Tag = "I";
            // 
            // tEjercicioObra
            // 
            tEjercicioObra.Location = new Point(336, 6);
            tEjercicioObra.MaxLength = 10;
            tEjercicioObra.Name = "tEjercicioObra";
            tEjercicioObra.Size = new Size(57, 21);
            tEjercicioObra.TabIndex = 73;
            tEjercicioObra.TabStop = false;
            tEjercicioObra.Tag = "I";
            tEjercicioObra.Visible = false;
            // 
            // tNumObra
            // 
            tNumObra.Location = new Point(46, 6);
            tNumObra.MaxLength = 10;
            tNumObra.Name = "tNumObra";
            tNumObra.Size = new Size(46, 21);
            tNumObra.TabIndex = 71;
            tNumObra.Tag = "B";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(5, 10);
            label9.Name = "label9";
            label9.Size = new Size(35, 13);
            label9.TabIndex = 74;
            label9.Text = "Obra:";
            // 
            // rdelega
            // 
            rdelega.AutoSize = true;
            rdelega.Location = new Point(62, 74);
            rdelega.Name = "rdelega";
            rdelega.Size = new Size(77, 17);
            rdelega.TabIndex = 95;
            rdelega.TabStop = true;
            rdelega.Text = "Delegación";
            rdelega.UseVisualStyleBackColor = true;
            // 
            // robra
            // 
            robra.AutoSize = true;
            robra.Location = new Point(7, 74);
            robra.Name = "robra";
            robra.Size = new Size(49, 17);
            robra.TabIndex = 30;
            robra.TabStop = true;
            robra.Text = "Obra";
            robra.UseVisualStyleBackColor = true;
            // 
            // labelControl13
            // 
            labelControl13.Location = new Point(413, 46);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(35, 13);
            labelControl13.TabIndex = 94;
            labelControl13.Text = "Depen.";
            // 
            // edtdep
            // 
            edtdep.Location = new Point(454, 43);
            edtdep.Name = "edtdep";
            edtdep.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            edtdep.Size = new Size(40, 20);
            edtdep.TabIndex = 8;
            edtdep.Tag = "B";
            // 
            // nomdep
            // 
            nomdep.Enabled = false;
            nomdep.Location = new Point(500, 43);
            nomdep.Name = "nomdep";
            nomdep.Size = new Size(164, 20);
            nomdep.TabIndex = 9;
            // 
            // lblalbaran
            // 
            lblalbaran.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblalbaran.ForeColor = Color.Red;
            lblalbaran.Location = new Point(816, 43);
            lblalbaran.Name = "lblalbaran";
            lblalbaran.Size = new Size(105, 23);
            lblalbaran.TabIndex = 91;
            lblalbaran.TextAlign = ContentAlignment.MiddleRight;
            lblalbaran.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(813, 25);
            label5.Name = "label5";
            label5.Size = new Size(112, 13);
            label5.TabIndex = 90;
            label5.Text = "Presup. Albaraneado:";
            // 
            // ConfirCabecera
            // 
            ConfirCabecera.Image = Resources.media_floppy;
            ConfirCabecera.ImageAlign = ContentAlignment.MiddleLeft;
            ConfirCabecera.Location = new Point(771, 69);
            ConfirCabecera.Name = "ConfirCabecera";
            ConfirCabecera.Size = new Size(150, 25);
            ConfirCabecera.TabIndex = 12;
            ConfirCabecera.Text = "Confirmar Cabecera";
            ConfirCabecera.TextAlign = ContentAlignment.MiddleRight;
            ConfirCabecera.UseVisualStyleBackColor = true;
            // 
            // tPlazoEntrega
            // 
            tPlazoEntrega.EditAs = EditAsType.Integer;
            tPlazoEntrega.InputMask = "nnn";
            tPlazoEntrega.Location = new Point(778, 42);
            tPlazoEntrega.Name = "tPlazoEntrega";
            tPlazoEntrega.Size = new Size(32, 21);
            tPlazoEntrega.TabIndex = 9;
            tPlazoEntrega.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(670, 45);
            label2.Name = "label2";
            label2.Size = new Size(107, 13);
            label2.TabIndex = 89;
            label2.Text = "Plazo Entrega (dias):";
            // 
            // tCodZonaTarifa
            // 
            tCodZonaTarifa.Location = new Point(73, 96);
            tCodZonaTarifa.MaxLength = 2;
            tCodZonaTarifa.Name = "tCodZonaTarifa";
            tCodZonaTarifa.Size = new Size(64, 21);
            tCodZonaTarifa.TabIndex = 78;
            tCodZonaTarifa.Tag = "I";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(6, 99);
            label18.Name = "label18";
            label18.Size = new Size(66, 13);
            label18.TabIndex = 85;
            label18.Text = "Tarifa Zona:";
            // 
            // tCodTarifa
            // 
            tCodTarifa.Location = new Point(655, 95);
            tCodTarifa.MaxLength = 5;
            tCodTarifa.Name = "tCodTarifa";
            tCodTarifa.Size = new Size(53, 21);
            tCodTarifa.TabIndex = 80;
            tCodTarifa.Tag = "I";
            // 
            // lblDescZonaTarifa
            // 
            lblDescZonaTarifa.ForeColor = Color.Blue;
            lblDescZonaTarifa.Location = new Point(144, 99);
            lblDescZonaTarifa.Name = "lblDescZonaTarifa";
            lblDescZonaTarifa.Size = new Size(123, 13);
            lblDescZonaTarifa.TabIndex = 86;
            lblDescZonaTarifa.Text = "Sin Zona";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(562, 99);
            label19.Name = "label19";
            label19.Size = new Size(83, 13);
            label19.TabIndex = 83;
            label19.Text = "Tarifa Personal:";
            // 
            // lblDescTarifa
            // 
            lblDescTarifa.ForeColor = Color.Blue;
            lblDescTarifa.Location = new Point(715, 99);
            lblDescTarifa.Name = "lblDescTarifa";
            lblDescTarifa.Size = new Size(140, 14);
            lblDescTarifa.TabIndex = 84;
            lblDescTarifa.Text = "Sin Tarifa";
            // 
            // tCodGrupoTarifa
            // 
            tCodGrupoTarifa.Location = new Point(350, 96);
            tCodGrupoTarifa.MaxLength = 5;
            tCodGrupoTarifa.Name = "tCodGrupoTarifa";
            tCodGrupoTarifa.Size = new Size(53, 21);
            tCodGrupoTarifa.TabIndex = 79;
            tCodGrupoTarifa.Tag = "I";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(273, 100);
            label20.Name = "label20";
            label20.Size = new Size(71, 13);
            label20.TabIndex = 81;
            label20.Text = "Tarifa Grupo:";
            // 
            // lblDescGrupoTarifa
            // 
            lblDescGrupoTarifa.ForeColor = Color.Blue;
            lblDescGrupoTarifa.Location = new Point(410, 100);
            lblDescGrupoTarifa.Name = "lblDescGrupoTarifa";
            lblDescGrupoTarifa.Size = new Size(146, 12);
            lblDescGrupoTarifa.TabIndex = 82;
            lblDescGrupoTarifa.Text = "Sin Grupo Tarifa";
            // 
            // tIDTarifaZona
            // 
            tIDTarifaZona.Location = new Point(73, 96);
            tIDTarifaZona.MaxLength = 5;
            tIDTarifaZona.Name = "tIDTarifaZona";
            tIDTarifaZona.Size = new Size(21, 21);
            tIDTarifaZona.TabIndex = 87;
            tIDTarifaZona.Tag = "I";
            // 
            // bInfo
            // 
            bInfo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            bInfo.CausesValidation = false;
            bInfo.Image = global::galriVik.Resource22.list_add;
            bInfo.Location = new Point(383, 40);
            bInfo.Margin = new Padding(0);
            bInfo.Name = "bInfo";
            bInfo.Size = new Size(22, 23);
            bInfo.TabIndex = 60;
            bInfo.TabStop = false;
            bInfo.UseVisualStyleBackColor = true;
            // 
            // tCodEstadoPresup
            // 
            tCodEstadoPresup.Location = new Point(670, 16);
            tCodEstadoPresup.Name = "tCodEstadoPresup";
            tCodEstadoPresup.Size = new Size(19, 21);
            tCodEstadoPresup.TabIndex = 5;
            tCodEstadoPresup.Tag = "B";
            // 
            // tEstadoPresup
            // 
            tEstadoPresup.Location = new Point(695, 16);
            tEstadoPresup.Name = "tEstadoPresup";
            tEstadoPresup.Size = new Size(112, 21);
            tEstadoPresup.TabIndex = 28;
            tEstadoPresup.Tag = "I";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(620, 19);
            label1.Name = "label1";
            label1.Size = new Size(44, 13);
            label1.TabIndex = 18;
            label1.Text = "Estado:";
            // 
            // lblResumenCliente
            // 
            lblResumenCliente.Location = new Point(142, 43);
            lblResumenCliente.Name = "lblResumenCliente";
            lblResumenCliente.Size = new Size(234, 21);
            lblResumenCliente.TabIndex = 7;
            lblResumenCliente.TabStop = false;
            lblResumenCliente.Tag = "I";
            // 
            // presupuesto_FechaDateTimePicker
            // 
            presupuesto_FechaDateTimePicker.Location = new Point(533, 16);
            presupuesto_FechaDateTimePicker.Mask = "00/00/0000";
            presupuesto_FechaDateTimePicker.Name = "presupuesto_FechaDateTimePicker";
            presupuesto_FechaDateTimePicker.Size = new Size(69, 21);
            presupuesto_FechaDateTimePicker.TabIndex = 4;
            // 
            // presupuesto_CodClienteLabel
            // 
            presupuesto_CodClienteLabel.AutoSize = true;
            presupuesto_CodClienteLabel.Location = new Point(5, 46);
            presupuesto_CodClienteLabel.Name = "presupuesto_CodClienteLabel";
            presupuesto_CodClienteLabel.Size = new Size(67, 13);
            presupuesto_CodClienteLabel.TabIndex = 8;
            presupuesto_CodClienteLabel.Text = "Cod.Cliente:";
            // 
            // presupuesto_CodClienteTextBox
            // 
            presupuesto_CodClienteTextBox.Location = new Point(73, 43);
            presupuesto_CodClienteTextBox.Name = "presupuesto_CodClienteTextBox";
            presupuesto_CodClienteTextBox.Size = new Size(64, 21);
            presupuesto_CodClienteTextBox.TabIndex = 6;
            presupuesto_CodClienteTextBox.Tag = "B";
            // 
            // presupuesto_EjercicioLabel
            // 
            presupuesto_EjercicioLabel.AutoSize = true;
            presupuesto_EjercicioLabel.Location = new Point(326, 20);
            presupuesto_EjercicioLabel.Name = "presupuesto_EjercicioLabel";
            presupuesto_EjercicioLabel.Size = new Size(50, 13);
            presupuesto_EjercicioLabel.TabIndex = 6;
            presupuesto_EjercicioLabel.Text = "Ejercicio:";
            // 
            // presupuesto_EjercicioTextBox
            // 
            presupuesto_EjercicioTextBox.Location = new Point(378, 16);
            presupuesto_EjercicioTextBox.Name = "presupuesto_EjercicioTextBox";
            presupuesto_EjercicioTextBox.Size = new Size(78, 21);
            presupuesto_EjercicioTextBox.TabIndex = 3;
            presupuesto_EjercicioTextBox.Tag = "";
            // 
            // presupuesto_FechaLabel
            // 
            presupuesto_FechaLabel.AutoSize = true;
            presupuesto_FechaLabel.Location = new Point(487, 20);
            presupuesto_FechaLabel.Name = "presupuesto_FechaLabel";
            presupuesto_FechaLabel.Size = new Size(40, 13);
            presupuesto_FechaLabel.TabIndex = 4;
            presupuesto_FechaLabel.Text = "Fecha:";
            // 
            // presupuesto_SerieLabel
            // 
            presupuesto_SerieLabel.AutoSize = true;
            presupuesto_SerieLabel.Location = new Point(37, 21);
            presupuesto_SerieLabel.Name = "presupuesto_SerieLabel";
            presupuesto_SerieLabel.Size = new Size(35, 13);
            presupuesto_SerieLabel.TabIndex = 2;
            presupuesto_SerieLabel.Text = "Serie:";
            // 
            // presupuesto_SerieTextBox
            // 
            presupuesto_SerieTextBox.CharacterCasing = CharacterCasing.Upper;
            presupuesto_SerieTextBox.Location = new Point(73, 17);
            presupuesto_SerieTextBox.Name = "presupuesto_SerieTextBox";
            presupuesto_SerieTextBox.Size = new Size(88, 21);
            presupuesto_SerieTextBox.TabIndex = 1;
            presupuesto_SerieTextBox.Tag = "B";
            presupuesto_SerieTextBox.Text = " ";
            // 
            // presupuesto_NumLabel
            // 
            presupuesto_NumLabel.AutoSize = true;
            presupuesto_NumLabel.Location = new Point(167, 21);
            presupuesto_NumLabel.Name = "presupuesto_NumLabel";
            presupuesto_NumLabel.Size = new Size(48, 13);
            presupuesto_NumLabel.TabIndex = 0;
            presupuesto_NumLabel.Text = "Número:";
            // 
            // presupuesto_NumTextBox
            // 
            presupuesto_NumTextBox.Enabled = false;
            presupuesto_NumTextBox.Location = new Point(221, 16);
            presupuesto_NumTextBox.Name = "presupuesto_NumTextBox";
            presupuesto_NumTextBox.Size = new Size(89, 21);
            presupuesto_NumTextBox.TabIndex = 2;
            presupuesto_NumTextBox.Tag = "";
            // 
            // groupBox1
            // 
            groupBox1.Dock = DockStyle.Bottom;
            groupBox1.Location = new Point(0, 448);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(931, 94);
            groupBox1.TabIndex = 29;
            groupBox1.TabStop = false;
            groupBox1.Text = "groupBox1";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 162);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1, repositoryItemRichTextEdit1, repositoryItemPictureEdit2 });
            gridControl1.Size = new Size(931, 286);
            gridControl1.TabIndex = 37;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colId, Delegacion, colClienteFk, colCodCentro, colRolCentro, colNomRes, colApellido1Res, colApellido2Res, colDescripcion, colDireccion, colCodigoPostal, colPoblacion, colProvincia, colPais, colTelefono, colFax, colWeb, colEmail, colContactos, colCnoCnae, colCodInePob, colContacAdicionales, colGLNFisico, colPuntoLogico, colFacturaE, Rol });
            gridView1.GridControl = gridControl1;
            gridView1.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowRowSizing = true;
            gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // Delegacion
            // 
            Delegacion.Caption = "Delegación";
            Delegacion.FieldName = "Delegacion";
            Delegacion.Name = "Delegacion";
            Delegacion.Visible = true;
            Delegacion.VisibleIndex = 0;
            Delegacion.Width = 69;
            // 
            // colClienteFk
            // 
            colClienteFk.FieldName = "ClienteFk";
            colClienteFk.Name = "colClienteFk";
            colClienteFk.Width = 94;
            // 
            // colCodCentro
            // 
            colCodCentro.Caption = "Centro";
            colCodCentro.FieldName = "CodCentro";
            colCodCentro.Name = "colCodCentro";
            colCodCentro.Visible = true;
            colCodCentro.VisibleIndex = 2;
            colCodCentro.Width = 80;
            // 
            // colRolCentro
            // 
            colRolCentro.Caption = "Rol";
            colRolCentro.FieldName = "RolCentro";
            colRolCentro.Name = "colRolCentro";
            colRolCentro.Width = 90;
            // 
            // colNomRes
            // 
            colNomRes.Caption = "Nombre Responsable";
            colNomRes.FieldName = "NomRes";
            colNomRes.Name = "colNomRes";
            colNomRes.Visible = true;
            colNomRes.VisibleIndex = 1;
            colNomRes.Width = 137;
            // 
            // colApellido1Res
            // 
            colApellido1Res.Caption = "Apellido Responsable";
            colApellido1Res.FieldName = "Apellido1Res";
            colApellido1Res.Name = "colApellido1Res";
            colApellido1Res.Width = 123;
            // 
            // colApellido2Res
            // 
            colApellido2Res.FieldName = "Apellido2Res";
            colApellido2Res.Name = "colApellido2Res";
            // 
            // colDescripcion
            // 
            colDescripcion.FieldName = "Descripcion";
            colDescripcion.Name = "colDescripcion";
            // 
            // colDireccion
            // 
            colDireccion.Caption = "Dirección";
            colDireccion.FieldName = "Direccion";
            colDireccion.Name = "colDireccion";
            colDireccion.Visible = true;
            colDireccion.VisibleIndex = 3;
            colDireccion.Width = 100;
            // 
            // colCodigoPostal
            // 
            colCodigoPostal.Caption = "Código Postal";
            colCodigoPostal.FieldName = "CodigoPostal";
            colCodigoPostal.Name = "colCodigoPostal";
            colCodigoPostal.Visible = true;
            colCodigoPostal.VisibleIndex = 6;
            colCodigoPostal.Width = 80;
            // 
            // colPoblacion
            // 
            colPoblacion.Caption = "Población";
            colPoblacion.FieldName = "Poblacion";
            colPoblacion.Name = "colPoblacion";
            colPoblacion.Visible = true;
            colPoblacion.VisibleIndex = 5;
            colPoblacion.Width = 100;
            // 
            // colProvincia
            // 
            colProvincia.FieldName = "Provincia";
            colProvincia.Name = "colProvincia";
            colProvincia.Visible = true;
            colProvincia.VisibleIndex = 7;
            colProvincia.Width = 100;
            // 
            // colPais
            // 
            colPais.FieldName = "Pais";
            colPais.Name = "colPais";
            // 
            // colTelefono
            // 
            colTelefono.FieldName = "Telefono";
            colTelefono.Name = "colTelefono";
            // 
            // colFax
            // 
            colFax.FieldName = "Fax";
            colFax.Name = "colFax";
            // 
            // colWeb
            // 
            colWeb.FieldName = "Web";
            colWeb.Name = "colWeb";
            // 
            // colEmail
            // 
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            // 
            // colContactos
            // 
            colContactos.FieldName = "Contactos";
            colContactos.Name = "colContactos";
            // 
            // colCnoCnae
            // 
            colCnoCnae.FieldName = "CnoCnae";
            colCnoCnae.Name = "colCnoCnae";
            // 
            // colCodInePob
            // 
            colCodInePob.FieldName = "CodInePob";
            colCodInePob.Name = "colCodInePob";
            // 
            // colContacAdicionales
            // 
            colContacAdicionales.FieldName = "ContacAdicionales";
            colContacAdicionales.Name = "colContacAdicionales";
            // 
            // colGLNFisico
            // 
            colGLNFisico.FieldName = "GLNFisico";
            colGLNFisico.Name = "colGLNFisico";
            // 
            // colPuntoLogico
            // 
            colPuntoLogico.FieldName = "PuntoLogico";
            colPuntoLogico.Name = "colPuntoLogico";
            // 
            // colFacturaE
            // 
            colFacturaE.FieldName = "FacturaE";
            colFacturaE.Name = "colFacturaE";
            colFacturaE.Visible = true;
            colFacturaE.VisibleIndex = 8;
            colFacturaE.Width = 68;
            // 
            // Rol
            // 
            Rol.Caption = "Rol";
            Rol.FieldName = "Rol";
            Rol.Name = "Rol";
            Rol.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Rol.Visible = true;
            Rol.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            repositoryItemRichTextEdit1.ReadOnly = true;
            repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // frmFastPresupuestos
            // 
            _cambiatitulo = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(931, 542);
            Name = "frmFastPresupuestos";
            Text = "Presupuesto";
            Titulo = "";
            gradientPanel1.ResumeLayout(false);
            pannel3.ResumeLayout(false);
            grpCabecera.ResumeLayout(false);
            grpCabecera.PerformLayout();
            pdelega.ResumeLayout(false);
            pdelega.PerformLayout();
            pobra.ResumeLayout(false);
            pobra.PerformLayout();
            ((ISupportInitialize)edtdep.Properties).EndInit();
            ((ISupportInitialize)nomdep.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)repositoryItemRichTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            ResumeLayout(false);
        }
    }
}
