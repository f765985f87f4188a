/*
 * Loads all escandallo phases into the collection behind the editable grid when the form opens,
 * and on closing asks whether to save, saving the collection only if the user answers Yes.
 */
using System;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.Fabricacion
{
    public partial class frmEscandalloFaseDetalle : FormBase
    {
        public frmEscandalloFaseDetalle()
        {
            InitializeComponent();
        }

        private void frmEscandalloFaseDetalle_Load(object sender, EventArgs e)
        {
            erpEscandalloFasesCollection1.LoadAll();
            // Rebinds after loading so the grid shows the rows just loaded.
            ultraGrid1.DataBind();
        }

        private void frmEscandalloFaseDetalle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled here, so answering No closes the form without saving the
            // edits.
            if (mbox.msgbox("¿Desea guardar los cambios realizados?",
                    "Fases escandallo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) ==
                DialogResult.Yes)
                erpEscandalloFasesCollection1.SaveAndDiscard();
        }
    }
}
