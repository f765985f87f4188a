/*
 * Shows one or two read-only grids: the constructor stores the datasets and header text, and on
 * load the first table of each dataset is bound to a grid, with decimal columns shown as currency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using galriVik;


namespace galriVik.Cuadros_de_Mando
{
  public partial class frmdetalleCuadro : ControlFormulario.FormBase
  {
    /// <summary>
    /// _Datos must not be null, because Load reads its first table. A null _Datos2 hides the lower
    /// panel.
    /// </summary>
    public frmdetalleCuadro(  DataSet _Datos,DataSet _Datos2=null,string _etiqueta= "")
    {
      InitializeComponent();
      Datos = _Datos;
      Datos2 = _Datos2;
      cabecera.Text = _etiqueta;
    }

    private void frmdetalleCuadro_Load(object sender, EventArgs e)
    {
      dvstocks.AutoGenerateColumns = true;
      dvstocks.DataSource = Datos.Tables[0];
      // Columns exist only after DataSource is set, so this loop must follow the binding.
      for (int i = 0; i < dvstocks.ColumnCount; i++)
      {
        // "C2" shows 1234.5 as currency with two decimals in the current culture.
        if (dvstocks.Columns[i].ValueType == typeof(decimal))
          dvstocks.Columns[i].DefaultCellStyle.Format = "C2";
      }
      if (Datos2 == null)
        panelbajo.Visible = false;
      else
      {
        rejilla2.AutoGenerateColumns = true;
        rejilla2.DataSource = Datos2.Tables[0];
        for (int i = 0; i < rejilla2.ColumnCount; i++)
        {
          if (rejilla2.Columns[i].ValueType == typeof(decimal))
            rejilla2.Columns[i].DefaultCellStyle.Format = "C2";
        }
      }
    
    }

    private void bSalir_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void rejilla2_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      
    }

  }
}
