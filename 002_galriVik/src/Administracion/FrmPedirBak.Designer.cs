namespace galriVik.Administracion
{
    partial class FrmPedirBak
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(397, 23);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 25;
            this.cargaColumnasExcel.TabStop = false;
            this.cargaColumnasExcel.Text = "Confirmar";
            this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasBak_Click);
            // 
            // txtrutaExcel
            // 
            this.txtrutaExcel.Location = new System.Drawing.Point(81, 25);
            this.txtrutaExcel.Name = "txtrutaExcel";
            this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtrutaExcel.Size = new System.Drawing.Size(291, 20);
            this.txtrutaExcel.TabIndex = 24;
            this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Ruta Copia:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FrmPedirBak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 72);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cargaColumnasExcel);
            this.Controls.Add(this.txtrutaExcel);
            this.Name = "FrmPedirBak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Base de Datos";
            this.Load += new System.EventHandler(this.FrmPedirBak_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
