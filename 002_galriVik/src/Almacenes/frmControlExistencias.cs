/*
 * Loads every warehouse code, joins the codes with spaces and splits them back into an array for a
 * ctrlControlAlmacen docked in the form's panel. Escape or the exit button closes the form.
 */
using System;
using System.Windows.Forms;

using ControlFormulario;
using TiendaNegocio;

namespace galriVik.Almacenes
{
  public partial class frmControlExistencias : FormBase
  {
    ctrlControlAlmacen ctAlmacenes = null;       
    public frmControlExistencias()
    {
      InitializeComponent();      
    }

    private void frmControlExistencias_Load(object sender, EventArgs e)
    {      
      char[] sep = { ' ' };
      TiendaDatos.AlmacenDS ds = new TiendaDatos.AlmacenDS();
      AlmacenCN.ObtenerTodosAlmacenes(ds);
      string almacenesActivoSistema = "";
      foreach(TiendaDatos.AlmacenDS.ERP_ALMACENRow fila in ds.ERP_ALMACEN)
      {
        // Each code is followed by a space, and the Substring below drops the last one, so "A1 B2
        // " becomes "A1 B2" and splits into two codes.
        almacenesActivoSistema = almacenesActivoSistema + fila.almacen_codigo + " ";
      }

      // With no warehouses nothing is added and the panel stays empty.
      if (almacenesActivoSistema != "")
      {
        ctAlmacenes = new ctrlControlAlmacen(almacenesActivoSistema.Substring(0, almacenesActivoSistema.Length - 1).Split(sep[0]));
        ctAlmacenes.Dock = DockStyle.Fill;
        this.pnalmacenes.Controls.Add(ctAlmacenes);        
        pnalmacenes.Refresh();
      }
    }

    private void bSalir_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void frmControlExistencias_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {                
        Close();
      }
    }
  }
}
