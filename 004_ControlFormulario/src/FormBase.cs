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

        /// <summary>The title shown in lblTitulo and in the window's caption (the MDI tab).</summary>
        public string Titulo
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; Text = value; }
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
            if (actual != null && actual.Parent is DevExpress.XtraEditors.BaseEdit)
                actual = actual.Parent;
            SelectNextControl(actual ?? this, direccion >= 0, true, true, true);
        }
    }
}
