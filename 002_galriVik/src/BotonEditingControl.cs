using System;
using System.Windows.Forms;

namespace galriVik
{
    /// <summary>
    /// Hosts ctrlTortatro inside a grid cell. The grid assigns EditingControlDataGridView and the
    /// row index before editing starts.
    /// </summary>
    internal class BotonEditingControl : galriVik.ctrlTortatro, System.Windows.Forms.IDataGridViewEditingControl
    {
        /// <summary>
        /// Clase para crear un control de edición para un column template, esta clase sirve para que nuestro control no de error
        /// cuando se haga foco de un cambio fuera de nuestro control
        /// </summary>
        System.Windows.Forms.DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;

        public BotonEditingControl()
        {
            // Leaving the control always marks the value as changed, even if the text was not
            // touched, so the grid commits the cell.
            this.Leave += new EventHandler(BotonEditingControl_Leave);
        }

        void BotonEditingControl_Leave(object sender, EventArgs e)
        {
            valueChanged = true;
            // Requires the grid to have set dataGridView already; with no grid set this throws.
            this.dataGridView.NotifyCurrentCellDirty(true);
        }

        // Implements the IDataGridViewEditingControl.EditingControlFormattedValue 
        // property.
        public object EditingControlFormattedValue
        {
            get
            {
                return this.DataText;
            }
            set
            {
                // A null value throws here, because ToString is called on it directly.
                this.DataText = value.ToString();
            }
        }

        // Implements the IDataGridViewEditingControl.GetEditingControlFormattedValue 
        // method.
        public object GetEditingControlFormattedValue(
            DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        // Implements the IDataGridViewEditingControl.ApplyCellStyleToEditingControl 
        // method.
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the font is taken from the cell style. Colours and alignment stay as the
            // control defines them.
            this.Font = dataGridViewCellStyle.Font;
            
        }

        // Implements the IDataGridViewEditingControl.EditingControlRowIndex 
        // property.
        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// Forwards to VentanadeCodigos, the selection window that the picker button opens.
        /// </summary>
        public galriVik.Genericas.VentanasSeleccion VentanaMostrada {
            get { return this.VentanadeCodigos; }
            set {
                this.VentanadeCodigos = value; }
        }
        // Implements the 
        // IDataGridViewEditingControl.EditingControlWantsInputKey method.
        public bool EditingControlWantsInputKey(
            Keys key, bool dataGridViewWantsInputKey)
        {
            // Let the control handle the keys listed.
            switch (key & Keys.KeyCode)
            {
                // These navigation keys stay in the control, for moving the caret in the text box.
                // Every other key is left to the grid, whatever dataGridViewWantsInputKey says.
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return false;
            }
        }

        // Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit 
        // method.
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        // Implements the IDataGridViewEditingControl
        // .RepositionEditingControlOnValueChange property.
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The grid never repositions the control when the value changes.
                return false;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingControlDataGridView property.
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingControlValueChanged property.
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingPanelCursor property.
        public Cursor EditingPanelCursor
        {
            get
            {
                // The editing panel shows the control's own cursor.
                return base.Cursor;
            }
        }

        /// <summary>
        /// Marks the cell dirty before subscribers run, so the grid treats the new code as an edit
        /// to commit.
        /// </summary>
        public override void onCambioCodigos(EventArgs e) {
            this.valueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.onCambioCodigos(e);
        }
    }
}
