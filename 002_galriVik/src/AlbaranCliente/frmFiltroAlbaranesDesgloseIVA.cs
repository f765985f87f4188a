/*
 * Loads into a collection supplied by the caller every row whose AlbaranClienteFecha falls within
 * two chosen days, with both days included. Only the reference is stored, so Load fills the
 * caller's own object. The form then shows how many rows were loaded and closes.
 */
using BusinessObjects;
using DevExpress.XtraEditors;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.AlbaranCliente
{
	public class frmFiltroAlbaranesDesgloseIVA : XtraForm
	{
		private AlbaranesIvaFpagoCollection col;

		private DateEdit dateEdit1;

		private DateEdit dateEdit2;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private SimpleButton simpleButton1;

		private IContainer components;

		public frmFiltroAlbaranesDesgloseIVA(ref AlbaranesIvaFpagoCollection _col)
		{
			col = _col;
			InitializeComponent();
		}

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			DateTime value = dateEdit1.DateTime;
			DateTime value2 = dateEdit2.DateTime;
			// Widens the range to whole days; for example, 1 to 3 March becomes 1 March 00:00:00
			// through 3 March 23:59:59.
			value = new DateTime(value.Year, value.Month, value.Day, 0, 0, 0);
			value2 = new DateTime(value2.Year, value2.Month, value2.Day, 23, 59, 59);
			((esDynamicQuery)(object)col.Query).Where(new object[1]
			{
				((esAlbaranesIvaFpagoQuery)(object)col.Query).AlbaranClienteFecha.Between((object)value, (object)value2)
			});
			((esDynamicQuery)(object)col.Query).Load();
			// Shows the number of rows that Load placed in the collection.
			MessageBox.Show(((esEntityCollection)(object)col).Count.ToString());
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
			this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit2.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit2.Properties).BeginInit();
			base.SuspendLayout();
			this.dateEdit1.EditValue = null;
			this.dateEdit1.Location = new System.Drawing.Point(43, 39);
			this.dateEdit1.Name = "dateEdit1";
			this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.dateEdit1.Size = new System.Drawing.Size(100, 20);
			this.dateEdit1.TabIndex = 0;
			this.dateEdit2.EditValue = null;
			this.dateEdit2.Location = new System.Drawing.Point(180, 39);
			this.dateEdit2.Name = "dateEdit2";
			this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.dateEdit2.Size = new System.Drawing.Size(100, 20);
			this.dateEdit2.TabIndex = 1;
			this.labelControl1.Location = new System.Drawing.Point(13, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(278, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Cargar todos los albaranes entre las fechas seleccionadas";
			this.labelControl2.Location = new System.Drawing.Point(286, 42);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(83, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "(Ambas inclusive)";
			this.labelControl3.Location = new System.Drawing.Point(12, 42);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(25, 13);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Inicio";
			this.labelControl4.Location = new System.Drawing.Point(160, 42);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(14, 13);
			this.labelControl4.TabIndex = 5;
			this.labelControl4.Text = "Fin";
			this.labelControl5.Location = new System.Drawing.Point(13, 75);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(488, 13);
			this.labelControl5.TabIndex = 6;
			this.labelControl5.Text = "Filtros predeterminados como la ultima semana, ultimos 30 días, este mes, mes anterior, este año, etc";
			this.simpleButton1.Location = new System.Drawing.Point(384, 36);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(117, 23);
			this.simpleButton1.TabIndex = 7;
			this.simpleButton1.Text = "Aceptar";
			this.simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(523, 109);
			base.Controls.Add(this.simpleButton1);
			base.Controls.Add(this.labelControl5);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.labelControl3);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.dateEdit2);
			base.Controls.Add(this.dateEdit1);
			base.Name = "frmFiltroAlbaranesDesgloseIVA";
			this.Text = "Cargar albaranes";
			((System.ComponentModel.ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit2.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEdit2.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
