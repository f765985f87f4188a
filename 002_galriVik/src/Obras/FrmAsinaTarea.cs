/*
 * Shows the tasks assigned to one work type and lets the user add or remove them. The constructor
 * stores the work type id and titles the group box with its name. The Load event calls recarga,
 * which reloads the detail rows and clears the entry fields. When the task code editor loses
 * focus, its Validating handler checks the code against the database and the grid. The add button
 * saves a new detail row, and a click in the "Quitar" column deletes the current row. Both changes
 * end with recarga.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntitySpaces.Interfaces;
using TiendaComun;
using ControlFormulario;

namespace galriVik.Obras
{
	public class FrmAsinaTarea : FormBase
	{
		/// <summary>
		/// Work type id: the filter in recarga and the foreign key of each new row. It stays -1
		/// only until the constructor runs.
		/// </summary>
		private int id_tipo_obra = -1;

		/// <summary>
		/// Holds the "Elimina" bitmap, which gridView4_CustomUnboundColumnData reads by that key
		/// for every row.
		/// </summary>
		private Hashtable Images = new Hashtable();

		private System.Drawing.Bitmap Img_Elimina = null;

		private System.Drawing.Bitmap Img_Acepta = null;

		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;

		private ToolStripButton bSalir;

		private DevExpress.XtraEditors.GroupControl groupControl7;

		private DevExpress.XtraGrid.GridControl gridControl2;

		private BindingSource bindingSource1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;

		private GridColumn colidruta;

		private GridColumn gridColumn4;

		private GridColumn gridColumn5;

		private GridColumn gridColumn6;

		private GridColumn colquitaruta;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;

		private Panel panel3;

		private Button button3;

		private ErpVistaDetalleTipoObraCollection erpVistaDetalleTipoObraCollection1;

		private GridColumn coltareafinal;

		private DevExpress.XtraEditors.TextEdit editdias;

		private DevExpress.XtraEditors.ButtonEdit edttarea;

		private DevExpress.XtraEditors.TextEdit edtidest;

		private Label labeltarealfinal;

		private System.ComponentModel.IContainer components = null;

		public FrmAsinaTarea(int id_tipoobra)
		{
			InitializeComponent();
			id_tipo_obra = id_tipoobra;
			Img_Elimina = new System.Drawing.Bitmap(Resource22.SeñalStop__Cancelar__22x22);
			Img_Acepta = new System.Drawing.Bitmap(Resource22.Doble_check__Aceptar___22x22);
			Images.Add("Elimina", Img_Elimina);
			ErpTipoObra erpTipoObra = new ErpTipoObra();
			erpTipoObra.LoadByPrimaryKey(id_tipoobra);
			groupControl7.Text = erpTipoObra.TipoobraNombre;
		}

		/// <summary>
		/// QueryReset comes first, so a Where from an earlier call is not combined with this one.
		/// ResetBindings(false) makes the grid reread the rows while keeping its columns. The field
		/// resets (days "0" and enabled, final label hidden) return the entry panel to its starting
		/// state.
		/// </summary>
		private void recarga()
		{
			erpVistaDetalleTipoObraCollection1.QueryReset();
			erpVistaDetalleTipoObraCollection1.Query.Where(erpVistaDetalleTipoObraCollection1.Query.DetalleTipoObraFk.Equal(id_tipo_obra));
			erpVistaDetalleTipoObraCollection1.Query.OrderBy(erpVistaDetalleTipoObraCollection1.Query.TipoTareaOrden.Ascending);
			erpVistaDetalleTipoObraCollection1.Query.Load();
			bindingSource1.ResetBindings(metadataChanged: false);
			edttarea.Text = "";
			edtidest.Text = "";
			editdias.Text = "0";
			labeltarealfinal.Visible = false;
			editdias.Enabled = true;
		}

		private void FrmAsinaTarea_Load(object sender, EventArgs e)
		{
			recarga();
		}

		/// <summary>
		/// e.Cancel is never set. Each rejection instead shows a message, refocuses the editor and
		/// blanks the code and description. For each grid row, the duplicate-code check runs before
		/// the final-task check.
		/// </summary>
		private void edttarea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			labeltarealfinal.Visible = false;
			if (edttarea.Text.Trim() != "")
			{
				ErpTipoTareasObra erpTipoTareasObra = new ErpTipoTareasObra();
				erpTipoTareasObra.Query.Where(erpTipoTareasObra.Query.TipoTareaCodigo.Equal(edttarea.Text.Trim()));
				if (erpTipoTareasObra.Query.Load())
				{
					if (!erpTipoTareasObra.TipoTareaActiva.GetValueOrDefault())
					{
						mbox.msgbox("La Tarea está inactiva. Imposible realizar la operación", error: false);
						edttarea.Focus();
						edttarea.Text = "";
						edtidest.Text = "";
						editdias.Enabled = true;
						return;
					}
					// A null final flag counts as not final, here and for each grid item.
					bool tipoTareaFinal = erpTipoTareasObra.TipoTareaFinal.GetValueOrDefault();
					foreach (ErpVistaDetalleTipoObra item in erpVistaDetalleTipoObraCollection1)
					{
						if (item.TipoTareaCodigo == erpTipoTareasObra.TipoTareaCodigo)
						{
							mbox.msgbox("La Tarea ya Está Asignada al Tipo de Obra. Imposible realizar la operación", error: false);
							edttarea.Focus();
							edttarea.Text = "";
							edtidest.Text = "";
							editdias.Enabled = true;
							return;
						}
						if (tipoTareaFinal && item.TipoTareaFinal.GetValueOrDefault())
						{
							mbox.msgbox("Ya Existe una Tarea Final Configurada para el Tipo de Obra. Imposible realizar la operación", error: false);
							edttarea.Focus();
							edttarea.Text = "";
							edtidest.Text = "";
							editdias.Enabled = true;
							return;
						}
					}
					edtidest.Text = erpTipoTareasObra.TipoTareaDescripcion;
					// A final task gets 0 working days, with the days editor locked and the
					// warning label shown.
					if (tipoTareaFinal)
					{
						editdias.Text = "0";
						editdias.Enabled = false;
						labeltarealfinal.Visible = true;
					}
				}
				else
				{
					mbox.msgbox("No Existe el Código de  Tarea Introducida. Imposible realizar la operación", error: false);
					edttarea.Focus();
					edttarea.Text = "";
					edtidest.Text = "";
					editdias.Enabled = true;
				}
			}
			else
			{
				edtidest.Text = "";
				editdias.Enabled = true;
			}
		}

		/// <summary>
		/// base.Validate() runs the focused control's validation first, so the edttarea checks
		/// apply before saving. The task is then looked up again by code to get its id; a null id
		/// becomes 0.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (base.Validate())
			{
				if (edttarea.Text.Trim() == "")
				{
					mbox.msgbox("Rellene Tarea", error: false);
					return;
				}
				if (editdias.Text.Trim() == "")
				{
					mbox.msgbox("Rellene Días Laborables", error: false);
					return;
				}
				int num = 0;
				ErpTipoTareasObra erpTipoTareasObra = new ErpTipoTareasObra();
				erpTipoTareasObra.Query.Where(erpTipoTareasObra.Query.TipoTareaCodigo.Equal(edttarea.Text.Trim()));
				if (erpTipoTareasObra.Query.Load())
				{
					num = erpTipoTareasObra.TipoTareaId.GetValueOrDefault();
				}
				else
				{
					mbox.msgbox("No Existe Tarea", error: false);
					return;
				}
				// The new row is built on the view entity with both foreign keys and the parsed
				// days. Save persists it, and recarga then shows it in task order.
				ErpVistaDetalleTipoObra erpVistaDetalleTipoObra = new ErpVistaDetalleTipoObra();
				erpVistaDetalleTipoObra.AddNew();
				erpVistaDetalleTipoObra.DetalleTipoTareaFk = num;
				erpVistaDetalleTipoObra.DetalleTipoObraFk = id_tipo_obra;
				erpVistaDetalleTipoObra.DetalleDias = int.Parse(editdias.Text.Trim());
				erpVistaDetalleTipoObra.Save();
				recarga();
			}
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Escape closes the form. Enter and Down call mcontrol(1), and Up calls mcontrol(-1); each
		/// key is marked handled.
		/// </summary>
		private void FrmAsinaTarea_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				mcontrol(1);
			}
			if (e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				mcontrol(-1);
			}
		}

		/// <summary>
		/// The hit test turns the mouse position into grid coordinates, so only a cell click in the
		/// column captioned "Quitar" asks for confirmation. The row removed is
		/// bindingSource1.Current, and it is deleted through ErpTipoObraDetalle loaded by its
		/// DetalleId. Any exception is caught and ignored, so a failed delete shows nothing and
		/// skips the reload.
		/// </summary>
		private void gridControl2_Click(object sender, EventArgs e)
		{
			if (gridView4.SelectedRowsCount != 0)
			{
				System.Drawing.Point pt = gridControl2.PointToClient(Control.MousePosition);
				GridHitInfo gridHitInfo = gridView4.CalcHitInfo(pt);
				if (gridHitInfo.InRowCell)
				{
					int rowHandle = gridHitInfo.RowHandle;
					GridColumn gridColumn = gridHitInfo.Column;
					if (gridColumn.Caption == "Quitar" && mbox.msgbox("¿ Deseas Quitar la Tarea ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
					{
						try
						{
							ErpVistaDetalleTipoObra erpVistaDetalleTipoObra = (ErpVistaDetalleTipoObra)bindingSource1.Current;
							ErpTipoObraDetalle erpTipoObraDetalle = new ErpTipoObraDetalle();
							erpTipoObraDetalle.LoadByPrimaryKey(erpVistaDetalleTipoObra.DetalleId.GetValueOrDefault());
							erpTipoObraDetalle.MarkAsDeleted();
							erpTipoObraDetalle.Save();
							recarga();
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Supplies the image for the unbound "Quitar" column, the caption that gridControl2_Click
		/// matches on.
		/// </summary>
		private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column == colquitaruta && e.IsGetData)
			{
				e.Value = Images["Elimina"];
			}
		}

		/// <summary>
		/// seleccionado is read after the picker is disposed; -1 means nothing was chosen. The
		/// chosen task's code is written into edttarea and the editor is focused, so Validating
		/// checks it when focus leaves.
		/// </summary>
		private void edttarea_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			FrmListadoTiposTarea frmListadoTiposTarea = new FrmListadoTiposTarea();
			frmListadoTiposTarea.ShowDialog();
			frmListadoTiposTarea.Dispose();
			if (frmListadoTiposTarea.seleccionado != -1)
			{
				ErpTipoTareasObra erpTipoTareasObra = new ErpTipoTareasObra();
				erpTipoTareasObra.LoadByPrimaryKey(frmListadoTiposTarea.seleccionado);
				edttarea.Text = erpTipoTareasObra.TipoTareaCodigo;
				edttarea.Focus();
			}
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
		/// Designer layout that also wires each handler: Load, KeyUp, the grid click, unbound
		/// column data, the add button, and the task editor's button and Validating events. The
		/// grid is read-only, and editdias takes whole numbers through an "n0" numeric mask.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Label label49;
			Label label48;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAsinaTarea));
			eRP_VISTA_PRODUCTOBindingNavigator = new BindingNavigator(components);
			bSalir = new ToolStripButton();
			groupControl7 = new DevExpress.XtraEditors.GroupControl();
			gridControl2 = new DevExpress.XtraGrid.GridControl();
			bindingSource1 = new BindingSource(components);
			erpVistaDetalleTipoObraCollection1 = new ErpVistaDetalleTipoObraCollection();
			gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colidruta = new GridColumn();
			gridColumn4 = new GridColumn();
			gridColumn5 = new GridColumn();
			gridColumn6 = new GridColumn();
			colquitaruta = new GridColumn();
			repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			coltareafinal = new GridColumn();
			panel3 = new Panel();
			edttarea = new DevExpress.XtraEditors.ButtonEdit();
			edtidest = new DevExpress.XtraEditors.TextEdit();
			editdias = new DevExpress.XtraEditors.TextEdit();
			button3 = new Button();
			labeltarealfinal = new Label();
			label49 = new Label();
			label48 = new Label();
			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).BeginInit();
			eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
			groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).BeginInit();
			panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)edttarea.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)edtidest.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)editdias.Properties).BeginInit();
			SuspendLayout();
			// gradientPanel1
			gradientPanel1.Controls.Add(groupControl7);
			gradientPanel1.Controls.Add(eRP_VISTA_PRODUCTOBindingNavigator);
			gradientPanel1.Size = new System.Drawing.Size(570, 576);
			gradientPanel1.Controls.SetChildIndex(eRP_VISTA_PRODUCTOBindingNavigator, 0);
			gradientPanel1.Controls.SetChildIndex(groupControl7, 0);
			// lblTitulo
			lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
			lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTitulo.Size = new System.Drawing.Size(570, 33);
			lblTitulo.Text = "Asignar Tarea ";
			// pannel3
			pannel3.Size = new System.Drawing.Size(570, 576);
			// label49
			label49.AutoSize = true;
			label49.Location = new System.Drawing.Point(6, 41);
			label49.Name = "label49";
			label49.Size = new System.Drawing.Size(112, 13);
			label49.TabIndex = 193;
			label49.Text = "Nº de días laborables:";
			// label48
			label48.AutoSize = true;
			label48.Location = new System.Drawing.Point(43, 15);
			label48.Name = "label48";
			label48.Size = new System.Drawing.Size(75, 13);
			label48.TabIndex = 138;
			label48.Text = "Código Tarea:";
			// eRP_VISTA_PRODUCTOBindingNavigator
			eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.Dock = DockStyle.Bottom;
			eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] { bSalir });
			eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 547);
			eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(570, 29);
			eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 40;
			eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// bSalir
			bSalir.Image = Resource22.bSalir;
			bSalir.ImageScaling = ToolStripItemImageScaling.None;
			bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			bSalir.Name = "bSalir";
			bSalir.Size = new System.Drawing.Size(78, 26);
			bSalir.Text = "ESC Salir";
			bSalir.Click += new EventHandler(bSalir_Click);
			// groupControl7
			groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			groupControl7.AppearanceCaption.Options.UseFont = true;
			groupControl7.AppearanceCaption.Options.UseTextOptions = true;
			groupControl7.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			groupControl7.CaptionImagePadding = new Padding(10);
			groupControl7.Controls.Add(gridControl2);
			groupControl7.Controls.Add(panel3);
			groupControl7.Dock = DockStyle.Fill;
			groupControl7.Location = new System.Drawing.Point(0, 33);
			groupControl7.Margin = new Padding(0);
			groupControl7.Name = "groupControl7";
			groupControl7.Padding = new Padding(10);
			groupControl7.Size = new System.Drawing.Size(570, 514);
			groupControl7.TabIndex = 144;
			groupControl7.Text = "Tipo de Obra";
			// gridControl2
			gridControl2.DataSource = bindingSource1;
			gridControl2.Dock = DockStyle.Fill;
			gridControl2.Location = new System.Drawing.Point(12, 32);
			gridControl2.MainView = gridView4;
			gridControl2.Name = "gridControl2";
			gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit3 });
			gridControl2.Size = new System.Drawing.Size(546, 379);
			gridControl2.TabIndex = 141;
			gridControl2.TabStop = false;
			gridControl2.ViewCollection.AddRange(new BaseView[] { gridView4 });
			gridControl2.Click += new EventHandler(gridControl2_Click);
			// bindingSource1
			bindingSource1.DataSource = erpVistaDetalleTipoObraCollection1;
			// erpVistaDetalleTipoObraCollection1
			erpVistaDetalleTipoObraCollection1.AllowDelete = true;
			erpVistaDetalleTipoObraCollection1.AllowEdit = true;
			erpVistaDetalleTipoObraCollection1.AllowNew = true;
			erpVistaDetalleTipoObraCollection1.EnableHierarchicalBinding = true;
			erpVistaDetalleTipoObraCollection1.Filter = "";
			erpVistaDetalleTipoObraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			erpVistaDetalleTipoObraCollection1.Sort = "";
			// gridView4
			gridView4.Columns.AddRange(new GridColumn[] { colidruta, gridColumn4, gridColumn5, gridColumn6, colquitaruta, coltareafinal });
			gridView4.GridControl = gridControl2;
			gridView4.Name = "gridView4";
			gridView4.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			gridView4.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			gridView4.OptionsBehavior.Editable = false;
			gridView4.OptionsBehavior.ReadOnly = true;
			gridView4.OptionsMenu.EnableColumnMenu = false;
			gridView4.OptionsNavigation.AutoMoveRowFocus = false;
			gridView4.OptionsView.ShowFooter = true;
			gridView4.OptionsView.ShowGroupPanel = false;
			gridView4.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView4_CustomUnboundColumnData);
			// colidruta
			colidruta.FieldName = "DetalleId";
			colidruta.Name = "colidruta";
			// gridColumn4
			gridColumn4.Caption = "Descripción";
			gridColumn4.FieldName = "TipoTareaDescripcion";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 1;
			gridColumn4.Width = 179;
			// gridColumn5
			gridColumn5.Caption = "Código Tarea";
			gridColumn5.FieldName = "TipoTareaCodigo";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 0;
			gridColumn5.Width = 92;
			// gridColumn6
			gridColumn6.Caption = "Días";
			gridColumn6.FieldName = "DetalleDias";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 2;
			gridColumn6.Width = 60;
			// colquitaruta
			colquitaruta.AppearanceCell.Options.UseTextOptions = true;
			colquitaruta.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
			colquitaruta.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			colquitaruta.Caption = "Quitar";
			colquitaruta.ColumnEdit = repositoryItemPictureEdit3;
			colquitaruta.FieldName = "colquitaruta";
			colquitaruta.Name = "colquitaruta";
			colquitaruta.UnboundType = UnboundColumnType.Object;
			colquitaruta.Visible = true;
			colquitaruta.VisibleIndex = 4;
			colquitaruta.Width = 73;
			// repositoryItemPictureEdit3
			repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			// coltareafinal
			coltareafinal.Caption = "Tarea Final";
			coltareafinal.FieldName = "TipoTareaFinal";
			coltareafinal.Name = "coltareafinal";
			coltareafinal.Visible = true;
			coltareafinal.VisibleIndex = 3;
			coltareafinal.Width = 64;
			// panel3
			panel3.Controls.Add(labeltarealfinal);
			panel3.Controls.Add(edttarea);
			panel3.Controls.Add(edtidest);
			panel3.Controls.Add(editdias);
			panel3.Controls.Add(label49);
			panel3.Controls.Add(button3);
			panel3.Controls.Add(label48);
			panel3.Dock = DockStyle.Bottom;
			panel3.Location = new System.Drawing.Point(12, 411);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(546, 91);
			panel3.TabIndex = 143;
			// edttarea
			edttarea.Location = new System.Drawing.Point(123, 12);
			edttarea.Name = "edttarea";
			edttarea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			edttarea.Size = new System.Drawing.Size(60, 20);
			edttarea.TabIndex = 1;
			edttarea.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(edttarea_ButtonClick);
			edttarea.Validating += new System.ComponentModel.CancelEventHandler(edttarea_Validating);
			// edtidest
			edtidest.Location = new System.Drawing.Point(189, 12);
			edtidest.Name = "edtidest";
			edtidest.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			edtidest.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			edtidest.Properties.Appearance.Options.UseBackColor = true;
			edtidest.Properties.Appearance.Options.UseForeColor = true;
			edtidest.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			edtidest.Properties.AppearanceFocused.Options.UseBackColor = true;
			edtidest.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
			edtidest.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			edtidest.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			edtidest.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			edtidest.Properties.ReadOnly = true;
			edtidest.Size = new System.Drawing.Size(274, 20);
			edtidest.TabIndex = 203;
			edtidest.TabStop = false;
			// editdias
			editdias.EditValue = 0;
			editdias.Location = new System.Drawing.Point(124, 38);
			editdias.Name = "editdias";
			editdias.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			editdias.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
			editdias.Properties.Appearance.Options.UseBackColor = true;
			editdias.Properties.Appearance.Options.UseForeColor = true;
			editdias.Properties.Appearance.Options.UseTextOptions = true;
			editdias.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			editdias.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			editdias.Properties.AppearanceDisabled.Options.UseBackColor = true;
			editdias.Properties.AppearanceDisabled.Options.UseTextOptions = true;
			editdias.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
			editdias.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			editdias.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			editdias.Properties.AppearanceFocused.Options.UseBackColor = true;
			editdias.Properties.AppearanceFocused.Options.UseForeColor = true;
			editdias.Properties.AppearanceFocused.Options.UseTextOptions = true;
			editdias.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
			editdias.Properties.DisplayFormat.FormatString = "n0";
			editdias.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			editdias.Properties.EditFormat.FormatString = "n0";
			editdias.Properties.EditFormat.FormatType = FormatType.Numeric;
			editdias.Properties.Mask.EditMask = "n0";
			editdias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			editdias.Properties.Mask.UseMaskAsDisplayFormat = true;
			editdias.Size = new System.Drawing.Size(59, 20);
			editdias.TabIndex = 2;
			// button3
			button3.Dock = DockStyle.Bottom;
			button3.Location = new System.Drawing.Point(0, 68);
			button3.Margin = new Padding(20, 3, 20, 3);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(546, 23);
			button3.TabIndex = 3;
			button3.Text = "Añadir Tarea";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new EventHandler(button3_Click);
			// labeltarealfinal
			labeltarealfinal.AutoSize = true;
			labeltarealfinal.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			labeltarealfinal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			labeltarealfinal.Location = new System.Drawing.Point(204, 41);
			labeltarealfinal.Name = "labeltarealfinal";
			labeltarealfinal.Size = new System.Drawing.Size(275, 13);
			labeltarealfinal.TabIndex = 204;
			labeltarealfinal.Text = "*Tarea Final. Dias Laborables No Configurables*";
			labeltarealfinal.Visible = false;
			// FrmAsinaTarea
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(570, 576);
			Name = "FrmAsinaTarea";
			Text = "Asignar Tarea ";
			Titulo = "Asignar Tarea ";
			Load += new EventHandler(FrmAsinaTarea_Load);
			KeyUp += new KeyEventHandler(FrmAsinaTarea_KeyUp);
			gradientPanel1.ResumeLayout(false);
			gradientPanel1.PerformLayout();
			pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)eRP_VISTA_PRODUCTOBindingNavigator).EndInit();
			eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
			groupControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).EndInit();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)edttarea.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)edtidest.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)editdias.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
