using System;

namespace galriVik
{
    public class TortatroColumn : System.Windows.Forms.DataGridViewColumn {

        galriVik.Genericas.VentanasSeleccion _ventana;
        /// <summary>
        /// Every cell of this column is created from a ColGridTortatro template.
        /// </summary>
        public TortatroColumn()
            : base(new ColGridTortatro()) {
            
        }

        public override System.Windows.Forms.DataGridViewCell CellTemplate {
            // In case a Column End user try to use this column as a CellTemplate column 
            // a invalid cast exception will be generated.

            get {
                return base.CellTemplate;

            }
            // A null template skips the type check and is passed straight to the base.
            set {
                // Ensure that the cell used for the template is a ColGridTortatro.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(ColGridTortatro))) {
                    throw new InvalidCastException("Must be a ColGridTortatro");
                }
                base.CellTemplate = value;
            }

        }
        /// <summary>
        /// The description appears in the designer's property grid.
        /// </summary>
        [
        System.ComponentModel.Description("Ventana Mostrada")
        ]
        public galriVik.Genericas.VentanasSeleccion VentanaMostrada {
            get { return _ventana; }
            set { _ventana = value; }
        }

        /// <summary>
        /// Only what base.Clone copies is carried over. VentanaMostrada is not set on the copy
        /// here.
        /// </summary>
        public override object Clone() {
            TortatroColumn col = (TortatroColumn)base.Clone();
            return col;
        }


    }
}
