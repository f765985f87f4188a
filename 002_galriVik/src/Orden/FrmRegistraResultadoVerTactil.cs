/*
 * Shows a caller-supplied collection of consumption rows in a read-only grid and lets the operator
 * set where each row's leftover goes before confirming. The constructor stores the collection, and
 * Load binds it through bindingSource1 to gridView4. The grid allows multiple selected rows and
 * sorts by SobrantePieza, highest first. The change-destination button asks for a destination in a
 * dialog and writes TipoSobrante and SeCobraAlmacen onto the selected rows. Confirm sets
 * DialogResult to OK, while Salir and Escape close the form without it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing;



using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using Genericas = galriVik.Genericas;
using TiendaComun;
using EntitySpaces.Core;

namespace galriVik.Orden
{
	/// <summary>
	/// Touch-sized form built on the shared FormBase, which supplies gradientPanel1, pannel3,
	/// lblTitulo and Titulo.
	/// </summary>
	public class FrmRegistraResultadoVerTactil:ControlFormulario.FormBase
	{
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
		private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
		private DevExpress.XtraGrid.Columns.GridColumn colvariable;
		private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
		private DevExpress.XtraGrid.Columns.GridColumn coldestino;
		private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
		private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
		private System.Windows.Forms.ToolStrip botonera;
		private System.Windows.Forms.ToolStripButton btnverconsumo;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem seleccionaTodoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnprimero;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton btnanterior;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton btnsiguiente;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton btnultimo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.Panel panelaviso;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Rows shown in the grid. The constructor replaces this with the caller's collection, so
		/// any change made here is visible to the caller after the dialog closes.
		/// </summary>
		BusinessObjects.ErpConsumoSubOrdenCollection consumos=new ErpConsumoSubOrdenCollection();
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent must run before the assignment, because Load later binds consumos to
		/// controls that the designer code creates.
		/// </summary>
		public  FrmRegistraResultadoVerTactil(BusinessObjects.ErpConsumoSubOrdenCollection consumo)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			consumos=consumo;
		}
		void Panel5Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
			
			
		}
		void Button1Click(object sender, System.EventArgs e)
		{
			
			
			
		}
		void Button2Click(object sender, System.EventArgs e)
		{
			
			
		}
		void FrmRegistraPiezaTactilLoad(object sender, System.EventArgs e)
		{
			this.bindingSource1.DataSource=consumos;
			// Passing false tells the grid that only the values changed, not the list's schema, so
			// it redraws rows without rebuilding its columns.
			this.bindingSource1.ResetBindings(false);
		}
		void establece_fijos(int dimensiones,ErpMedidaDetalleCollection d,ErpProducto prod)
		{
			
			
		}
		void recarga()
		{
			
		}
		void TextBox4TextChanged(object sender, System.EventArgs e)
		{
			
			
		}
		void BSalirClick(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		
		void BtnanadirClick(object sender, System.EventArgs e)
		{
			
			
		}
		

		void FrmRegistraPiezaTactilKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape )
			{
				e.Handled = true;
				this.Close();
			}
			// The save key confirms only when Ctrl is not held. With Ctrl pressed, the key is left
			// for other handling.
			if(e.KeyCode == TiendaComun.KeyData.tguarda && e.Control==false)
			{
				e.Handled=true;
				eRP_CLIENTEBindingNavigatorSaveItem_Click(sender,new EventArgs());
			}
		}

		/// <summary>
		/// Down and Enter both call mcontrol(1), and Up calls mcontrol(-1).
		/// </summary>
		void EdtpaqKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Down )
			{
				e.Handled = true;
				mcontrol(1);
			}
			if(e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				mcontrol(-1);
			}
			if(e.KeyCode == Keys.Enter )
			{
				mcontrol(1);
				e.Handled=true;
			}
		}
		
		
		void GridView4CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			
			
			
			
		}
		void GridView4Click(object sender, System.EventArgs e)
		{
			// With nothing selected, there is no current row to remove.
			if(gridView4.SelectedRowsCount==0)
				return;
			System.Drawing.Point fl;
			// CalcHitInfo expects coordinates relative to the grid, so the mouse position is
			// converted from screen to client space first.
			fl = gridControl2.PointToClient(Control.MousePosition);
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView4.CalcHitInfo(fl);
			if(hi.InRowCell)
			{
				int row= hi.RowHandle;
				DevExpress.XtraGrid.Columns.GridColumn col=hi.Column;
				// Columns are matched by caption text, so renaming the column header would disable
				// removal.
				if(col.Caption=="Quitar")
				{
					if(MessageBox.Show("¿Desea Quitar la pieza?","",MessageBoxButtons.YesNo)==DialogResult.Yes)
					{
						try
						{
							// Any exception from this cast or from MarkAsDeleted is swallowed, and
							// the row stays as it was.
							ErpDetalleConsumo fila=(ErpDetalleConsumo)this.bindingSource1.Current;
							fila.MarkAsDeleted();
							this.bindingSource1.ResetBindings(false);
						}
						catch {}
					}
				}
			}
			
		}
		void EdtpaqValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			
		}
		
		void Button3Click(object sender, System.EventArgs e)
		{
			
			
			
		}
		void EdtpaqVisibleChanged(object sender, System.EventArgs e)
		{
			
			
		}
		void FrmRegistraPiezaTactilShown(object sender, System.EventArgs e)
		{
			
			
		}
		
		
		void BtnanadirMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			
			
		}

		void BtnanadirKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode== Keys.Enter)
			{
				e.Handled=true;
				BtnanadirClick(sender,new EventArgs());
			}
		}
		
		
		void BtnanadirClick_1(object sender, System.EventArgs e)
		{
			
			
			
			
		}
		void EdtpaqSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			
			// Setting Handled stops the editor from applying its own spin step to the value.
			e.Handled=true;
			
			
		}
		void EdtpaqEnter(object sender, System.EventArgs e)
		{
			
			
		}
		void Edtpieza_Enter(object sender, System.EventArgs e)
		{
			
			
		}
		void Edtcv_Enter(object sender, System.EventArgs e)
		{
			
			
		}
		void BtnanadirMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BtnanadirClick(sender,new EventArgs());
			
		}
		void Editfija2EditValueChanged(object sender, System.EventArgs e)
		{
			
			
			
		}
		
		void Groupcontrol1Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
			
		}
		void Edtmedida_EditValueChanged(object sender, System.EventArgs e)
		{
			
			
			
			
		}
		
		void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
			// the caller.
			DialogResult = DialogResult.OK;
		}

		private void groupControl1_Paint(object sender, PaintEventArgs e)
		{

		}

		private void seleccionaTodoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridView4.SelectAll();
		}

		private void btnverconsumo_Click(object sender, EventArgs e)
		{
			if(gridView4.SelectedRowsCount>0)
			{
				// These are grid row handles, which follow the current sort order rather than the
				// positions in consumos.
				int[] Selected = gridView4.GetSelectedRows();
				List<int> tota = new List<int>();
				// Fills tota from the selected handles. The loop below acts only on tota, not
				// directly on the selection.
				Genericas.Funciones_Estandar.obtener_hijos_grid(Selected, ref gridView4, ref tota);
				FrmDestinoResultadoTactil destino=new FrmDestinoResultadoTactil();
				if(destino.ShowDialog()==DialogResult.OK)
				{
					for(int i=0;i<tota.Count;i++)
					{
						ErpConsumoSubOrden fila=(ErpConsumoSubOrden)gridView4.GetRow(tota[i]);
						// Rows with no leftover keep their current destination, even when
						// selected.
						if(fila.SobrantePieza!=0)
						{
							// The dialog's value 3 maps to TipoSobrante 2 with SeCobraAlmacen
							// true, which the Destino column shows as "Almacén Se Cobra". Any
							// other value is stored as-is with SeCobraAlmacen false. For example,
							// 1 shows as "Merma", and 2 shows as "Almacén No Se Cobra".
							if(destino.destino==3)
							{
								fila.TipoSobrante=2;
								fila.SeCobraAlmacen=true;
							}
							else
							{
								fila.TipoSobrante=destino.destino;
								fila.SeCobraAlmacen=false;
							}
						}
					}
					// Forces the unbound Destino column to re-evaluate its expression for the
					// changed rows.
					bindingSource1.ResetBindings(false);
				}
				// Modal dialogs are not disposed when they close, so this runs whether the
				// operator accepted or cancelled.
				destino.Dispose();
			}
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			gridView4.SelectAll();
		}

		/// <summary>
		/// The designer sets the navigator's own move items to null, so these four handlers move
		/// the grid's focused row directly.
		/// </summary>
		private void btnprimero_Click(object sender, EventArgs e)
		{
			gridView4.MoveFirst();
		}

		private void btnanterior_Click(object sender, EventArgs e)
		{
			gridView4.MovePrev();
		}

		private void btnsiguiente_Click(object sender, EventArgs e)
		{
			gridView4.MoveNext();
		}

		private void btnultimo_Click(object sender, EventArgs e)
		{
			gridView4.MoveLast();
		}

		#region " Código generado por el Diseñador de Windows Forms "

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the designer's components. Finalizer calls skip
			// straight to the base.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistraResultadoVerTactil));
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnprimero = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnanterior = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnsiguiente = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnultimo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.panel6 = new System.Windows.Forms.Panel();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.seleccionaTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsobrante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Coldestinocod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelaviso = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.botonera = new System.Windows.Forms.ToolStrip();
			this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
			this.eRP_CLIENTEBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
			this.groupControl7.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panelaviso.SuspendLayout();
			this.botonera.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.groupControl7);
			this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(700, 681);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(700, 33);
			this.lblTitulo.Text = "Detalle de Piezas a Consumir";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(700, 681);
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// repositoryItemPictureEdit3
			// 
			this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			// 
			// eRP_CLIENTEBindingNavigator
			// 
			this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
			this.eRP_CLIENTEBindingNavigator.CountItem = null;
			this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
			this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.toolStripSeparator3,
            this.btnprimero,
            this.toolStripSeparator5,
            this.btnanterior,
            this.toolStripSeparator6,
            this.btnsiguiente,
            this.toolStripSeparator7,
            this.btnultimo,
            this.toolStripSeparator10,
            this.bSalir,
            this.toolStripSeparator2});
			this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 618);
			this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
			this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
			this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
			this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
			this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
			this.eRP_CLIENTEBindingNavigator.PositionItem = null;
			this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(700, 63);
			this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
			this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
			// 
			// eRP_CLIENTEBindingNavigatorSaveItem
			// 
			this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource32.media_floppy_guardar_;
			this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
			this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(120, 60);
			this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "Confirmar";
			this.eRP_CLIENTEBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
			// 
			// btnprimero
			// 
			this.btnprimero.AutoSize = false;
			this.btnprimero.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnprimero.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
			this.btnprimero.Name = "btnprimero";
			this.btnprimero.RightToLeftAutoMirrorImage = true;
			this.btnprimero.Size = new System.Drawing.Size(100, 36);
			this.btnprimero.Text = "Mover primero";
			this.btnprimero.Click += new System.EventHandler(this.btnprimero_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
			// 
			// btnanterior
			// 
			this.btnanterior.AutoSize = false;
			this.btnanterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnanterior.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
			this.btnanterior.Name = "btnanterior";
			this.btnanterior.RightToLeftAutoMirrorImage = true;
			this.btnanterior.Size = new System.Drawing.Size(100, 36);
			this.btnanterior.Text = "Mover anterior";
			this.btnanterior.Click += new System.EventHandler(this.btnanterior_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 63);
			// 
			// btnsiguiente
			// 
			this.btnsiguiente.AutoSize = false;
			this.btnsiguiente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnsiguiente.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
			this.btnsiguiente.Name = "btnsiguiente";
			this.btnsiguiente.RightToLeftAutoMirrorImage = true;
			this.btnsiguiente.Size = new System.Drawing.Size(100, 40);
			this.btnsiguiente.Text = "Mover siguiente";
			this.btnsiguiente.Click += new System.EventHandler(this.btnsiguiente_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 63);
			// 
			// btnultimo
			// 
			this.btnultimo.AutoSize = false;
			this.btnultimo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnultimo.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
			this.btnultimo.Name = "btnultimo";
			this.btnultimo.RightToLeftAutoMirrorImage = true;
			this.btnultimo.Size = new System.Drawing.Size(100, 36);
			this.btnultimo.Text = "Mover último";
			this.btnultimo.Click += new System.EventHandler(this.btnultimo_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 63);
			// 
			// bSalir
			// 
			this.bSalir.AutoSize = false;
			this.bSalir.Image = global::galriVik.Resource32.system_log_out1_salir_;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(120, 60);
			this.bSalir.Text = "Salir";
			this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bSalir.Click += new System.EventHandler(this.BSalirClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
			// 
			// groupControl7
			// 
			this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.groupControl7.AppearanceCaption.Options.UseFont = true;
			this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl7.Controls.Add(this.panel6);
			this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl7.Location = new System.Drawing.Point(0, 33);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
			this.groupControl7.Size = new System.Drawing.Size(700, 585);
			this.groupControl7.TabIndex = 144;
			this.groupControl7.TabStop = true;
			this.groupControl7.Text = "Detalle de Piezas a Consumir";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.Controls.Add(this.gridControl2);
			this.panel6.Controls.Add(this.panelaviso);
			this.panel6.Controls.Add(this.botonera);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(12, 28);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(676, 545);
			this.panel6.TabIndex = 141;
			// 
			// gridControl2
			// 
			this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
			this.gridControl2.DataSource = this.bindingSource1;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 63);
			this.gridControl2.MainView = this.gridView4;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
			this.gridControl2.Size = new System.Drawing.Size(676, 429);
			this.gridControl2.TabIndex = 147;
			this.gridControl2.TabStop = false;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionaTodoToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(163, 26);
			// 
			// seleccionaTodoToolStripMenuItem
			// 
			this.seleccionaTodoToolStripMenuItem.Name = "seleccionaTodoToolStripMenuItem";
			this.seleccionaTodoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.seleccionaTodoToolStripMenuItem.Text = "Selecciona Todo.";
			this.seleccionaTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionaTodoToolStripMenuItem_Click);
			// 
			// gridView4
			// 
			this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridView4.Appearance.Row.Options.UseFont = true;
			this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView4.ColumnPanelRowHeight = 30;
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpiezas,
            this.colvariable,
            this.colsobrante,
            this.coldestino,
            this.colconsumo,
            this.Coldestinocod});
			this.gridView4.GridControl = this.gridControl2;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsBehavior.ReadOnly = true;
			this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView4.OptionsMenu.EnableColumnMenu = false;
			this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView4.OptionsSelection.MultiSelect = true;
			this.gridView4.OptionsView.ColumnAutoWidth = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			this.gridView4.RowHeight = 40;
			this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsobrante, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colpiezas
			// 
			this.colpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colpiezas.AppearanceCell.Options.UseFont = true;
			this.colpiezas.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colpiezas.AppearanceHeader.Options.UseFont = true;
			this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
			this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colpiezas.Caption = "Piezas";
			this.colpiezas.DisplayFormat.FormatString = "n0";
			this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colpiezas.FieldName = "Cantidad";
			this.colpiezas.Name = "colpiezas";
			this.colpiezas.Visible = true;
			this.colpiezas.VisibleIndex = 0;
			this.colpiezas.Width = 84;
			// 
			// colvariable
			// 
			this.colvariable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colvariable.AppearanceCell.Options.UseFont = true;
			this.colvariable.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colvariable.AppearanceHeader.Options.UseFont = true;
			this.colvariable.AppearanceHeader.Options.UseTextOptions = true;
			this.colvariable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colvariable.Caption = "Medida";
			this.colvariable.DisplayFormat.FormatString = "n0";
			this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colvariable.FieldName = "MedidaPieza";
			this.colvariable.Name = "colvariable";
			this.colvariable.Visible = true;
			this.colvariable.VisibleIndex = 1;
			this.colvariable.Width = 113;
			// 
			// colsobrante
			// 
			this.colsobrante.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colsobrante.AppearanceCell.Options.UseFont = true;
			this.colsobrante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colsobrante.AppearanceHeader.Options.UseFont = true;
			this.colsobrante.AppearanceHeader.Options.UseTextOptions = true;
			this.colsobrante.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colsobrante.Caption = "Sobrante";
			this.colsobrante.DisplayFormat.FormatString = "n0";
			this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colsobrante.FieldName = "SobrantePieza";
			this.colsobrante.Name = "colsobrante";
			this.colsobrante.Visible = true;
			this.colsobrante.VisibleIndex = 3;
			this.colsobrante.Width = 118;
			// 
			// coldestino
			// 
			this.coldestino.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.coldestino.AppearanceCell.Options.UseFont = true;
			this.coldestino.AppearanceCell.Options.UseTextOptions = true;
			this.coldestino.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.coldestino.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.coldestino.AppearanceHeader.Options.UseFont = true;
			this.coldestino.AppearanceHeader.Options.UseTextOptions = true;
			this.coldestino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.coldestino.Caption = "Destino";
			this.coldestino.FieldName = "coldestino";
			this.coldestino.Name = "coldestino";
			this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, \'Cliente\' , Iif([TipoSobrante]== 1, \'Merma\' ,Iif(IsNull([" +
    "SeCobraAlmacen])  Or [SeCobraAlmacen] == false,\'Almacén No Se Cobra\'  ,\'Almacén Se" +
    " Cobra\' ) ))";
			this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.coldestino.Visible = true;
			this.coldestino.VisibleIndex = 4;
			this.coldestino.Width = 166;
			// 
			// colconsumo
			// 
			this.colconsumo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colconsumo.AppearanceCell.Options.UseFont = true;
			this.colconsumo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.colconsumo.AppearanceHeader.Options.UseFont = true;
			this.colconsumo.AppearanceHeader.Options.UseTextOptions = true;
			this.colconsumo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colconsumo.Caption = "Consumo";
			this.colconsumo.DisplayFormat.FormatString = "n0";
			this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colconsumo.FieldName = "ConsumoPieza";
			this.colconsumo.Name = "colconsumo";
			this.colconsumo.Visible = true;
			this.colconsumo.VisibleIndex = 2;
			this.colconsumo.Width = 124;
			// 
			// Coldestinocod
			// 
			this.Coldestinocod.Caption = "destinocod";
			this.Coldestinocod.FieldName = "TipoSobrante";
			this.Coldestinocod.Name = "Coldestinocod";
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl2;
			this.gridView1.Name = "gridView1";
			// 
			// panelaviso
			// 
			this.panelaviso.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelaviso.Controls.Add(this.label4);
			this.panelaviso.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelaviso.Location = new System.Drawing.Point(0, 492);
			this.panelaviso.Name = "panelaviso";
			this.panelaviso.Size = new System.Drawing.Size(676, 53);
			this.panelaviso.TabIndex = 151;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(676, 53);
			this.label4.TabIndex = 162;
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// botonera
			// 
			this.botonera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.botonera.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnverconsumo,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator4});
			this.botonera.Location = new System.Drawing.Point(0, 0);
			this.botonera.Name = "botonera";
			this.botonera.ShowItemToolTips = false;
			this.botonera.Size = new System.Drawing.Size(676, 63);
			this.botonera.TabIndex = 150;
			this.botonera.Text = "toolStrip2";
			// 
			// btnverconsumo
			// 
			this.btnverconsumo.AutoSize = false;
			this.btnverconsumo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.btnverconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnverconsumo.Image = global::galriVik.Resource32._1272916723_highlight_icon22_editar_;
			this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnverconsumo.Name = "btnverconsumo";
			this.btnverconsumo.Size = new System.Drawing.Size(180, 60);
			this.btnverconsumo.Tag = 256;
			this.btnverconsumo.Text = "Cambiar Destino del Sobrante";
			this.btnverconsumo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
			this.toolStripSeparator1.Tag = 256;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.AutoSize = false;
			this.toolStripButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripButton1.Image = global::galriVik.Resource32.edit_paste_seleccionar_todos_;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(180, 60);
			this.toolStripButton1.Tag = 256;
			this.toolStripButton1.Text = "Seleccionar Todos";
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
			this.toolStripSeparator4.Tag = 256;
			// 
			// FrmRegistraResultadoVerTactil
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 681);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRegistraResultadoVerTactil.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "FrmRegistraResultadoVerTactil";
			this.Text = "Detalle de Piezas a Consumir";
			this.Titulo = "Detalle de Piezas a Consumir";
			this.Load += new System.EventHandler(this.FrmRegistraPiezaTactilLoad);
			this.Shown += new System.EventHandler(this.FrmRegistraPiezaTactilShown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmRegistraPiezaTactilKeyUp);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
			this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
			this.eRP_CLIENTEBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
			this.groupControl7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panelaviso.ResumeLayout(false);
			this.botonera.ResumeLayout(false);
			this.botonera.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
