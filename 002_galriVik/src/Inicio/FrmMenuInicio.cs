/*
 * Builds the desktop for one user. On load it queries the header rows whose CodUsuario equals the
 * number given to the constructor, sorted by Orden ascending. It then adds one CuadroMenuInicio
 * per row to the scrolling flow panel, passing that row's Nombre and Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using ControlFormulario;


namespace galriVik.Inicio
{
    public partial class FrmMenuInicio : ControlFormulario.FormBase
    {
        private int empl = 0;
        public FrmMenuInicio(int _empl)
        {
            InitializeComponent();
            empl = _empl;
        }

        private void FrmMenuInicio_Load(object sender, EventArgs e)
        {
            ErpMenuInicioCabCollection lista = new ErpMenuInicioCabCollection();
            lista.Query.Where(lista.Query.CodUsuario.Equal(empl));
            lista.Query.OrderBy(lista.Query.Orden.Ascending);
            // When Load returns false, no rows matched and the panel stays empty. A null Id is
            // passed as 0 by GetValueOrDefault.
            if (lista.Query.Load())
            {
                CuadroMenuInicio mP = null;
                foreach (ErpMenuInicioCab cab in lista)
                {
                    mP = new CuadroMenuInicio(cab.Nombre, cab.Id.GetValueOrDefault());
                    PanelF.Controls.Add(mP);
                }
            }
        }

        private void FrmMenuInicio_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

    }
}
