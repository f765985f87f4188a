/*
 * One row of a filter built from a column name: setting Campo looks up the column's type, fills
 * the operator list and gives the start and end editors a mask and default values. Choosing an
 * operator shows the second editor and the "y" label only for "Entre", and hides them for the
 * single-value operators. The remove button, and the key-up and validation events of both editors,
 * are forwarded to public delegate fields with the control itself as sender, so the owner can tell
 * rows apart. The hidden labels lblCampo and lblTipo store the field name and its type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaDatos;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;


namespace galriVik
{
    public partial class ctrlOpcion : System.Windows.Forms.UserControl
    {
        public ctrlOpcion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by the remove button; bQuitar_Click calls it without a null check, so the owner
        /// must attach a handler before the button can be clicked.
        /// </summary>
        public EventHandler Borrame;
        /// <summary>
        /// Null-checked raiser for Borrame; the click handler does not go through it.
        /// </summary>
        public virtual void onBorrame(EventArgs e)
        {
            if (Borrame != null)
            {
                Borrame(this, e);
            }
        }

        /// <summary>
        /// Receives every key-up of tInicio except Return, which is consumed to move focus to tFin.
        /// </summary>
        public KeyEventHandler tInicioKeyup;
        public virtual void ontInicioKeyup(KeyEventArgs e)
        {
            if (tInicioKeyup != null)
            {
                tInicioKeyup(this, e);
            }
        }


        /// <summary>
        /// Receives every key-up of tFin, with this control as sender.
        /// </summary>
        public KeyEventHandler tFinKeyup;
        public virtual void ontFinKeyup(KeyEventArgs e)
        {
            if (tFinKeyup != null)
            {
                tFinKeyup(this, e);
            }
        }

        /// <summary>
        /// Both are invoked directly from the editors' Validating events, so they must be assigned
        /// before either editor validates; setting e.Cancel in a handler keeps focus in that
        /// editor.
        /// </summary>
        public CancelEventHandler tInicioValidating;
        public CancelEventHandler tFinValidating;

        private void ultraMaskedEdit1_MaskChanged(object sender, MaskChangedEventArgs e)
        {

        }

        private void ctrlOpcion_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Appends the operators for the given type to cbOperadores; items are added, not replaced.
        /// Every type except booleano starts with "Entre", so index 0 is "Entre". The date and
        /// numeric types then add &gt; &lt; &gt;= &lt;= = &lt;&gt; in that order, which puts "=" at
        /// index 5. booleano adds nothing and hides the combo, and unknown types get the cadena
        /// list.
        /// </summary>
        private void CargaOpciones(string tipo)
        {
            switch (tipo)
            {
                case "cadena" :
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add("Como");
                    break;
                case "fecha" :
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add(">");
                    cbOperadores.Items.Add("<");
                    cbOperadores.Items.Add(">=");
                    cbOperadores.Items.Add("<=");
                    cbOperadores.Items.Add("=");
                    cbOperadores.Items.Add("<>");
                    break;
                case "booleano" :
                     cbOperadores.Visible = false;
                    break;
                case "entero" :
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add(">");
                    cbOperadores.Items.Add("<");
                    cbOperadores.Items.Add(">=");
                    cbOperadores.Items.Add("<=");
                    cbOperadores.Items.Add("=");
                    cbOperadores.Items.Add("<>");
                    break;
                case "numero":
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add(">");
                    cbOperadores.Items.Add("<");
                    cbOperadores.Items.Add(">=");
                    cbOperadores.Items.Add("<=");
                    cbOperadores.Items.Add("=");
                    cbOperadores.Items.Add("<>");
                    break;
                case "decimal":
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add(">");
                    cbOperadores.Items.Add("<");
                    cbOperadores.Items.Add(">=");
                    cbOperadores.Items.Add("<=");
                    cbOperadores.Items.Add("=");
                    cbOperadores.Items.Add("<>");
                    break;
                default:
                    cbOperadores.Items.Add("Entre");
                    cbOperadores.Items.Add("Como");
                    break;
            }

        }

        [
        Bindable(true),
        Browsable(true),
        Category("Behavior"),
        Description("Código Mostrado")
        ]
        public virtual string Campo
        {
            // Returns the name exactly as set, including any prefix before the dot.
            get { return lblCampo.Text; }
            set 
            {
                lblCampo.Text = value;
                TablasDS.ERP_COLUMNAS_TABLARow drfila;
                string[] part = null;
                // "t.col" splits into two parts (upper bound 1), so the lookup uses "col";
                // otherwise the first part is used, so "col" looks up itself and "a.b.c" looks up
                // "a".
                part = value.Split('.');
                if (part.GetUpperBound(0) == 1)
                    drfila = TablasCN.DameColumna(part[1]);
                else
                    drfila = TablasCN.DameColumna(part[0]);

                // A missing column and an empty type both fall back to "cadena", so lblTipo holds
                // a type name from here on.
                if (drfila != null)
                    if (drfila.columna_tipo != "")
                        lblTipo.Text = drfila.columna_tipo;
                    else
                        lblTipo.Text = "cadena";
                else
                    lblTipo.Text = "cadena";

                CargaOpciones(lblTipo.Text);

                // Starts on "Entre"; the numeric cases below move the selection to index 5, which
                // is "=" in the list CargaOpciones built.
                cbOperadores.SelectedIndex = 0;

                switch (lblTipo.Text)
                {
                    case "cadena":
                        tInicio.InputMask = "CCCCCCCCCCCCCCCC";
                        tFin.InputMask = "CCCCCCCCCCCCCCCC";
                        tInicio.Text = "0000000000000000";
                        tFin.Text = "ZZZZZZZZZZZZZZZZ";
                        break;
                    case "fecha":
                        tInicio.InputMask = "dd/mm/yyyy";
                        tFin.InputMask = "dd/mm/yyyy";
                        break;
                    // Only one value is edited here: the end editor and "y" are hidden, and both
                    // values start as "S".
                    case "booleano":
                        tInicio.InputMask = ">&";
                        tFin.InputMask = ">&";
                        tInicio.Text = "S";
                        tFin.Text = "S";
                        lblY.Visible = false;
                        tFin.Visible = false;
                        break;
                    case "entero":
                        tInicio.InputMask = "nnnnnnnnn";
                        tFin.InputMask = "nnnnnnnnn";
                        tInicio.Text = "0000000000";
                        tFin.Text = "9999999999";
                        cbOperadores.SelectedIndex = 5;
                        break;
                    case "numero":
                        tInicio.InputMask = "nnnnnnnnn";
                        tFin.InputMask = "nnnnnnnnn";
                        tInicio.Text = "0000000000";
                        tFin.Text = "9999999999";
                        cbOperadores.SelectedIndex = 5;
                        break;
                    case "decimal":
                        tInicio.InputMask = "{double:9.2}";
                        tFin.InputMask = "{double:9.2}";
                        tInicio.Text = "000000000,00";
                        tFin.Text = "999999999,99";
                        cbOperadores.SelectedIndex = 5;
                        break;
                    default :
                        tInicio.InputMask = "CCCCCCCCCC";
                        tFin.InputMask = "CCCCCCCCCC";
                        tInicio.Text = "0000000000";
                        tFin.Text = "ZZZZZZZZZZ";
                        break;
                }
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // handler is called here to show or hide tFin for the chosen operator. For
                // example, entero selects "=", which hides tFin and lblY.
                cbOperadores_SelectionChangeCommitted(this, new EventArgs());

            }
        }

        public virtual string MascaraIni
        {
            get { return tInicio.InputMask; }
            set { tInicio.InputMask = value; }
        }

        public virtual string MascaraFin
        {
            get { return tFin.InputMask; }
            set { tFin.InputMask = value; }
        }

        public virtual string ValorIni
        {
            get { return tInicio.Text; }
            set { tInicio.Text = value; }
        }

        public virtual string ValorFin
        {
            get { return tFin.Text; }
            set { tFin.Text = value; }
        }

        public virtual string Titulo
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; }
        }

        /// <summary>
        /// Setting this only changes the label; unlike Campo, it does not reload operators, masks
        /// or defaults.
        /// </summary>
        public virtual string TipoDatos
        {
            get { return lblTipo.Text; }
            set { lblTipo.Text = value; }
        }

        private void bQuitar_Click(object sender, EventArgs e)
        {
            Borrame(this, e);
        }

        /// <summary>
        /// Return jumps from the start value to the end value and is not forwarded; other keys go
        /// to tInicioKeyup, which must be assigned because it is invoked directly.
        /// </summary>
        private void tInicio_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                tFin.Focus();
            }
            else
                tInicioKeyup(this, e);
        }

        /// <summary>
        /// tFinKeyup is invoked without a null check, so it must be assigned before tFin receives
        /// keys.
        /// </summary>
        private void tFin_KeyUp(object sender, KeyEventArgs e)
        {
            tFinKeyup(this, e);
        }

        private void tInicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tInicioValidating(this, e);
        }

        private void tFin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            tFinValidating(this, e);
        }

        /// <summary>
        /// Only "Entre" takes two values and shows tFin and "y"; every other listed operator hides
        /// them. Text that matches no case, such as that of an empty combo, leaves visibility as it
        /// was.
        /// </summary>
        private void cbOperadores_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (cbOperadores.Text)
            {
                case "Entre":
                    lblY.Visible = true;
                    tFin.Visible = true;
                    break;
                 case "<>":
                    lblY.Visible = false;
                    tFin.Visible = false;
                    break;
                 case ">":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
                 case "<":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
                 case ">=":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
                 case "<=":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
                 case "=":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
                 case "Como":
                     lblY.Visible = false;
                     tFin.Visible = false;
                     break;
            }
            // Keeps a hidden end editor out of the tab order.
            tFin.TabStop = tFin.Visible;
        }


    }
}
