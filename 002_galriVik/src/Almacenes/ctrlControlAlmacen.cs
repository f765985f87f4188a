/*
 * Builds a warehouse browser from an array of warehouse codes: one link label per code in the top
 * flow panel, and one tab page per code holding a ctrlDetalleControlAlmacen for that code. The
 * constructor creates the links, and Load adds links and tabs in the same array order. Link index
 * a therefore matches tab index a, and clicking a link selects its tab.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaDatos;
using System.Management;

namespace galriVik.Almacenes
{
  public partial class ctrlControlAlmacen : UserControl
  {
    string[] almacenes = null;
    LinkLabel[] objAlmacen = null;

    public ctrlControlAlmacen(string[] alm)
    {
      InitializeComponent();
      almacenes = alm;
      objAlmacen = new LinkLabel[alm.Length];
      for (int a = 0; a < objAlmacen.Length; a++)
      {
        objAlmacen[a] = new LinkLabel();
        objAlmacen[a].Text = AlmacenCN.AlmacenToString(alm[a]);
        // ActivaAlmacen reads this index back as the tab to select.
        objAlmacen[a].Tag = a;
        objAlmacen[a].LinkClicked += ActivaAlmacen;      
      }
    }

    private void ctrlControlAlmacen_Load(object sender, EventArgs e)
    {
      foreach (LinkLabel lnk in objAlmacen)
      {
        pnnavegador.Controls.Add(lnk);
      }
      foreach (string str in almacenes)
      {
        tabAlmacenes.TabPages.Add(str, AlmacenCN.AlmacenToString(str));
        ctrlDetalleControlAlmacen c = new ctrlDetalleControlAlmacen(str);
        c.Dock = DockStyle.Fill;
        tabAlmacenes.TabPages[str].Controls.Add(c);
      }
      this.Refresh();
    }


    private void ActivaAlmacen(object sender, LinkLabelLinkClickedEventArgs e)
    {
      LinkLabel lbl = (LinkLabel)sender;
      tabAlmacenes.SelectedIndex = int.Parse(lbl.Tag.ToString());      
      this.Refresh();
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

    }
  }
}
