/*
 * Handles the form's Shown event, setting focus and field state from servicio, modo_nuevo,
 * lista_cliente and selecciona_clt, then maximizing the window for the current user.
 */
using System;
using System.Windows.Forms;
using System.Management;
using ControlFormulario;
using TiendaDatos;
using TiendaComun;
using galriVik.Genericas;

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        private void FrmContratos_Shown(object sender, EventArgs e)
        {
            // Any value other than -1 is passed to Posicionamiento first; -1 takes the else
            // branch.
            if (servicio != -1)
            {
                Posicionamiento(servicio);
                editnombreclt.Focus();
                editcodclt.Enabled = true;
                if (modo_nuevo)
                {
                    // In new mode the entry button's handler runs as if clicked, after positioning
                    // and focusing.
                    btnentrada_Click(sender, new EventArgs());
                }
            }
            else
            {
                if (modo_nuevo)
                {
                    btnentrada_Click(sender, new EventArgs());
                }
                else
                {
                    editnombreclt.Focus();
                    if (lista_cliente)
                    {
                        editcodclt.Enabled = true;
                        if (selecciona_clt)
                        {
                            // This Focus replaces the earlier one on editnombreclt, and SelectAll
                            // lets typing overwrite the shown code.
                            editcodclt.Focus();
                            editcodclt.SelectAll();
                        }
                    }
                }
               
            }

            // Runs on every path, after focus handling, using the current user's id.
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            
        }
    }
}
