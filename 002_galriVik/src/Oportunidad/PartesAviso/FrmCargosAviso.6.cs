/*
 * Handles the save button for the labour charges of a work report: it checks the employee, price
 * and quantity fields, then either appends a new labour charge to erpObrCargosManoObraCollection1
 * or edits the row selected in bs_ManoObra, depending on modoOperacion. Before an edit, a charge
 * with Estado "F" is checked against its customer delivery note and any issued invoice. If one is
 * found, the edit is refused and the user may open that document. Otherwise the collection is
 * saved, the grid is reloaded and the input fields are cleared for the next entry.
 */
using BusinessObjects;
using ControlFormulario;
using System;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Facturas;

namespace galriVik.Oportunidad.PartesAviso
{
  public partial class FrmCargosAviso : FormBase
  {
    private void button2_Click(object sender, EventArgs e)
    {
      // Only emptiness is checked here. The employee code, price, quantity and customer code are
      // parsed later with int.Parse and Decimal.Parse, which throw on text that is not a number.
      if (this.edtmanoobraemp.Text.Trim() == "")
      {
        MessageBox.Show("El campo empleado no puede estar vacío");
      }
      else if (this.edtmanoobraprecio.Text.Trim() == "")
      {
        MessageBox.Show("El campo precio no puede estar vacío.");
      }
      else if (this.edtmanoobraCant.Text.Trim() == "")
      {
        MessageBox.Show("El campo cantidad no puede estar vacío.");
      }
      else
      {
        // modoOperacion 0 adds a new charge; any other value edits the row that is current in
        // bs_ManoObra.
        if (this.modoOperacion == 0)
        {
          // Sorting and column filters are cleared before the row is appended, so the grid is
          // unsorted and unfiltered when MoveLast runs after the save.
          this.gridViewManoObra.ClearSorting();
          this.gridViewManoObra.ClearColumnsFilter();
          ErpObrCargosManoObra obrCargosManoObra = this.erpObrCargosManoObraCollection1.AddNew();
          // This runs before edtmanoobraprecio is read below, so the price stored is whatever the
          // text box holds after the refresh.
          this.refrescar_precio_mano_obra();
          // The first item of the combo means billable. For example, index 0 gives true and index
          // 1 gives false.
          obrCargosManoObra.Facturar = new bool?(this.comboBoxFacturableManoObra.SelectedIndex == 0);
          obrCargosManoObra.CodEmp = new int?(int.Parse(this.edtmanoobraemp.Text));
          obrCargosManoObra.Fecha = new DateTime?(this.edtmanoobrafecha.DateTime);
          obrCargosManoObra.Comentario = this.edtmanoobradesc.Text;
          obrCargosManoObra.Unidad = new int?(this.comboBoxManoObraUnidades.SelectedIndex);
          obrCargosManoObra.TipoCargo = new int?(this.ComboboxTipoManoObra.SelectedIndex);
          obrCargosManoObra.Precio = new Decimal?(Decimal.Parse(this.edtmanoobraprecio.Text));
          obrCargosManoObra.Cantidad = new Decimal?(Decimal.Parse(this.edtmanoobraCant.Text));
          obrCargosManoObra.ParteId = new int?(this.id_parte);
          // The cost is worked out from the trimmed employee code and the selected unit index, not
          // from the price typed in.
          obrCargosManoObra.Costo = new Decimal?(CargoObraCN.ObtenerCostoManoObra(this.edtmanoobraemp.Text.Trim(), this.comboBoxManoObraUnidades.SelectedIndex));
          obrCargosManoObra.Cliente = new int?(int.Parse(this.tCodCliente.Text.Trim()));
          // Only new charges start with an empty Estado and Facturado false; the edit branch
          // leaves both as they were.
          obrCargosManoObra.Estado = "";
          obrCargosManoObra.Facturado = new bool?(false);
          ErpObrMaestroEmpleados maestroEmpleados = new ErpObrMaestroEmpleados();
          maestroEmpleados.Query.Where(maestroEmpleados.Query.Codigo.Equal((object) int.Parse(this.edtmanoobraemp.Text)));
          maestroEmpleados.Query.Load();
          obrCargosManoObra.Nombre = this.edtnommanoobra.Text;
        }
        else
        {
          ErpObrCargosManoObra current = (ErpObrCargosManoObra) this.bs_ManoObra.Current;
          // A charge marked "F" is linked to a delivery note by Numero, Cento and Ejercicio, and
          // it is checked before any field is overwritten.
          if (current.Estado == "F")
          {
            ErpAlbaranCliente erpAlbaranCliente = new ErpAlbaranCliente();
            erpAlbaranCliente.Query.es.Top = 1;
            // Ejercicio is compared as a string. If no delivery note matches, Load returns false
            // and the edit goes ahead as usual.
            erpAlbaranCliente.Query.Where(erpAlbaranCliente.Query.AlbaranClienteNum.Equal((object) current.Numero.Value) & erpAlbaranCliente.Query.AlbaranClienteSerie.Equal((object) current.Cento) & erpAlbaranCliente.Query.AlbaranClienteEjercicio.Equal((object) Convert.ToString(current.Ejercicio.Value)));
            if (erpAlbaranCliente.Query.Load())
            {
              // A status of 1 means the delivery note has been invoiced, so the issued invoice is
              // looked up by series, number and year.
              if (erpAlbaranCliente.AlbaranClienteStatusFacturado.GetValueOrDefault() == 1)
              {
                ErpFacturasEmitidas erpFacturasEmitidas = new ErpFacturasEmitidas();
                erpFacturasEmitidas.Query.Where(erpFacturasEmitidas.Query.SerieFactura.Equal((object) erpAlbaranCliente.AlbaranClienteSerieFactura) & erpFacturasEmitidas.Query.NumeroFactura.Equal((object) erpAlbaranCliente.AlbaranClienteNumeroFactura.Value) & erpFacturasEmitidas.Query.EjercicioFactura.Equal((object) erpAlbaranCliente.AlbaranClienteFacturaEjercicio));
                if (erpFacturasEmitidas.Query.Load())
                {
                  // Each path that finds a linked document returns without saving, whether or not
                  // the user chooses to open it.
                  if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                  {
                    frmDetalleLineasFacturaNew lineasFacturaNew = new frmDetalleLineasFacturaNew(erpFacturasEmitidas.IdFactura.Value);
                    lineasFacturaNew.ShowDialog();
                    lineasFacturaNew.Dispose();
                  }
                  return;
                }
                // The delivery note was marked as invoiced, but no matching invoice was found, so
                // the user is sent to the delivery note.
                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                  AlbaranCliente.frmDatosAlbaran frmDatosAlbaran = new AlbaranCliente.frmDatosAlbaran(erpAlbaranCliente.AlbaranClienteId.Value);
                  frmDatosAlbaran.ShowDialog();
                  frmDatosAlbaran.Dispose();
                }
                return;
              }
              if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
              {
                AlbaranCliente.frmDatosAlbaran frmDatosAlbaran = new AlbaranCliente.frmDatosAlbaran(erpAlbaranCliente.AlbaranClienteId.Value);
                frmDatosAlbaran.ShowDialog();
                frmDatosAlbaran.Dispose();
              }
              return;
            }
          }
          this.refrescar_precio_mano_obra();
          bool facturar;
          // This is the same index rule as in the add branch, but here it is assigned last, after
          // the other fields.
          if (this.comboBoxFacturableManoObra.SelectedIndex == 0)
          {
            facturar = true;
          }
          else
          {
            facturar = false;
          }
          current.CodEmp = new int?(int.Parse(this.edtmanoobraemp.Text));
          current.Fecha = new DateTime?(this.edtmanoobrafecha.DateTime);
          current.Comentario = this.edtmanoobradesc.Text;
          current.Unidad = new int?(this.comboBoxManoObraUnidades.SelectedIndex);
          current.TipoCargo = new int?(this.ComboboxTipoManoObra.SelectedIndex);
          current.Precio = new Decimal?(Decimal.Parse(this.edtmanoobraprecio.Text));
          current.Cantidad = new Decimal?(Decimal.Parse(this.edtmanoobraCant.Text));
          current.ParteId = new int?(this.id_parte);
          current.Costo = new Decimal?(CargoObraCN.ObtenerCostoManoObra(this.edtmanoobraemp.Text.Trim(), this.comboBoxManoObraUnidades.SelectedIndex));
          current.Cliente = new int?(int.Parse(this.tCodCliente.Text.Trim()));
          ErpObrMaestroEmpleados maestroEmpleados = new ErpObrMaestroEmpleados();
          maestroEmpleados.Query.Where(maestroEmpleados.Query.Codigo.Equal((object) int.Parse(this.edtmanoobraemp.Text)));
          maestroEmpleados.Query.Load();
          current.Nombre = this.edtnommanoobra.Text;
          current.Facturar = new bool?(facturar);
        }
        // Both branches end here, and a single Save writes the whole collection, whether it gained
        // a new row or had one edited.
        this.erpObrCargosManoObraCollection1.Save();
        this.Recarga_ManoObra(false);
        // After the reload, only the add path moves to the last row, so the new charge ends up
        // selected.
        if (this.modoOperacion == 0)
        {
          this.bs_ManoObra.MoveLast();
          this.gridViewManoObra.MoveLast();
        }
        this.limpia_datos_Mano_Obra();
        // The form is reset for the next entry, and the focus returns to the employee field.
        this.para_tabulador = true;
        this.edtmanoobraemp.Focus();
      }
    }
  }
}
