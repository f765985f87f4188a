/*
 * Prints or exports one shared static DevExpress report, and emails documents and service
 * contracts from a form. When the form is shown it can run direct printing or daemon printing,
 * then clears the static template markers. Opcion_Impresion sends output to one of four places,
 * chosen by the radio buttons: a printer (mapped through a redirection list), Word, Excel or PDF.
 * Each export goes to a save dialog, a fixed directory or, when a cloud config file exists, a
 * VirtualUI download or print. Helpers look up default email addresses, load message bodies per
 * subfolder and filter parallel id lists. The email senders pick a document mode and stamp
 * FechaAviso on services that were sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Informes2
{
  public partial class ImprimirInforme : FormBase
  {
    /// <summary>
    /// Static, so every instance of this form shares and overwrites the same report, including its
    /// printer name, parameters and StartPrint handlers.
    /// </summary>
    private static XtraReport reporte;
    private AlbaranEnvio.albarandeenvio albenv;
    /// <summary>
    /// Static subfolder name that controls branching: "Generador" skips the page-by-page printing,
    /// and it also selects the message body file and the temp file names.
    /// </summary>
    private static string subcarpeta;
    private string rutacompleta;
    private ComboBox cmbImpresoras;
    private ComboBox cmbDisenos;
    private Label lblmsg;
    private RadioButton RadioPDF;
    private RadioButton RadioWord;
    private RadioButton RadioExcell;
    private RadioButton RadioImpresora;
    private SaveFileDialog DialogoGuarda;
    /// <summary>
    /// Parallel to impresoras_redirec: a printer name found at index i here is replaced by the name
    /// at index i there when printing.
    /// </summary>
    private List<string> impresoras_sin_redirec;
    private List<string> impresoras_redirec;
    public List<int> ids_Docs;
    /// <summary>
    /// Order ids; when it holds exactly one id, Envio_Documento_Unico switches the documentary type
    /// to PEDCLI with that id.
    /// </summary>
    public List<int> ids_Docs_ped;
    /// <summary>
    /// Groups of service ids; with one group the contract goes out through Monta_y_Envia_Correo,
    /// with several each group is exported and mailed in a loop.
    /// </summary>
    public List<List<int>> Servicio_Cli;
    public List<string> cod_proveedores;
    public int id_doc_documental;
    public string tipo_doc_documental;
    private bool automatico;
    private bool desde_demon;
    /// <summary>
    /// Target folder used instead of the save dialog when selecciona_directorio is true; the file
    /// name there is the doc argument plus the extension.
    /// </summary>
    private string ruta_directorio;
    private bool selecciona_directorio;
    public int parte_id;
    public bool parte_sin_soporte;
    public int clt_certificado;
    /// <summary>
    /// Static template markers set by Envio_Documento_Unico and reset to -1 and "" after the form
    /// is shown.
    /// </summary>
    private static int id_doc_plantilla;
    private static string TipoDocplantilla;
    /// <summary>
    /// Layout ids parallel to the items of cmbDisenos; the selected index picks the stored layout.
    /// </summary>
    private static List<int> ids_formatos;

    /// <summary>
    /// Both flags are checked independently, so if both are true the direct print runs first and
    /// the daemon print runs after it.
    /// </summary>
    private void ImprimirInforme_Shown(object sender, EventArgs e)
    {
      if (this.automatico)
        this.impresiondirecta("");
      if (this.desde_demon)
        this.imprime_desde_demon();
      // Resets the static markers so a later form instance does not inherit this run's template
      // document.
      ImprimirInforme.TipoDocplantilla = "";
      ImprimirInforme.id_doc_plantilla = -1;
    }

    /// <summary>
    /// Sends the current report to the destination picked by the radio buttons; doc is used as the
    /// default file name or as the file name inside ruta_directorio.
    /// </summary>
    private void Opcion_Impresion(string doc = "")
    {
      if (this.albenv != null)
      {
        // Fills the first eleven report parameters by position from the shipping note, so the
        // report layout must declare them in this exact order.
        ImprimirInforme.reporte.Parameters[0].Value = (object) this.albenv.fecha.Value;
        ImprimirInforme.reporte.Parameters[1].Value = (object) this.albenv.provincia.Value;
        ImprimirInforme.reporte.Parameters[2].Value = (object) this.albenv.destinatario.Value;
        ImprimirInforme.reporte.Parameters[3].Value = (object) this.albenv.domicilio.Value;
        ImprimirInforme.reporte.Parameters[4].Value = (object) this.albenv.codigopostal.Value;
        ImprimirInforme.reporte.Parameters[5].Value = (object) this.albenv.telefono.Value;
        ImprimirInforme.reporte.Parameters[6].Value = (object) this.albenv.poblacion.Value;
        ImprimirInforme.reporte.Parameters[7].Value = (object) this.albenv.bultos.Value;
        ImprimirInforme.reporte.Parameters[8].Value = (object) this.albenv.kilos.Value;
        ImprimirInforme.reporte.Parameters[9].Value = (object) this.albenv.observaciones.Value;
        ImprimirInforme.reporte.Parameters[10].Value = (object) this.albenv.portespagados.Value;
      }
      // Turns off the margins warning prompt before any output is created.
      ImprimirInforme.reporte.ShowPrintMarginsWarning = false;
      if (this.RadioImpresora.Checked)
      {
        // With no printer selected, the printer branch produces nothing and shows no message.
        if (this.cmbImpresoras.SelectedIndex > -1)
        {
          // Looks the chosen name up in the un-redirected list and prints to its redirected
          // counterpart if one exists; otherwise the name is used as shown.
          int index = this.impresoras_sin_redirec.IndexOf(this.cmbImpresoras.SelectedItem.ToString());
          if (index != -1)
            ImprimirInforme.reporte.PrinterName = this.impresoras_redirec[index];
          else
            ImprimirInforme.reporte.PrinterName = this.cmbImpresoras.SelectedItem.ToString();
          // Outside the "Generador" subfolder and without a shipping note, each page is printed as
          // a separate job: all parameters are replaced by a single PAGINA parameter and the
          // report is rebuilt per page. With devuelve_totales() returning 3, three print jobs run
          // with PAGINA set to 1, 2 and 3.
          if (ImprimirInforme.subcarpeta != "Generador" && this.albenv == null)
          {
            // Swaps the normal StartPrint handler for the single-page one; removing it first keeps
            // the handler from being attached twice.
            ImprimirInforme.reporte.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
            ImprimirInforme.reporte.PrintingSystem.StartPrint += new PrintDocumentEventHandler(this.PrintingSystem_StartPrintunico);
            Parameter parametroPagina = new Parameter();
            ImprimirInforme.reporte.Parameters.Clear();
            parametroPagina.Name = "PAGINA";
            ImprimirInforme.reporte.Parameters.Add(parametroPagina);
            for (int i = 1; i <= this.devuelve_totales(); ++i)
            {
              ImprimirInforme.reporte.Parameters[0].Value = (object) i;
              ImprimirInforme.reporte.CreateDocument();
              ImprimirInforme.reporte.Print("");
            }
            // Restores the normal StartPrint handler on the shared report once the loop is done.
            ImprimirInforme.reporte.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(this.PrintingSystem_StartPrintunico);
            ImprimirInforme.reporte.PrintingSystem.StartPrint += new PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
          }
          else
          {
            ImprimirInforme.reporte.CreateDocument();
            ImprimirInforme.reporte.Print("");
          }
          // After printing a certificate, archives an RTF copy of it in the company's
          // document-management folder and records it as a CLIENTE document.
          if (this.clt_certificado != 0)
          {
            this.rutacompleta = Application.StartupPath + "\\Gest_Documental_" + UsuarioData.Empresa;
            if (!Directory.Exists(this.rutacompleta))
              Directory.CreateDirectory(this.rutacompleta);
            // Temp name built from the client id, e.g. clt_certificado 42 gives
            // "Certificado42.doc"; an earlier file with that name is deleted first.
            string str1 = this.rutacompleta + "\\Certificado" + this.clt_certificado.ToString() + ".doc";
            if (File.Exists(str1))
              File.Delete(str1);
            ImprimirInforme.reporte.ExportToRtf(str1);
            ErpGestionDocumental gestionDocumental = new ErpGestionDocumental();
            ErpCliente erpCliente = new ErpCliente();
            ((esErpCliente) erpCliente).LoadByPrimaryKey(this.clt_certificado);
            ((esErpGestionDocumental) gestionDocumental).DescripcionArchivo = "Certificado " + ((esErpCliente) erpCliente).ClienteRazonSocial + ". Fecha: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
            ((esErpGestionDocumental) gestionDocumental).IdDoc = new long?((long) int.Parse(((esErpCliente) erpCliente).ClienteCodigo));
            ((esErpGestionDocumental) gestionDocumental).TipoDoc = "CLIENTE";
            string extension = Path.GetExtension(str1);
            ((esErpGestionDocumental) gestionDocumental).Extension = extension;
            ((esEntity) gestionDocumental).Save();
            // IdArchivo is read after Save, which supplies the id used to name the archived copy.
            int num = ((esErpGestionDocumental) gestionDocumental).IdArchivo.Value;
            // The archived file is named "<IdArchivo><extension>", e.g. 315.doc; File.Copy without
            // overwrite throws if that name already exists.
            File.Copy(str1, this.rutacompleta + "\\" + num.ToString() + extension);
            if (File.Exists(str1))
              File.Delete(str1);
          }
        }
      }
      else if (this.RadioWord.Checked)
      {
        // The document is built before the export branches so that ExportToRtf has pages to write.
        ImprimirInforme.reporte.CreateDocument();
        if (!this.selecciona_directorio)
        {
          this.DialogoGuarda.Title = "Guardar archivo Word";
          this.DialogoGuarda.DefaultExt = "doc";
          this.DialogoGuarda.FileName = doc;
          this.DialogoGuarda.Filter = "Archivo Word|*.doc";
          this.DialogoGuarda.ShowDialog();
          this.DialogoGuarda.Dispose();
          if (this.DialogoGuarda.FileName != "")
            ImprimirInforme.reporte.ExportToRtf(this.DialogoGuarda.FileName);
        }
        else
        {
          // In directory mode an existing file with the same name is deleted, then written again
          // without asking.
          string path = this.ruta_directorio + "\\" + doc + ".doc";
          if (File.Exists(path))
            File.Delete(path);
          ImprimirInforme.reporte.ExportToRtf(path);
          // When a global or per-user PlusCloud config file exists, the exported file is also sent
          // to the remote client through VirtualUI.
          if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
            new Cybele.Thinfinity.VirtualUI().DownloadFile(path);
        }
      }
      else if (this.RadioExcell.Checked)
      {
        ImprimirInforme.reporte.CreateDocument();
        if (!this.selecciona_directorio)
        {
          this.DialogoGuarda.Title = "Guardar archivo Excell";
          this.DialogoGuarda.DefaultExt = "xls";
          this.DialogoGuarda.FileName = doc;
          this.DialogoGuarda.Filter = "Archivo Excell|*.xls";
          this.DialogoGuarda.ShowDialog();
          this.DialogoGuarda.Dispose();
          if (this.DialogoGuarda.FileName != "")
            ImprimirInforme.reporte.ExportToXls(this.DialogoGuarda.FileName);
        }
        else
        {
          string path = this.ruta_directorio + "\\" + doc + ".xls";
          if (File.Exists(path))
            File.Delete(path);
          ImprimirInforme.reporte.ExportToXls(path);
          if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
            new Cybele.Thinfinity.VirtualUI().DownloadFile(path);
        }
      }
      else
      {
        // If no radio button is checked, the method returns without producing any output.
        if (!this.RadioPDF.Checked)
          return;
        ImprimirInforme.reporte.CreateDocument();
        if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
        {
          // In cloud mode the PDF goes to a temp file under the startup path, e.g. subcarpeta
          // "FacturaCliente" and user 7 give "FacturaCliente_tmp7.pdf", or
          // "FacturaCliente_tmp7-<doc>.pdf" in directory mode.
          string str2 = !this.selecciona_directorio ? Application.StartupPath + "\\" + ImprimirInforme.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf" : Application.StartupPath + "\\" + ImprimirInforme.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + "-" + doc + ".pdf";
          if (File.Exists(str2))
            File.Delete(str2);
          ImprimirInforme.reporte.ExportToPdf(str2);
          // The cloud PDF is handed to VirtualUI for printing on the remote side, not saved
          // through a dialog.
          new Cybele.Thinfinity.VirtualUI().PrintPdf(str2);
        }
        else if (!this.selecciona_directorio)
        {
          this.DialogoGuarda.Title = "Guardar archivo Pdf";
          this.DialogoGuarda.FileName = doc;
          this.DialogoGuarda.DefaultExt = "pdf";
          this.DialogoGuarda.Filter = "Archivo Pdf|*.pdf";
          this.DialogoGuarda.ShowDialog();
          this.DialogoGuarda.Dispose();
          if (this.DialogoGuarda.FileName != "")
            ImprimirInforme.reporte.ExportToPdf(this.DialogoGuarda.FileName);
        }
        else
        {
          // The directory-mode PDF uses the ".Pdf" extension; any existing file with that name is
          // replaced.
          if (File.Exists(this.ruta_directorio + "\\" + doc + ".Pdf"))
            File.Delete(this.ruta_directorio + "\\" + doc + ".Pdf");
          ImprimirInforme.reporte.ExportToPdf(this.ruta_directorio + "\\" + doc + ".Pdf");
        }
      }
    }

    /// <summary>
    /// Starts from the client's main email (trimmed, if it is not blank), then lets any address
    /// flagged Defecto in the client's email list replace it; if several are flagged, the last one
    /// loaded wins. Returns "" when nothing is found.
    /// </summary>
    private string Devuelve_Correo_Defecto_Cliente(string cliente)
    {
      string str = "";
      ErpCliente erpCliente = new ErpCliente();
      ((esDynamicQuery) erpCliente.Query).Where(new object[1]
      {
        (object) ((esErpClienteQuery) erpCliente.Query).ClienteCodigo.Equal((object) cliente)
      });
      if (((esDynamicQuery) erpCliente.Query).Load() && ((esErpCliente) erpCliente).ClienteEmail != null && ((esErpCliente) erpCliente).ClienteEmail.Trim() != "")
        str = ((esErpCliente) erpCliente).ClienteEmail.Trim();
      erpCliente = (ErpCliente) null;
      ErpClienteEmailsCollection emailsCollection = new ErpClienteEmailsCollection();
      ((esDynamicQuery) emailsCollection.Query).Where(new object[1]
      {
        (object) ((esErpClienteEmailsQuery) emailsCollection.Query).CodCliente.Equal((object) cliente)
      });
      if (((esDynamicQuery) emailsCollection.Query).Load())
      {
        foreach (ErpClienteEmails erpClienteEmails1 in (IEnumerable<ErpClienteEmails>) emailsCollection)
        {
          if (((esErpClienteEmails) erpClienteEmails1).Defecto.GetValueOrDefault())
            str = ((esErpClienteEmails) erpClienteEmails1).Email;
        }
      }
      return str;
    }

    /// <summary>
    /// Same lookup for suppliers: the main email first, then any Defecto-flagged address, trimmed,
    /// replaces it, with the last flagged one winning.
    /// </summary>
    private string Devuelve_Correo_Defecto_Proveedor(string Proveedor)
    {
      string str = "";
      ErpProveedor erpProveedor = new ErpProveedor();
      ((esDynamicQuery) erpProveedor.Query).Where(new object[1]
      {
        (object) ((esErpProveedorQuery) erpProveedor.Query).ProveedorCodigo.Equal((object) Proveedor)
      });
      if (((esDynamicQuery) erpProveedor.Query).Load() && ((esErpProveedor) erpProveedor).ProveedorEmail != null && ((esErpProveedor) erpProveedor).ProveedorEmail.Trim() != "")
        str = ((esErpProveedor) erpProveedor).ProveedorEmail.Trim();
      erpProveedor = (ErpProveedor) null;
      ErpProveedorEmailsCollection proveedorEmailsCollection = new ErpProveedorEmailsCollection();
      ((esDynamicQuery) proveedorEmailsCollection.Query).Where(new object[1]
      {
        (object) ((esErpProveedorEmailsQuery) proveedorEmailsCollection.Query).CodProv.Equal((object) Proveedor)
      });
      if (((esDynamicQuery) proveedorEmailsCollection.Query).Load())
      {
        foreach (ErpProveedorEmails erpProveedorEmails1 in (IEnumerable<ErpProveedorEmails>) proveedorEmailsCollection)
        {
          if (((esErpProveedorEmails) erpProveedorEmails1).Defecto.GetValueOrDefault())
            str = ((esErpProveedorEmails) erpProveedorEmails1).Email.Trim();
        }
      }
      return str;
    }

    /// <summary>
    /// Maps the subfolder name to a body text file in the startup folder and reads it as UTF-8,
    /// e.g. "FacturaCliente" gives FacCli_Body.txt. An unknown subfolder or a missing file yields
    /// "".
    /// </summary>
    private string devuelve_cuerpo_mensaje(string subcarpeta)
    {
      string str = "";
      string empty;
      if (subcarpeta == "AlbaranCliente" && KeyData.existe_Archivo_sin_ruta("AlbCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\AlbCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "AlbaranEnvio" && KeyData.existe_Archivo_sin_ruta("AlbEnv_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\AlbEnv_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "CRM" && KeyData.existe_Archivo_sin_ruta("CRM_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\CRM_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "FacturaCliente" && KeyData.existe_Archivo_sin_ruta("FacCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\FacCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "PedidoCliente" && KeyData.existe_Archivo_sin_ruta("PedCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\PedCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "PedidoProveedor" && KeyData.existe_Archivo_sin_ruta("PedProv_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\PedProv_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "Presupuesto" && KeyData.existe_Archivo_sin_ruta("PreCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\PreCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "Servicios" && KeyData.existe_Archivo_sin_ruta("SerCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\SerCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else if (subcarpeta == "Vencimientos_Servicios" && KeyData.existe_Archivo_sin_ruta("VenCli_Body.txt"))
      {
        using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\VenCli_Body.txt", Encoding.UTF8))
          empty = streamReader.ReadToEnd();
      }
      else
        empty = str;
      return empty;
    }

    private void PrintingSystem_AfterBuildPages(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// cod_clientes is indexed in parallel with ids_docs and must be at least as long. Example: ids
    /// [10,11,12] with clients ["A","B","A"] and cliente "A" give [10,12].
    /// </summary>
    private List<int> devuelve_ids_mismo_Cliente(string cliente, List<string> cod_clientes, List<int> ids_docs)
    {
      List<int> intList = new List<int>();
      for (int index = 0; index < ids_docs.Count; ++index)
      {
        if (cod_clientes[index] == cliente)
          intList.Add(ids_docs[index]);
      }
      return intList;
    }

    /// <summary>
    /// Same parallel filter keyed by email address; duplicate ids are kept if they occur more than
    /// once with the match.
    /// </summary>
    private List<int> devuelve_ids_mismo_Correo(
      string correo,
      List<string> correos,
      List<int> ids_docs)
    {
      List<int> intList = new List<int>();
      for (int index = 0; index < ids_docs.Count; ++index)
      {
        if (correos[index] == correo)
          intList.Add(ids_docs[index]);
      }
      return intList;
    }

    /// <summary>
    /// Same parallel filter keyed by supplier code.
    /// </summary>
    private List<int> devuelve_ids_mismo_Proveedor(
      string proveedor,
      List<string> cod_proveedores,
      List<int> ids_docs)
    {
      List<int> intList = new List<int>();
      for (int index = 0; index < ids_docs.Count; ++index)
      {
        if (cod_proveedores[index] == proveedor)
          intList.Add(ids_docs[index]);
      }
      return intList;
    }

    /// <summary>
    /// Chooses a document mode and sends one email. The checks run in order and each later match
    /// overrides the earlier ones: -1 by default, 5 for a part without support, 7 for ALBAPROV, 1
    /// for orders, then 0 for ALBACLI and 2 for PRESUP. For example, parte_sin_soporte with type
    /// ALBACLI ends as 0.
    /// </summary>
    private void Envio_Documento_Unico(int cod_cli, int cod_pro, bool archivo_adjunto)
    {
      int modo_doc = -1;
      if (this.parte_sin_soporte)
        modo_doc = 5;
      if (this.tipo_doc_documental == "ALBAPROV")
        modo_doc = 7;
      // Any order id in ids_Docs_ped forces mode 1 even when tipo_doc_documental is something
      // else, unless ALBACLI or PRESUP follow; ids_Docs_ped must not be null.
      if (this.tipo_doc_documental == "PEDCLI" || this.ids_Docs_ped.Count > 0)
      {
        // A single order id becomes the documentary document and the static template markers,
        // which are then used by the send and later reset when the form is shown.
        if (this.ids_Docs_ped.Count == 1)
        {
          this.tipo_doc_documental = "PEDCLI";
          this.id_doc_documental = this.ids_Docs_ped[0];
          ImprimirInforme.TipoDocplantilla = "PEDCLI";
          ImprimirInforme.id_doc_plantilla = this.ids_Docs_ped[0];
        }
        modo_doc = 1;
      }
      if (this.tipo_doc_documental == "ALBACLI")
        modo_doc = 0;
      if (this.tipo_doc_documental == "PRESUP")
        modo_doc = 2;
      // Passes an empty address and the current part id.
      this.Monta_y_Envia_Correo(cod_cli, cod_pro, false, archivo_adjunto, "", this.parte_id, modo_doc);
    }

    /// <summary>
    /// Emails service contracts. With one group, the send goes through Monta_y_Envia_Correo in mode
    /// 12. With several groups, the user composes one message, and then each group is exported to
    /// PDF with the chosen layout, zipped if the client is set up for zip, and mailed to the
    /// client's default address.
    /// </summary>
    private void Envio_Contrato_Servicios(List<List<int>> Servicio_Cli, string diseño)
    {
      if (Servicio_Cli.Count == 1)
      {
        ErpServiciosCollection serviciosCollection = new ErpServiciosCollection();
        // If the services for the group cannot be loaded, nothing is sent and nothing is stamped.
        if (!serviciosCollection.CustomCargarServiciosGeneradorInformes(Servicio_Cli[0], false))
          return;
        // The client is taken from the sercltfk column of the first loaded service.
        ErpCliente erpCliente = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id((int) ((esEntity) ((esErpServiciosCollection) serviciosCollection)[0]).GetColumn("sercltfk"));
        string email = "";
        try
        {
          // A missing or non-string Emailservicio column is ignored, and the email stays "".
          email = (string) ((esEntity) ((esErpServiciosCollection) serviciosCollection)[0]).GetColumn("Emailservicio");
        }
        catch
        {
        }
        // FechaAviso is stamped on every service id of the group only when the send reports
        // success.
        if (this.Monta_y_Envia_Correo(int.Parse(((esErpCliente) erpCliente).ClienteCodigo), 0, false, true, email, -1, 12))
        {
          for (int index = 0; index < Servicio_Cli[0].Count; ++index)
          {
            ErpServicios erpServicios = new ErpServicios();
            ((esErpServicios) erpServicios).LoadByPrimaryKey(Servicio_Cli[0][index]);
            ((esErpServicios) erpServicios).FechaAviso = new DateTime?(DateTime.Now);
            ((esEntity) erpServicios).Save();
          }
        }
        // Lets the UI repaint after the send.
        Application.DoEvents();
      }
      else
      {
        // One mail form collects the recipients, subject and message shared by all groups; its
        // default subject and message name the subfolder.
        galriVik.Comunes.frmCorreo frmCorreo = new galriVik.Comunes.frmCorreo("", true);
        frmCorreo.modo_documento = 12;
        frmCorreo.correo = "";
        frmCorreo.asunto = "Documento adjunto: " + ImprimirInforme.subcarpeta;
        frmCorreo.mensaje = "Envío automatizado, documento adjunto " + ImprimirInforme.subcarpeta;
        string str = "Envío automatizado, documento adjunto " + ImprimirInforme.subcarpeta;
        List<string> stringList = new List<string>();
        ((Form) frmCorreo).ShowDialog();
        ((Component) frmCorreo).Dispose();
        galriVik.Genericas.frmVisorErrores frmVisorErrores = new galriVik.Genericas.frmVisorErrores();
        frmVisorErrores.Errores.Clear();
        // Nothing is sent unless the user confirmed the mail form with OK.
        if (((Form) frmCorreo).DialogResult == DialogResult.OK)
        {
          string empty = "";
          galriVik.Informes2.Servicios.ServiciosContratados servicios = new galriVik.Informes2.Servicios.ServiciosContratados();
          ErpServiciosCollection serviciosCollection = new ErpServiciosCollection();
          this.lblmsg.Text = "Enviando correos...";
          for (int index1 = 0; index1 < Servicio_Cli.Count; ++index1)
          {
            serviciosCollection.QueryReset();
            // A failed load returns from the whole method, which skips the final status label and
            // the error viewer for the rest of the groups.
            if (!serviciosCollection.CustomCargarServiciosGeneradorInformes(Servicio_Cli[index1], false))
              return;
            ErpCliente erpCliente = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id((int) ((esEntity) ((esErpServiciosCollection) serviciosCollection)[0]).GetColumn("sercltfk"));
            stringList.Clear();
            // Per-client temp PDF, e.g. client code 120 and user 7 give
            // "Contrato_Serv_120_tmp7.pdf"; any earlier copy is deleted.
            empty = Application.StartupPath + "\\Contrato_Serv_" + ((esErpCliente) erpCliente).ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
            if (File.Exists(empty))
              File.Delete(empty);
            ((XtraReportBase) servicios).DataSource = (object) serviciosCollection;
            servicios.RequestParameters = false;
            // Clears the pages left over from the previous client before the new layout and data
            // are used.
            servicios.PrintingSystem.ClearContent();
            ErpFormatosImpresos erpFormatosImpresos = new ErpFormatosImpresos();
            // The layout comes from ids_formatos at the selected design index; if it cannot be
            // loaded, an error is shown and the method stops.
            if (((esErpFormatosImpresos) erpFormatosImpresos).LoadByPrimaryKey(ImprimirInforme.ids_formatos[this.cmbDisenos.SelectedIndex]))
            {
              MemoryStream memoryStream = new MemoryStream(((esErpFormatosImpresos) erpFormatosImpresos).Archivo);
              servicios.LoadLayout((Stream) memoryStream);
            }
            else
            {
              MessageBox.Show("Error cargando formato");
              return;
            }
            servicios.PrinterName = ImprimirInforme.reporte.PrinterName;
            servicios.ExportToPdf(empty);
            // Removes any zip left from an earlier run, so a stale archive cannot be attached.
            this.delete_zip(Application.StartupPath + "\\Contrato_Serv_" + ((esErpCliente) erpCliente).ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
            if (TiendaNegocio.ClienteCN.Es_Cliente_zip(((esErpCliente) erpCliente).ClienteCodigo.ToString()))
            {
              string fileName = empty;
              Ionic.Zip.ZipFile zipFile = new Ionic.Zip.ZipFile();
              zipFile.AddFile(fileName, "");
              // For zip clients the attachment path is switched to the zip, so only the zip is
              // sent, not the PDF.
              empty = Application.StartupPath + "\\Contrato_Serv_" + ((esErpCliente) erpCliente).ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
              zipFile.Save(empty);
            }
            stringList.Add(empty);
            // Each client's recipient replaces whatever address was typed in the form, using the
            // default-email lookup.
            frmCorreo.correo = this.Devuelve_Correo_Defecto_Cliente(((esErpCliente) erpCliente).ClienteCodigo);
            this.lblmsg.Text = "Enviando correo A:" + frmCorreo.correo;
            Application.DoEvents();
            try
            {
              // Fills template placeholders in the message with this client's code before sending.
              frmCorreo.mensaje = Sustituye_Valores_Plantilla(frmCorreo.mensaje, int.Parse(((esErpCliente) erpCliente).ClienteCodigo), 0, -1);
              TiendaCorreo.CorreoCN.EnviarCorreo(frmCorreo.correo, stringList, frmCorreo.mensaje, frmCorreo.asunto, ImprimirInforme.subcarpeta, frmCorreo.cc, frmCorreo.bcc, ((esErpCliente) erpCliente).ClienteId.Value, -1, frmCorreo.email_envio, -1);
              frmVisorErrores.Nueva_Linea(frmCorreo.correo + "-> Envío OK");
              // Services are stamped with FechaAviso only after EnviarCorreo returns without
              // throwing.
              for (int index2 = 0; index2 < ((esEntityCollection) serviciosCollection).Count; ++index2)
              {
                ErpServicios erpServicios = new ErpServicios();
                int num = (int) ((esEntity) ((esErpServiciosCollection) serviciosCollection)[index2]).GetColumn("IdSer");
                ((esErpServicios) erpServicios).LoadByPrimaryKey(num);
                ((esErpServicios) erpServicios).FechaAviso = new DateTime?(DateTime.Now);
                ((esEntity) erpServicios).Save();
              }
            }
            catch
            {
              // A failed send is logged in the error viewer and the loop goes on with the next
              // group.
              frmVisorErrores.Nueva_Linea(frmCorreo.correo + "-> ERROR enviando el correo ");
            }
          }
        }
        this.lblmsg.Text = "Envío de correo finalizado";
        Application.DoEvents();
        // The error viewer opens only if it reports something to show.
        if (frmVisorErrores.muestra)
        {
          ((Form) frmVisorErrores).ShowDialog();
          ((Component) frmVisorErrores).Dispose();
        }
        frmVisorErrores = (galriVik.Genericas.frmVisorErrores) null;
      }
    }
  }
}
