using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControlFormulario
{
    /// <summary>
    /// Base of the program's forms: a title bar (lblTitulo) over a body panel (pannel3) that holds the
    /// form's working area (gradientPanel1). The forms set the title through Titulo or lblTitulo and put
    /// their controls in gradientPanel1; mcontrol moves the focus to the next or previous control.
    /// </summary>
    public partial class FormBase : DevExpress.XtraEditors.XtraForm
    {
        public FormBase()
        {
            InitializeComponent();
        }

        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>Whether Titulo also becomes the window's caption (the MDI tab); forms that keep their own caption set it false.</summary>
        public bool _cambiatitulo = true;

        /// <summary>The title shown in lblTitulo and, while _cambiatitulo holds, in the window's caption.</summary>
        public string Titulo
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; if (_cambiatitulo) Text = value; }
        }

        /// <summary>Set by a form when a key was already handled, so that the form's next KeyUp swallows it.</summary>
        public bool Tecla { get; set; }

        /// <summary>The decimal places the form shows amounts with.</summary>
        public int _decimales;

        /// <summary>The form's search button.</summary>
        public ToolStripButton botonbusqueda { get; set; }

        /// <summary>The colour that marks an informative value.</summary>
        public Color ColorINFO { get; set; } = SystemColors.Info;

        /// <summary>
        /// Empties the informative values under the control: the read-only, unbound editors that show
        /// the description beside a code field, so that the form's recargar fills them again for the
        /// record now shown.
        /// </summary>
        public void LimpiaInformativos(Control contenedor)
        {
            foreach (Control c in contenedor.Controls)
            {
                DevExpress.XtraEditors.BaseEdit editor = c as DevExpress.XtraEditors.BaseEdit;
                bool soloLectura = editor != null ? editor.Properties.ReadOnly : c is TextBoxBase && ((TextBoxBase)c).ReadOnly;
                if (soloLectura && c.DataBindings.Count == 0) c.Text = "";
                if (editor == null) LimpiaInformativos(c);
            }
        }

        /// <summary>Shows the error beside the control; an empty text clears it.</summary>
        public void PonError(Control qControl, string error)
        {
            errorProvider.SetError(qControl, error ?? "");
        }

        /// <summary>The program's message box, reachable by its short name from every form built on FormBase.</summary>
        public class mbox : ControlFormulario.mbox
        {
            public mbox(string mensaje) : base(mensaje) { }
        }

        /// <summary>Moves the focus to the next control in tab order (direccion 1) or the previous one (-1).</summary>
        public void mcontrol(int direccion)
        {
            Control actual = ActiveControl;
            while (actual is ContainerControl && ((ContainerControl)actual).ActiveControl != null)
                actual = ((ContainerControl)actual).ActiveControl;
            SelectNextControl(actual ?? this, direccion >= 0, true, true, true);
        }
    }
}
