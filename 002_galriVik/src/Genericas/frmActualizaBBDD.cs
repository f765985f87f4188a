/*
 * A Windows Forms window built on FormBase that holds a toolbar manager with its four dock areas,
 * two labels, a progress bar and a timer. The constructor builds the controls, and loading the
 * window switches the timer on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace galriVik.Genericas
{
	public partial class frmActualizaBBDD : ControlFormulario.FormBase
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormBase_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormBase_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormBase_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormBase_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb;
		/// <summary>
		/// Stays idle until the window loads; once enabled it raises Tick at its configured
		/// interval.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblEmpresa;
		private System.ComponentModel.IContainer components = null;
		
		public frmActualizaBBDD()
		{
            // Runs before any handler so that the control fields above are set.
            InitializeComponent();
		}

        private void frmBBDD_Load(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
        }
	}
}
