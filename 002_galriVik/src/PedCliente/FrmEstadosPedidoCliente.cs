/*
 * A maintenance screen for customer order states. A DevExpress grid and an edit panel (groupBox1)
 * are both bound through bindingSource1 to erpVistaPedidosClienteCollection1. On load the list is
 * filled and the panel locked. Nueva Entrada or Modificar unlocks the panel, freezes the grid and
 * swaps the toolbar to Aceptar/Cancelar. Aceptar copies the radio and check states onto the
 * current entity, saves it through DBHelperBusiness and reloads into browse mode. Deletion is
 * refused for Prestashop states and for states already used by an order, and closing is blocked
 * unless the default, final and cancelled states each have exactly one visible row.
 */
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.PedCliente
{
	public class FrmEstadosPedidoCliente : FormBase
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.TextEdit editnombre;
		private DevExpress.XtraEditors.TextEdit editcod;
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
		private System.Windows.Forms.ToolStripButton btncancela;
        private DevExpress.XtraGrid.Columns.GridColumn colFpagoId;
        private DevExpress.XtraGrid.Columns.GridColumn colFpagoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn coldefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colcancelado;
        private System.Windows.Forms.GroupBox groupBoxOperacion;
        private System.Windows.Forms.RadioButton rbotras;
        private System.Windows.Forms.RadioButton rbcandelado;
        private System.Windows.Forms.RadioButton rbfinalizado;
        private System.Windows.Forms.RadioButton rbdefecto;
        private System.Windows.Forms.CheckBox checkBoxpresta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresta;
        private DevExpress.XtraGrid.Columns.GridColumn colnomostrar;
        /// <summary>
        /// Backing list for bindingSource1, so the grid and every bound editor in groupBox1 read
        /// and write the same entities.
        /// </summary>
        private BusinessObjects.ErpVistaPedidosClienteCollection erpVistaPedidosClienteCollection1;
        private System.Windows.Forms.CheckBox checkBoxnomostrar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonparcial;
        private DevExpress.XtraGrid.Columns.GridColumn colparcial;
        private System.Windows.Forms.RadioButton rbpreparado;
        private Button btncolor;
        private Label label2;
        private ColorDialog colorDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn colcolor;
        private CheckBox chfuente;

        /// <summary>Necesario para el diseñador.</summary>
        private System.ComponentModel.IContainer components = null;

		public FrmEstadosPedidoCliente()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Reload used after a save or delete. QueryReset clears any earlier query criteria before
		/// LoadAll. It does not call MoveFirst, and it restores browse mode: panel locked,
		/// Aceptar/Cancelar hidden, grid enabled.
		/// </summary>
		private void recarga_sin_posicionamiento()
		{
			erpVistaPedidosClienteCollection1.QueryReset();
			erpVistaPedidosClienteCollection1.LoadAll();
			bindingSource1.ResetBindings(false);
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
			Habilita_Botonera_Aceptar_Cancelar(false);
			this.gridControl1.Enabled = true;
		}

		/// <summary>
		/// Reload used on load and on cancel. It moves to the first row and locks the panel, but
		/// leaves the toolbar and the grid's Enabled state to the caller.
		/// </summary>
		private void recarga()
		{
			erpVistaPedidosClienteCollection1.LoadAll();
			bindingSource1.ResetBindings(false);
			bindingSource1.MoveFirst();
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
		}

		private void FrmEstadosPedidoCliente_Load(object sender, EventArgs e)
		{
			recarga();
		}

		/// <summary>
		/// With hab true only Aceptar and Cancelar are shown (edit mode); with false only the
		/// browse buttons are shown.
		/// </summary>
		private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
		{
			this.btnentrada.Visible = !hab;
			this.btnmodifica.Visible = !hab;
			this.btneliminar.Visible = !hab;
			this.bSalir.Visible = !hab;

			this.btnacepta.Visible = hab;
			this.btncancela.Visible = hab;
		}

		private void btnentrada_Click(object sender, EventArgs e)
		{
			// The grid is disabled while editing so the user cannot move the current row away from
			// the entity being filled in.
			BusinessObjects.ErpVistaPedidosCliente fp = erpVistaPedidosClienteCollection1.AddNew();
			this.gridControl1.Enabled = false;
			// Inicializamos los campos
			fp.EstcliId = 0;
			fp.EstcliDefecto = false;
			fp.EstcliEstadofinal = false;
			fp.EstcliCancelado = false;
			fp.EstcliNoMostrar = false;
            fp.EstcliPrestashop = false;
			fp.EstcliPreparado = false;
			fp.EstcliParcial = false;

            fp.EstcliFuente = false;
            // -1 passed to Color.FromArgb is opaque white, the same fallback the cell painter and
            // the swatch use.
            fp.EstcliColor = -1;
            // rbotras has no data binding. Checking it clears the bound operation radios in the
            // same group, so a new row starts as "Otras".
            rbotras.Checked = true;

			bindingSource1.Position = bindingSource1.Find("EstcliId", 0);
			bindingSource1.ResetBindings(false);
			Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");

			Habilita_Botonera_Aceptar_Cancelar(true);
			this.editnombre.Focus();
		}

		private void btnmodifica_Click(object sender, EventArgs e)
		{
			// Editing happens in place on the current entity through the bindings; nothing is
			// copied, so Cancelar relies on CancelEdit and a reload to undo it.
			if (this.gridView1.SelectedRowsCount > 0)
			{
				this.gridControl1.Enabled = false;
				Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
				Habilita_Botonera_Aceptar_Cancelar(true);
			}
			else
				MessageBox.Show("Imposible realizar la operación");
		}

		private void btneliminar_Click(object sender, EventArgs e)
		{
            if (this.gridView1.SelectedRowsCount > 0)
			{
				if (MessageBox.Show("¿Desea eliminar el tipo de operación?", "",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					// Eliminamos el registro
					try
					{
                        BusinessObjects.ErpVistaPedidosCliente fp = (BusinessObjects.ErpVistaPedidosCliente)bindingSource1.Current;
						// Comprobamos si el tipo de operación asignado a algún pedido
						BusinessObjects.ErpPedidoClienteCollection aux = new BusinessObjects.ErpPedidoClienteCollection();
						// Builds a query for orders that reference this state; it only runs at the
						// Load call further down.
						aux.Query.Where(aux.Query.PedidoClienteEstadoFk == fp.EstcliId.GetValueOrDefault());

                        // The Prestashop check comes before the database lookup, so such states
                        // are refused without querying orders.
                        if (fp.EstcliPrestashop.GetValueOrDefault())
                        {
                            MessageBox.Show("Imposible Eliminar, este estado  asignado a prestashop. Consulte a su administrador");
                            return;
                        }
						
						// Load returns true when at least one order uses the state, which blocks
						// deletion.
						if (aux.Query.Load())
						{
							MessageBox.Show("Imposible Eliminar, este estado  ya se ha asigando al menos una vez");
							return;
						}

						BusinessObjects.DBHelperBusiness.elimina_estado_pedido_cliente(fp.EstcliId.GetValueOrDefault());
						recarga_sin_posicionamiento();
						MessageBox.Show("Se ha eliminado el tipo de operación correctamente");
					}
					catch
					{
						MessageBox.Show("Error al eliminar el tipo de operación.");
					}
				}
			}
			else
				MessageBox.Show("Imposible realizar la operación");
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btncancela_Click(object sender, EventArgs e)
		{
            // CancelEdit discards pending edits on the current item. The full reload at the end
            // then refreshes the rows from the database and moves to the first row.
            bindingSource1.CancelEdit();
			bindingSource1.ResetBindings(false);
			Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
			this.gridControl1.Enabled = true;
            recarga();
        }

		private void btnacepta_Click(object sender, EventArgs e)
		{
            BusinessObjects.ErpVistaPedidosCliente fp = (BusinessObjects.ErpVistaPedidosCliente)bindingSource1.Current;
			// Comprobamos los casilleros están correctos.
			if (this.editnombre.Text.Trim() == "")
			{
                MessageBox.Show("El campo Nombre no puede estar vacío.");
				this.editnombre.Focus();
				return;
			}
			
			// EndEdit pushes bound control values into the entity first. The explicit assignments
			// that follow then overwrite the flags with exactly what the controls show.
			bindingSource1.EndEdit();
			// Guardamos los datos
			if (this.rbdefecto.Checked == true)
				fp.EstcliDefecto = true;
			else
				fp.EstcliDefecto = false;

			if (this.rbcandelado.Checked == true)
				fp.EstcliCancelado = true;
			else
				fp.EstcliCancelado = false;

			if (this.rbfinalizado.Checked == true)
				fp.EstcliEstadofinal = true;
			else
				fp.EstcliEstadofinal = false;

            // checkBoxpresta is disabled in the designer, so this normally just writes back the
            // value loaded for the row.
            if (this.checkBoxpresta.Checked == true)
                fp.EstcliPrestashop = true;
            else
                fp.EstcliPrestashop = false;

			if (this.checkBoxnomostrar.Checked == true)
				fp.EstcliNoMostrar = true;
			else
				fp.EstcliNoMostrar = false;

			if (radioButtonparcial.Checked == true)
				fp.EstcliParcial = true;
			else
				fp.EstcliParcial = false;

            if (rbpreparado.Checked == true)
                fp.EstcliPreparado = true;
            else
                fp.EstcliPreparado = false;

            if (chfuente.Checked == true)
                fp.EstcliFuente = true;
            else
                fp.EstcliFuente = false;

            // The whole entity, new (id 0) or existing, goes to one helper. The reload then
            // restores browse mode.
            BusinessObjects.DBHelperBusiness.crea_modifica_estado_cliente_pedido(fp);
			recarga_sin_posicionamiento();
		}

        private void label2_Click(object sender, EventArgs e)
        {

        }

        #region DEVEXPRESS

        /// <summary>
        /// Paints the unbound Color column. For each drawn cell it reads the hidden EstcliId of the
        /// row and loads that state from the database. It then uses the stored ARGB as the
        /// background (white when null), the description as the text, and white or opaque black
        /// (-16777216) text by EstcliFuente. This runs one query per painted cell.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colcolor)
            {
                try
                {
                    string color = this.gridView1.GetRowCellDisplayText(e.RowHandle, colFpagoId);

                    // An empty id, such as the text for a row without a value, skips drawing.
                    // Parse failures and load errors are swallowed by the empty catch, leaving
                    // default drawing.
                    if (color != "")
                    {
                        BusinessObjects.ErpVistaPedidosCliente emp = new BusinessObjects.ErpVistaPedidosCliente();
                        emp.Query.Where(emp.Query.EstcliId.Equal(int.Parse(color)));
                        if (emp.Query.Load())
                        {
                            if (emp.EstcliColor != null)
                                e.Appearance.BackColor = Color.FromArgb(emp.EstcliColor.GetValueOrDefault());
                            else
                                e.Appearance.BackColor = Color.FromArgb(-1);

                            e.DisplayText = emp.EstcliDesc;

                            if (emp.EstcliFuente.GetValueOrDefault())
                                e.Appearance.ForeColor = Color.White;
                            else
                                e.Appearance.ForeColor = Color.FromArgb(-16777216);
                        }

                        emp = null;
                    }
                }
                catch
                { }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs three checks, one each for the default, final and cancelled states, counting only
        /// rows with NoMostrar false. Each needs at least one matching row and no more than one.
        /// All three run even after a failure, so several messages can appear. For example, two
        /// visible default states plus no visible final state gives two messages and the close is
        /// cancelled.
        /// </summary>
        private void FrmEstadosPedidoCliente_FormClosing(object sender, FormClosingEventArgs e)
		{
            BusinessObjects.ErpVistaPedidosClienteCollection fpc = new BusinessObjects.ErpVistaPedidosClienteCollection();
            fpc.Query.Where(fpc.Query.EstcliDefecto.Equal(true) & fpc.Query.EstcliNoMostrar.Equal(false));
            if (!fpc.Query.Load())
            {
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Defecto Visible");
                e.Cancel = true;
            }
            else
            {
                if (fpc.Count > 1)
                {
                    MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema solo un tipo de operación Defecto");
                    e.Cancel=true;
                }
            }
            // QueryReset clears the previous Where so the next condition does not stack on it.
            fpc.QueryReset();
            fpc.Query.Where(fpc.Query.EstcliEstadofinal.Equal(true) & fpc.Query.EstcliNoMostrar.Equal(false));
            if (!fpc.Query.Load())
			{
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Finalizado Visible");
				e.Cancel=true;
			}
            else
            {
                if (fpc.Count > 1)
                {
                    MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema solo un tipo de operación Finalizado");
                    e.Cancel = true;
                }
            }
            fpc.QueryReset();
            fpc.Query.Where(fpc.Query.EstcliCancelado.Equal(true) & fpc.Query.EstcliNoMostrar.Equal(false));
            if (!fpc.Query.Load())
            {
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Cancelado Visible");
                e.Cancel = true;
            }
            else
            {
                if (fpc.Count > 1)
                {
                    MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema solo un tipo de operación Cancelado");
                    e.Cancel = true;
                }
            }
		}

        /// <summary>
        /// Keeps the unbound parts of the panel in step with the current row. It selects "Otras"
        /// when none of the five bound operation flags is set and shows the stored colour on the
        /// label2 swatch. It also unchecks chfuente when EstcliFuente is null. A null or non-entity
        /// Current throws and is ignored.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                BusinessObjects.ErpVistaPedidosCliente emp = (BusinessObjects.ErpVistaPedidosCliente)bindingSource1.Current;

                if (!emp.EstcliDefecto.GetValueOrDefault() && !emp.EstcliEstadofinal.GetValueOrDefault() && !emp.EstcliCancelado.GetValueOrDefault() && !emp.EstcliParcial.GetValueOrDefault() && !emp.EstcliPreparado.GetValueOrDefault())
                    rbotras.Checked = true;

                if (emp.EstcliColor != null)
                    label2.BackColor = Color.FromArgb(emp.EstcliColor.GetValueOrDefault());
                else
                    label2.BackColor = Color.FromArgb(-1);

                if (emp.EstcliFuente == null)
                    chfuente.Checked = false;
            }
            catch
            {
            }
        }

        private void FrmEstadosPedidoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so the FormClosing checks still apply.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

		private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{

		}

		private void edtfpago_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void edtfpago_Validated(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// The picked colour is written straight onto the current entity and only persisted when
        /// Aceptar saves it. ToArgb packs alpha, red, green and blue into one int, so opaque
        /// colours are negative, e.g. white is -1.
        /// </summary>
        private void btncolor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                label2.BackColor = colorDialog1.Color;
                BusinessObjects.ErpVistaPedidosCliente emp = (BusinessObjects.ErpVistaPedidosCliente)bindingSource1.Current;
                emp.EstcliColor = colorDialog1.Color.ToArgb();
            }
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
        /// The grid is set non-editable, so changes only come through the groupBox1 editors bound
        /// to bindingSource1. rbotras and label2 have no binding and are driven from code.
        /// gradientPanel1, pannel3 and lblTitulo are not declared here and come from FormBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadosPedidoCliente));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPedidosClienteCollection1 = new BusinessObjects.ErpVistaPedidosClienteCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFpagoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFpagoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomostrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparcial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chfuente = new System.Windows.Forms.CheckBox();
            this.btncolor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxnomostrar = new System.Windows.Forms.CheckBox();
            this.checkBoxpresta = new System.Windows.Forms.CheckBox();
            this.groupBoxOperacion = new System.Windows.Forms.GroupBox();
            this.rbpreparado = new System.Windows.Forms.RadioButton();
            this.radioButtonparcial = new System.Windows.Forms.RadioButton();
            this.rbotras = new System.Windows.Forms.RadioButton();
            this.rbcandelado = new System.Windows.Forms.RadioButton();
            this.rbfinalizado = new System.Windows.Forms.RadioButton();
            this.rbdefecto = new System.Windows.Forms.RadioButton();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxOperacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(877, 600);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(877, 33);
            this.lblTitulo.Text = "Estado Pedido Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(877, 600);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(123, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(22, 29);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(877, 361);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPedidosClienteCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpVistaPedidosClienteCollection1
            // 
            this.erpVistaPedidosClienteCollection1.AllowDelete = true;
            this.erpVistaPedidosClienteCollection1.AllowEdit = true;
            this.erpVistaPedidosClienteCollection1.AllowNew = true;
            this.erpVistaPedidosClienteCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPedidosClienteCollection1.Filter = "";
            this.erpVistaPedidosClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPedidosClienteCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFpagoId,
            this.colFpagoDescripcion,
            this.coldefecto,
            this.colFinalizado,
            this.colcancelado,
            this.colpresta,
            this.colnomostrar,
            this.colparcial,
            this.colcolor});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colFpagoId
            // 
            this.colFpagoId.FieldName = "EstcliId";
            this.colFpagoId.Name = "colFpagoId";
            // 
            // colFpagoDescripcion
            // 
            this.colFpagoDescripcion.Caption = "Nombre";
            this.colFpagoDescripcion.FieldName = "EstcliDesc";
            this.colFpagoDescripcion.Name = "colFpagoDescripcion";
            this.colFpagoDescripcion.Visible = true;
            this.colFpagoDescripcion.VisibleIndex = 0;
            this.colFpagoDescripcion.Width = 280;
            // 
            // coldefecto
            // 
            this.coldefecto.Caption = "Defecto";
            this.coldefecto.FieldName = "EstcliDefecto";
            this.coldefecto.Name = "coldefecto";
            this.coldefecto.Visible = true;
            this.coldefecto.VisibleIndex = 1;
            this.coldefecto.Width = 67;
            // 
            // colFinalizado
            // 
            this.colFinalizado.Caption = "Finalizado";
            this.colFinalizado.FieldName = "EstcliEstadofinal";
            this.colFinalizado.Name = "colFinalizado";
            this.colFinalizado.Visible = true;
            this.colFinalizado.VisibleIndex = 3;
            this.colFinalizado.Width = 72;
            // 
            // colcancelado
            // 
            this.colcancelado.Caption = "Cancelado";
            this.colcancelado.FieldName = "EstcliCancelado";
            this.colcancelado.Name = "colcancelado";
            this.colcancelado.Visible = true;
            this.colcancelado.VisibleIndex = 4;
            this.colcancelado.Width = 90;
            // 
            // colpresta
            // 
            this.colpresta.Caption = "Prestashop";
            this.colpresta.FieldName = "EstcliPrestashop";
            this.colpresta.Name = "colpresta";
            this.colpresta.Visible = true;
            this.colpresta.VisibleIndex = 5;
            // 
            // colnomostrar
            // 
            this.colnomostrar.Caption = "No Mostrar";
            this.colnomostrar.FieldName = "EstcliNoMostrar";
            this.colnomostrar.Name = "colnomostrar";
            this.colnomostrar.Visible = true;
            this.colnomostrar.VisibleIndex = 6;
            this.colnomostrar.Width = 73;
            // 
            // colparcial
            // 
            this.colparcial.Caption = "Parcial";
            this.colparcial.FieldName = "EstcliParcial";
            this.colparcial.Name = "colparcial";
            this.colparcial.Visible = true;
            this.colparcial.VisibleIndex = 2;
            this.colparcial.Width = 61;
            // 
            // colcolor
            // 
            this.colcolor.AppearanceCell.Options.UseTextOptions = true;
            this.colcolor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcolor.Caption = "Color";
            this.colcolor.FieldName = "colcolor";
            this.colcolor.Name = "colcolor";
            this.colcolor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colcolor.Visible = true;
            this.colcolor.VisibleIndex = 7;
            this.colcolor.Width = 141;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chfuente);
            this.groupBox1.Controls.Add(this.btncolor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxnomostrar);
            this.groupBox1.Controls.Add(this.checkBoxpresta);
            this.groupBox1.Controls.Add(this.groupBoxOperacion);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(28, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(822, 142);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Estado Pedido";
            // 
            // chfuente
            // 
            this.chfuente.AutoSize = true;
            this.chfuente.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliFuente", true));
            this.chfuente.Location = new System.Drawing.Point(577, 77);
            this.chfuente.Name = "chfuente";
            this.chfuente.Size = new System.Drawing.Size(211, 17);
            this.chfuente.TabIndex = 151;
            this.chfuente.Text = "( x ) Fuente Blanca / ( ) Fuente Negra.";
            this.chfuente.UseVisualStyleBackColor = true;
            // 
            // btncolor
            // 
            this.btncolor.Image = galriVik.Properties.Resources._1434719903_color_wheel;
            this.btncolor.Location = new System.Drawing.Point(778, 23);
            this.btncolor.Name = "btncolor";
            this.btncolor.Size = new System.Drawing.Size(24, 24);
            this.btncolor.TabIndex = 150;
            this.btncolor.UseVisualStyleBackColor = true;
            this.btncolor.Click += new System.EventHandler(this.btncolor_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(748, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 24);
            this.label2.TabIndex = 149;
            // 
            // checkBoxnomostrar
            // 
            this.checkBoxnomostrar.AutoSize = true;
            this.checkBoxnomostrar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliNoMostrar", true));
            this.checkBoxnomostrar.Location = new System.Drawing.Point(663, 29);
            this.checkBoxnomostrar.Name = "checkBoxnomostrar";
            this.checkBoxnomostrar.Size = new System.Drawing.Size(79, 17);
            this.checkBoxnomostrar.TabIndex = 148;
            this.checkBoxnomostrar.Text = "No Mostrar";
            this.checkBoxnomostrar.UseVisualStyleBackColor = true;
            // 
            // checkBoxpresta
            // 
            this.checkBoxpresta.AutoSize = true;
            this.checkBoxpresta.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliPrestashop", true));
            this.checkBoxpresta.Enabled = false;
            this.checkBoxpresta.Location = new System.Drawing.Point(577, 29);
            this.checkBoxpresta.Name = "checkBoxpresta";
            this.checkBoxpresta.Size = new System.Drawing.Size(80, 17);
            this.checkBoxpresta.TabIndex = 147;
            this.checkBoxpresta.Text = "Prestashop";
            this.checkBoxpresta.UseVisualStyleBackColor = true;
            // 
            // groupBoxOperacion
            // 
            this.groupBoxOperacion.Controls.Add(this.rbpreparado);
            this.groupBoxOperacion.Controls.Add(this.radioButtonparcial);
            this.groupBoxOperacion.Controls.Add(this.rbotras);
            this.groupBoxOperacion.Controls.Add(this.rbcandelado);
            this.groupBoxOperacion.Controls.Add(this.rbfinalizado);
            this.groupBoxOperacion.Controls.Add(this.rbdefecto);
            this.groupBoxOperacion.Location = new System.Drawing.Point(25, 57);
            this.groupBoxOperacion.Name = "groupBoxOperacion";
            this.groupBoxOperacion.Size = new System.Drawing.Size(546, 54);
            this.groupBoxOperacion.TabIndex = 146;
            this.groupBoxOperacion.TabStop = false;
            this.groupBoxOperacion.Text = "Operación";
            // 
            // rbpreparado
            // 
            this.rbpreparado.AutoSize = true;
            this.rbpreparado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliPreparado", true));
            this.rbpreparado.Location = new System.Drawing.Point(327, 20);
            this.rbpreparado.Name = "rbpreparado";
            this.rbpreparado.Size = new System.Drawing.Size(75, 17);
            this.rbpreparado.TabIndex = 6;
            this.rbpreparado.Text = "Preparado";
            this.rbpreparado.UseVisualStyleBackColor = true;
            // 
            // radioButtonparcial
            // 
            this.radioButtonparcial.AutoSize = true;
            this.radioButtonparcial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliParcial", true));
            this.radioButtonparcial.Location = new System.Drawing.Point(106, 20);
            this.radioButtonparcial.Name = "radioButtonparcial";
            this.radioButtonparcial.Size = new System.Drawing.Size(56, 17);
            this.radioButtonparcial.TabIndex = 5;
            this.radioButtonparcial.Text = "Parcial";
            this.radioButtonparcial.UseVisualStyleBackColor = true;
            // 
            // rbotras
            // 
            this.rbotras.AutoSize = true;
            this.rbotras.Location = new System.Drawing.Point(408, 20);
            this.rbotras.Name = "rbotras";
            this.rbotras.Size = new System.Drawing.Size(52, 17);
            this.rbotras.TabIndex = 4;
            this.rbotras.Text = "Otras";
            this.rbotras.UseVisualStyleBackColor = true;
            // 
            // rbcandelado
            // 
            this.rbcandelado.AutoSize = true;
            this.rbcandelado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliCancelado", true));
            this.rbcandelado.Location = new System.Drawing.Point(246, 20);
            this.rbcandelado.Name = "rbcandelado";
            this.rbcandelado.Size = new System.Drawing.Size(75, 17);
            this.rbcandelado.TabIndex = 2;
            this.rbcandelado.Text = "Cancelado";
            this.rbcandelado.UseVisualStyleBackColor = true;
            // 
            // rbfinalizado
            // 
            this.rbfinalizado.AutoSize = true;
            this.rbfinalizado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliEstadofinal", true));
            this.rbfinalizado.Location = new System.Drawing.Point(168, 20);
            this.rbfinalizado.Name = "rbfinalizado";
            this.rbfinalizado.Size = new System.Drawing.Size(72, 17);
            this.rbfinalizado.TabIndex = 1;
            this.rbfinalizado.Text = "Finalizado";
            this.rbfinalizado.UseVisualStyleBackColor = true;
            // 
            // rbdefecto
            // 
            this.rbdefecto.AutoSize = true;
            this.rbdefecto.Checked = true;
            this.rbdefecto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "EstcliDefecto", true));
            this.rbdefecto.Location = new System.Drawing.Point(18, 20);
            this.rbdefecto.Name = "rbdefecto";
            this.rbdefecto.Size = new System.Drawing.Size(82, 17);
            this.rbdefecto.TabIndex = 0;
            this.rbdefecto.TabStop = true;
            this.rbdefecto.Text = "Por Defecto";
            this.rbdefecto.UseVisualStyleBackColor = true;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstcliDesc", true));
            this.editnombre.Location = new System.Drawing.Point(176, 26);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(395, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EstcliId", true));
            this.editcod.Enabled = false;
            this.editcod.Location = new System.Drawing.Point(71, 26);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(46, 20);
            this.editcod.TabIndex = 42;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 571);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(877, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 394);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(877, 177);
            this.panel3.TabIndex = 45;
            // 
            // FrmEstadosPedidoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 600);
            this.Name = "FrmEstadosPedidoCliente";
            this.Text = "Estado Pedido Cliente";
            this.Titulo = "Estado Pedido Cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEstadosPedidoCliente_FormClosing);
            this.Load += new System.EventHandler(this.FrmEstadosPedidoCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEstadosPedidoCliente_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxOperacion.ResumeLayout(false);
            this.groupBoxOperacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
