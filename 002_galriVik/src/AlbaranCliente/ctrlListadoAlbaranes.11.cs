using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Design;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using galriVik.Genericas;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Clase de tipo WinControl (userControl) que permite gestionar un listado de Albaranes de Cliente.
    /// </summary>
    /// <remarks>
    /// Puede utilizarse como parte integrante de un formulario o incluido en un panel (QTabPage)
    /// de un control QTabControl.
    /// </remarks>
    public partial class ctrlListadoAlbaranes : System.Windows.Forms.UserControl
    {

        /*<summary>
         * Evento Clic sobre el botón de Importe de remesa de cobro
         * </summary>
         * <param name="sender"> Objeto que invoca al método </param>
         * <param name="e">Objeto con los argumentos pasados al método</param>
         */
        private void importeRemesa_Click(object sender, System.EventArgs e)
        {
            decimal importeGeneral = decimal.Parse(InputBox.showInputBox("Importe total a cobrar", "Introduzca la cantidad total que quiere cobrar (se irá repartiendo entre todos los albaranes de la remesa en orden desde el primero hasta el último)", "", 999999999, true, false, false, false));
            // Zero and negative totals are rejected here, so the sharing loop always starts with a
            // positive amount.
            if (importeGeneral > 0) {
                if (erpAlbaranClienteCollection2.Count() > 0) {
                    // This holds the part of the entered total not yet handed out. It only
                    // decreases as the notes are walked in collection order.
                    decimal? importeRealRemesa = importeGeneral;
                    int savePosition = -1;
                    for (int k = 0; k < erpAlbaranClienteCollection2.Count(); k++)
                    {
                        // Each note takes its whole outstanding balance while the remainder covers
                        // it. For example, 150 received over balances 100, 80 and 0 assigns 100,
                        // 50 and 0.
                        if ((erpAlbaranClienteCollection2[k].AlbaranClientePendiente <= importeRealRemesa) && (erpAlbaranClienteCollection2[k].AlbaranClientePendiente > 0))
                        {
                            
                            erpAlbaranClienteCollection2[k].AlbaranClienteImpAsig = erpAlbaranClienteCollection2[k].AlbaranClientePendiente.GetValueOrDefault();
                            importeRealRemesa = importeRealRemesa - erpAlbaranClienteCollection2[k].AlbaranClientePendiente.GetValueOrDefault();
                        }
                        else if ((erpAlbaranClienteCollection2[k].AlbaranClientePendiente > importeRealRemesa) && (erpAlbaranClienteCollection2[k].AlbaranClientePendiente > 0))
                        {
                            // Once this branch runs, the remainder is 0, so every later note with
                            // a positive balance also lands here and is assigned 0.
                            erpAlbaranClienteCollection2[k].AlbaranClienteImpAsig = importeRealRemesa;
                            importeRealRemesa = 0;
                        }
                        else
                        {
                            // A null balance fails both lifted comparisons and ends up here, as
                            // does a zero or negative one. Such notes are always set to 0 so that
                            // an earlier assignment does not remain on them.
                            erpAlbaranClienteCollection2[k].AlbaranClienteImpAsig = 0;
                        }
                    }
                    if (savePosition != -1)
                    {
                        // Movemos el puntero hasta posición + 1
                        for (int iPosicones = 0; iPosicones <= savePosition; iPosicones++)
                        {
                            // Mover el puntero
                            gridView2.MoveNext();
                        }
                    }
                    else
                    {
                        // Movemos el puntero hasta el último
                        for (int iPosicones = 0; iPosicones <= erpAlbaranClienteCollection2.Count(); iPosicones++)
                        {
                            // Mover el puntero
                            gridView2.MoveNext();
                        }
                    }
                    // Something is left over only when the total exceeds the sum of the positive
                    // balances. For example, 250 over balances 100 and 80 leaves 70 to report.
                    if (importeRealRemesa > 0)
                    {
                        MessageBox.Show("Sobraron " + importeRealRemesa + "€ del importe introducido por asignar");
                    }
                }
                else
                {
                    // An empty collection leaves nothing to share the amount over, so no
                    // assignment is made.
                    MessageBox.Show("No existen albaranes en el borrador entre los cuales distribuir el importe");
                }
            }
            else
            {
                MessageBox.Show("Se debe introducir un valor numérico mayor que 0");
            }
        }

    }

}
