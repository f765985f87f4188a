/*
 * Edits one production-time calendar chosen by code: on load it queries the calendar collection
 * for that code and binds it to the header editors and the week-line grid, or, if the user agrees,
 * builds a new calendar with 53 week lines. The calculate button fills each line's finishing week
 * from its growth days, stores the average of positive days on the header, then saves. The save
 * button, Escape and the save key all commit pending edits, run that calculation and close with
 * DialogResult.Yes. Every handler after load works on coleccion[0].
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.Properties;
using TiendaComun;

namespace galriVik.Fabricacion
{
    public partial class frmCalendarioProduccion : ControlFormulario.FormBase
    {
        private BusinessObjects.ErpCalendarioCrecimientoCollection coleccion = new BusinessObjects.ErpCalendarioCrecimientoCollection();
        private string codigoCalendario;
        public frmCalendarioProduccion(string _codigoCalendario)
        {
            codigoCalendario = _codigoCalendario; 
            InitializeComponent();
        }

        private void frmCalendarioProduccion_Load(object sender, EventArgs e)
        {
            // A true Load with zero rows and a false Load both lead to the same offer to create
            // the calendar.
            coleccion.Query.Where(coleccion.Query.CalendariocrecimientoCodigo.Equal(codigoCalendario));
            if (coleccion.Query.Load())
            {
                if (coleccion.Count > 0)
                {
                    erpCalendarioCrecimientoCollectionBindingSource.DataSource = coleccion;
                } 
                else
                {                    
                    if (mbox.msgbox("¿El calendario seleccionado no existe, desea crearlo?", "Syvavo",MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        // The new header gets a generated code and a dated description, then one
                        // line per week from 1 to 53; nothing is saved in this branch, so the
                        // records stay in memory until a later save.
                        BusinessObjects.ErpCalendarioCrecimiento cabecera = coleccion.AddNew();
                        cabecera.CalendariocrecimientoCodigo = coleccion.nuevoCodigo();
                        cabecera.CalendariocrecimientoDescripcion = "Nuevo calendario de crecimiento " + DateTime.Now.ToShortDateString();
                        
                        BusinessObjects.ErpCalendarioCrecimientoLineas linea;
                        for (Int32 i = 1; i <= 53; i++)
                        {
                            linea = cabecera.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.AddNew();
                            linea.CalendariocrecimientolineaSemana = i;
                        }
                        erpCalendarioCrecimientoCollectionBindingSource.DataSource = coleccion;
                    }
                    else
                    {
                        // Declining closes the form without binding any data.
                        this.Close();
                    }
                }
            }
            else
            {
                if (mbox.msgbox("¿El calendario seleccionado no existe, desea crearlo?", "Syvavo", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    // This branch also marks the calendar active and saves the header alone before
                    // adding the lines, each given the header code as its foreign key.
                    BusinessObjects.ErpCalendarioCrecimiento cabecera = coleccion.AddNew();
                    cabecera.CalendariocrecimientoCodigo = coleccion.nuevoCodigo();
                    cabecera.CalendariocrecimientoDescripcion = "Nuevo calendario de crecimiento " + DateTime.Now.ToShortDateString();
                    cabecera.CalendariocrecimientoActivo = true;

                    coleccion.Save();
                    BusinessObjects.ErpCalendarioCrecimientoLineas linea;
                    for (Int32 i = 1; i <= 53; i++)
                    {
                        linea = cabecera.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.AddNew();
                        linea.CalendariocrecimientolineaCalendarioFk = cabecera.CalendariocrecimientoCodigo;
                        linea.CalendariocrecimientolineaSemana = i;
                    }
                    erpCalendarioCrecimientoCollectionBindingSource.DataSource = coleccion;
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Child then parent EndEdit pushes values still being edited in the grid or editors
            // into the objects, so the calculation below reads and saves them.
            erpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFkBindingSource.EndEdit();
            erpCalendarioCrecimientoCollectionBindingSource.EndEdit();
            // The calculation ends with a save, so this button saves through it.
            toolStripButton1_Click(sender,null);
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // diaTotal sums positive growth days; diaTotalDefecto counts the lines that
            // contributed them.
            Int32 diaTotal = 0;
            Int32 diaTotalDefecto = 0;
            foreach (BusinessObjects.ErpCalendarioCrecimientoLineas ll in coleccion[0].ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk)
            {
                // An exception on one line is swallowed and the loop moves on to the next line.
                try
                {
                    // Finishing week wraps over 53 weeks: 60 days from week 50 gives 8 + 50 = 58,
                    // and 58 % 53 = 5; 56 days from week 45 gives 53 % 53 = 0, which the next line
                    // turns into 53.
                    ll.CalendariocrecimientolineaSemanarecogida = (Int32)Math.Floor((ll.CalendariocrecimientolineaDias.GetValueOrDefault()/7) + ll.CalendariocrecimientolineaSemana.GetValueOrDefault()) % 53;
                    if (ll.CalendariocrecimientolineaSemanarecogida == 0) ll.CalendariocrecimientolineaSemanarecogida = 53;
                    if (ll.CalendariocrecimientolineaDias.HasValue && ll.CalendariocrecimientolineaDias.GetValueOrDefault() > 0)
                    { 
                        diaTotal += (Int32)ll.CalendariocrecimientolineaDias;
                        diaTotalDefecto++;
                    }
                }
                catch { }
            }
            // With no positive day counts the default is left unchanged; otherwise it is the
            // integer average, e.g. 60 and 45 days give 105 / 2 = 52.
            if (diaTotalDefecto > 0)
            { 
                coleccion[0].CalendariocrecimientoDiasdefecto = diaTotal / diaTotalDefecto;
            }   
            coleccion.Save();
        }

        private void frmCalendarioProduccion_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape saves and closes like the save button rather than discarding changes; the
            // save key does the same unless Ctrl is held.
            if (e.KeyCode == Keys.Escape)
            {
                toolStripButton2_Click(sender, null);
            }
            else if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                toolStripButton2_Click(sender, null);
            }
        }

    }
}
