/*
 * Sends the report designer's Save and Save As commands to a handler that saves the layout as
 * bytes into the print format record with key id_formato. CanHandleCommand claims those two
 * commands, and HandleCommand then runs Save.
 */
#define TRACE 

using System.Resources;
using System.Windows.Forms;
using ControlFormulario;

using BusinessObjects;
using EntitySpaces.Core;
using Ionic.Zip;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UserDesigner;

namespace galriVik.TPV
{
	public partial class ImprimirInformeTactil : FormBase
	{
        #region DETECTAR_MODIF
        public partial class SaveCommandHandler : ICommandHandler
        {
            private XRDesignPanel panel;
            public SaveCommandHandler(XRDesignPanel panel)
            {
                this.panel = panel;
            }
            // The designer's Save and Save As write the layout back through Save.
            public void HandleCommand(ReportCommand command, object[] args)
            {
                // The command and args are ignored, so both claimed commands do the same save.
                Save();
            }
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                // Setting useNextHandler to false stops other handlers from also running these
                // commands. Any other command returns false and passes on.
                if (command == ReportCommand.SaveFileAs || command == ReportCommand.SaveFile)
                {
                    useNextHandler = false;
                    return true;
                }
                return false;
            }
            private void Save()
            {
                // An id of zero or below shows a message and writes nothing.
                if (id_formato <= 0)
                {
                    MessageBox.Show("ID de formato no válido.");
                    return;
                }

                var fmt = new BusinessObjects.ErpFormatosImpresos();
                if (fmt.LoadByPrimaryKey(id_formato))
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // Guardar el layout desde el panel del diseñador
                        panel.Report.SaveLayout(stream);
                        // The new layout bytes replace the record's Archivo content, which
                        // fmt.Save then stores.
                        fmt.Archivo = stream.ToArray();
                        fmt.Save();
                    }

                    // Marcar como modificado explícitamente
                    panel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
                    MessageBox.Show("Reporte Guardado Correctamente.");
                }
                else
                {
                    // If no record has this id, nothing is written and the panel state is left as
                    // it was.
                    MessageBox.Show("No se encontró el formato en la base de datos.");
                }
            }

        }
        #endregion
    }
}
