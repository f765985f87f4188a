using System;

namespace galriVik
{
    /// <summary>
    /// Cell type of TortatroColumn. It is edited with a BotonEditingControl, a text box plus a
    /// picker button.
    /// </summary>
    public class ColGridTortatro : System.Windows.Forms.DataGridViewTextBoxCell { 
        string m_sCodigoSeleccionado;

        public ColGridTortatro() : base() {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle) {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Set the value of the editing control to the current cell value.
            galriVik.BotonEditingControl ctl = this.DataGridView.EditingControl as BotonEditingControl;
            // The cast depends on EditType naming BotonEditingControl. A formatted value that is
            // not a string arrives as null.
            ctl.DataText = initialFormattedValue as string;
        }

        void CodigoSeleccionado(object sender,EventArgs e){
            galriVik.BotonEditingControl ctl = this.DataGridView.EditingControl as BotonEditingControl;
            m_sCodigoSeleccionado = ctl.DataText;
        }

        public string CodigodSeleccionado {
            get { return m_sCodigoSeleccionado; }
        }

        /// <summary>
        /// The grid creates an instance of this type for editing. InitializeEditingControl casts to
        /// it.
        /// </summary>
        public override Type EditType {
            get {
                //Indicamos cual es el editor a usar,en este caso es el control que nosotros hemos diseñado
                return typeof(BotonEditingControl);
            }
        }        

        /// <summary>
        /// Only what base.Clone copies is carried over. m_sCodigoSeleccionado is not copied into
        /// the clone.
        /// </summary>
        public override object Clone() {
            ColGridTortatro cell = (ColGridTortatro)base.Clone();
            return cell;
        }

    }
}
