/*
 * Emails budget documents from the report printing form. With one document, both methods export
 * the report already on screen (reporte) to a PDF, optionally zip it, and send it together with
 * any documentary attachments that comprueba_documental adds. With several documents, one mail
 * dialog collects the shared subject and body. The ids are then walked in groups, by client code
 * in the first method and by destination address in the second. Each group renders its budgets
 * through an InformePresupuesto with the layout chosen in cmbDisenos and is sent as one message,
 * with the outcome logged to an error viewer shown at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using Ionic.Zip;
using galriVik.Facturas;
using galriVik.Presupuestos;
using galriVik.Informes2.Presupuesto;
using DevExpress.XtraPrinting;
using galriVik.Comunes;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaComun;
using TiendaCorreo;
using System.Security.Policy;
using TiendaNegocioAlmacen;
using galriVik.Almacenes;

namespace galriVik.Informes2
{
	public partial class ImprimirInforme : ControlFormulario.FormBase
	{
		/// <summary>
		/// Sends budgets, grouping several documents by client code. Cod_clientes is read at the
		/// same index as ids_Docs, so the two lists must stay aligned.
		/// </summary>
		private void Envio_de_Presupuestos (List<int> ids_Docs, string diseño)
		{
			// A single document uses the report already built on screen instead of rebuilding it
			// from the stored layout.
			if (ids_Docs.Count == 1)  // Si sólo hay un docs, no se agrupan
			{
				// These form fields are set only in the single-document branch, before the mail
				// dialog opens.
				TipoDocplantilla=  "PRESUP";
				id_doc_plantilla= ids_Docs[0];
				frmCorreo ff = new frmCorreo(Cod_clientes[0],false);
				ff.modo_documento = 2;
				ff.correo = "";
				ff.asunto = "Documento adjunto: " + subcarpeta; 
				string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
				// The default body is replaced only when devuelve_cuerpo_mensaje returns non-blank
				// text for this subfolder.
				string resul = devuelve_cuerpo_mensaje(subcarpeta);
				if (resul.Trim() != "")
					cuerpo = resul;
				ff.mensaje = cuerpo;
				List<string> Adjuntos = new System.Collections.Generic.List<string>();
				List<string> borrar_al_final = new System.Collections.Generic.List<string>();
				// Extra attachments are added before the dialog opens. Files the call puts in
				// borrar_al_final are deleted at the end, whether the dialog was accepted or
				// cancelled.
				comprueba_documental(ids_Docs[0],"PRESUP",Adjuntos,borrar_al_final);  //Comprueba si el documento tiene documentales asociados - Permite el envío falso de la creación de documentos asociados
				ff.ShowDialog();
				ff.Dispose();

				// Nothing is exported or sent unless the dialog was accepted. A cancel still falls
				// through to the temporary-file cleanup.
				if (ff.DialogResult == DialogResult.OK)
				{
					string ruta = "";
					ErpPresupuesto p = new ErpPresupuesto();
					// Example: serie "A", number 15, ejercicio 9 and user 7 give
					// Presupuesto_A_15_9_tmp7.pdf in the startup folder. The user id keeps users
					// on the same folder from overwriting each other's files.
					if (p.LoadByPrimaryKey(ids_Docs[0]))
						ruta = Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
					else
						ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
					// A leftover file with the same name is removed so the export writes a fresh
					// PDF.
					if (File.Exists(ruta))
					{
						File.Delete(ruta);
					}
					// Any zip left by an earlier send of the same budget is removed before one may
					// be created again.
					delete_zip(Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
					reporte.ExportToPdf(ruta);
					// For clients flagged for compression, the PDF is put at the archive root and
					// ruta is switched to the zip, so only the zip is attached.
					if (ClienteCN.Es_Cliente_zip(p.PresupuestoCodCliente.ToString()))
					{
						ruta = Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
						ZipFile zip = new ZipFile();
						zip.AddFile(Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
						zip.Save(ruta);
					}
					Adjuntos.Add(ruta);
					lblmsg.Text = "Enviando correo a : " + ff.correo;
					Application.DoEvents();
					// Placeholders in the body are filled for this client. Int32.Parse throws a
					// FormatException if the client code is not numeric.
					ff.mensaje = Sustituye_Valores_Plantilla(ff.mensaje, Int32.Parse(p.PresupuestoCodCliente), 0,-1);
					int id_cliente = ClienteCN.devuelve_id_cliente(p.PresupuestoCodCliente);
					CorreoCN.EnviarCorreo(ff.correo, Adjuntos, ff.mensaje, ff.asunto, subcarpeta, ff.cc, ff.bcc, id_cliente, -1, ff.email_envio, -1);
					lblmsg.Text = "Correo enviado";
					Application.DoEvents();
				}
				// Eliminamos los ficheros temporales
				foreach (string filename in borrar_al_final)
				{
					// Each failed deletion is ignored so that one locked file does not stop
					// cleanup of the rest.
					try
					{
						File.Delete(filename);
					}
					catch { }
				}
			}
			else
			{   // Se agrupan
				ErpPresupuestoCollection pred = new ErpPresupuestoCollection();
				// b is true when CustomClienteUnico finds that every id belongs to one client. The
				// dialog then opens for the first client. Otherwise it opens with no client, and
				// each group's address is looked up later in the loop.
				bool b = pred.CustomClienteUnico(ids_Docs);

				frmCorreo ff;
				if (!b)
					ff = new frmCorreo("", true);
				else
					ff = new frmCorreo(Cod_clientes[0], false);
				ff.modo_documento = 2;
				ff.correo = "";
				ff.asunto = "Documento adjunto: " + subcarpeta; 
				string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
				string resul = devuelve_cuerpo_mensaje(subcarpeta);
				if (resul.Trim() != "")
					cuerpo = resul;
				ff.mensaje = cuerpo;
				List<string> Adjuntos = new System.Collections.Generic.List<string>();

				ff.ShowDialog();
				ff.Dispose();

				// Collects one result line per group sent.
				frmVisorErrores errores = new frmVisorErrores();
				errores.Errores.Clear();
				if (ff.DialogResult == DialogResult.OK)
				{
					// The edited template is kept so that each group starts from the unsubstituted
					// text, because substitution overwrites ff.mensaje.
					string cuerpo_orig = ff.mensaje;
					string ruta = "";
					InformePresupuesto informe = new InformePresupuesto();
					ErpPresupuestoCollection p_pred = new ErpPresupuestoCollection();
					lblmsg.Text = "Enviando correos...";
					// Holds ids already sent, so later indexes belonging to a finished group are
					// skipped. Example: ids [10,11,12] with clients [C1,C2,C1]. At i=0, 10 and 12
					// are sent together; at i=1, 11 is sent; i=2 is skipped.
					List<int> procesado = new System.Collections.Generic.List<int>();
					for (int i = 0; i < ids_Docs.Count; i++)
					{	
						if (procesado.IndexOf(ids_Docs[i]) == -1)
						{
							List<int> ids_tmp = this.devuelve_ids_mismo_Cliente(Cod_clientes[i], Cod_clientes, ids_Docs);
							// Clears the previous group's query and rows before loading again.
							p_pred.QueryReset();

							ff.mensaje = cuerpo_orig;
							Adjuntos.Clear();
							// Every group uses the same zip path, so the previous group's zip is
							// deleted first.
							delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
							ZipFile new_zip = new ZipFile();
							for (int j = 0; j < ids_tmp.Count; j++)
							{   //Cargamos uno a uno porq, si viene configurada la carga de delegaciones por cliente y pued haber varias delegaciones por presupuesto
								if (p_pred.CustomCargaPresu_y_Delegaciones_por_id(ids_tmp[j]))
								{
									// The file name is taken from the first loaded row. That row
									// is the budget itself, and any further rows are its
									// delegations.
									ruta = Application.StartupPath + "\\" + "Presupuesto_" + p_pred[0].PresupuestoSerie + "_" + p_pred[0].PresupuestoNum.ToString() + "_" + p_pred[0].PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";

									foreach (ErpPresupuesto z in p_pred)
									{
										z.cambiaCodigosPorTexto();
									}
								}
								else
									ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
								if (File.Exists(ruta))
								{
									File.Delete(ruta);
								}
								// The one report object is reused. ClearContent drops the previous
								// budget's pages, and the layout is reloaded from the stored bytes
								// of the selected design on each pass.
								informe.DataSource = p_pred;
								informe.RequestParameters = false;
								informe.PrintingSystem.ClearContent();
								ErpFormatosImpresos f = new ErpFormatosImpresos();
								if (f.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
								{
									Stream x = new System.IO.MemoryStream(f.Archivo);
									informe.LoadLayout(x);
								}
								else
								{
									MessageBox.Show("Error cargando formato");
									// A missing format aborts the whole send at once. Groups
									// already mailed stay sent, and the error viewer is not shown.
									return;
								}
								informe.PrinterName = reporte.PrinterName;

								informe.ExportToPdf(ruta);
								// Only PDFs of clients flagged for compression, with a non-null
								// code, go into the group zip.
								if (p_pred[0].PresupuestoCodCliente!=null && ClienteCN.Es_Cliente_zip(p_pred[0].PresupuestoCodCliente.ToString()))
								{
									new_zip.AddFile(ruta, "");
								}

								Adjuntos.Add(ruta);
							}
							// When anything went into the zip, the list of PDFs is replaced by the
							// single zip.
							if (new_zip.Count  > 0)
							{
								Adjuntos.Clear();
								new_zip.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
								new_zip.Dispose();
								new_zip = null;
								Adjuntos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
							}

							if (!b)
								ff.correo = Devuelve_Correo_Defecto_Cliente(Cod_clientes[i]);
							lblmsg.Text = "Enviando correo A:" + ff.correo;
							Application.DoEvents();
							try
							{
								// Substitution uses Cod_clientes[i], the client of the group's
								// first index.
								ff.mensaje = Sustituye_Valores_Plantilla(ff.mensaje, Int32.Parse(Cod_clientes[i]), 0, -1);
								int id_cliente = ClienteCN.devuelve_id_cliente(Cod_clientes[i]);
								CorreoCN.EnviarCorreo(ff.correo, Adjuntos, ff.mensaje, ff.asunto, subcarpeta, ff.cc, ff.bcc, id_cliente, -1, ff.email_envio, -1);
								// An empty address is reported as an error even when EnviarCorreo
								// returns without throwing.
								if (ff.correo != null && ff.correo.Trim() != "")
								{
									errores.Nueva_Linea(ff.correo + "-> Envío OK");
								}
								else
								{
									if (!b)   // Está definido el cliente
									{
										ErpCliente c = new ErpCliente();
										c.Query.Where(c.Query.ClienteCodigo.Equal(Cod_clientes[i]));
										if (c.Query.Load())
										{
											errores.Nueva_Linea(c.ClienteRazonSocial + "-> ERROR enviando el correo ");
										}
									}
									else
									{
										errores.Nueva_Linea("Correo Vacio" + "-> ERROR enviando el correo ");
									}
								}
							}
							catch
							{
								// On an exception, the failure is logged in the same way as for an
								// empty address.
								if (ff.correo != null && ff.correo.Trim() != "")
								{
									errores.Nueva_Linea(ff.correo + "-> ERROR enviando el correo ");
								}
								else
								{
									if (!b)   // Está definido el cliente
									{
										ErpCliente c = new ErpCliente();
										c.Query.Where(c.Query.ClienteCodigo.Equal(Cod_clientes[i]));
										if (c.Query.Load())
										{
											errores.Nueva_Linea(c.ClienteRazonSocial + "-> ERROR enviando el correo ");
										}
									}
									else
									{
										errores.Nueva_Linea("Correo Vacio" + "-> ERROR enviando el correo ");
									}
								}

							}
							// The whole group is marked at once, so none of its ids starts another
							// message.
							procesado.AddRange(ids_tmp);
						}
					}
					lblmsg.Text = "Envío de correo finalizado";
					Application.DoEvents();
					// The viewer opens only when its muestra flag is set.
					if (errores.muestra)
					{
						errores.ShowDialog();
						errores.Dispose();
					}
					errores = null;
				}
			}
		}
		/// <summary>
		/// Like Envio_de_Presupuestos, but several documents are grouped by the address in Correos,
		/// read at the same index as ids_Docs. One message can therefore hold budgets of different
		/// clients, and it is linked to all of their ids.
		/// </summary>
		private void Envio_de_Presupuestos_agrupados_por_email(List<int> ids_Docs, string diseño)
		{   // Envia los enviois agrupados por email
			// The single-document branch does the same as in Envio_de_Presupuestos.
			if (ids_Docs.Count == 1)  // Si sólo hay un docs, no se agrupan
			{
				TipoDocplantilla = "PRESUP";
				id_doc_plantilla = ids_Docs[0];
				frmCorreo ff = new frmCorreo(Cod_clientes[0], false);
				ff.modo_documento = 2;
				ff.correo = "";
				ff.asunto = "Documento adjunto: " + subcarpeta;
				string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
				string resul = devuelve_cuerpo_mensaje(subcarpeta);
				if (resul.Trim() != "")
					cuerpo = resul;
				ff.mensaje = cuerpo;
				List<string> Adjuntos = new System.Collections.Generic.List<string>();
				List<string> borrar_al_final = new System.Collections.Generic.List<string>();
				comprueba_documental(ids_Docs[0], "PRESUP", Adjuntos, borrar_al_final);  //Comprueba si el documento tiene documentales asociados - Permite el envío falso de la creación de documentos asociados
				ff.ShowDialog();
				ff.Dispose();

				if (ff.DialogResult == DialogResult.OK)
				{
					string ruta = "";
					ErpPresupuesto p = new ErpPresupuesto();
					if (p.LoadByPrimaryKey(ids_Docs[0]))
						ruta = Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
					else
						ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
					if (File.Exists(ruta))
					{
						File.Delete(ruta);
					}
					delete_zip(Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
					reporte.ExportToPdf(ruta);
					if (ClienteCN.Es_Cliente_zip(p.PresupuestoCodCliente.ToString()))
					{
						ruta = Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
						ZipFile zip = new ZipFile();
						zip.AddFile(Application.StartupPath + "\\" + "Presupuesto_" + p.PresupuestoSerie + "_" + p.PresupuestoNum.ToString() + "_" + p.PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
						zip.Save(ruta);
					}
					Adjuntos.Add(ruta);
					lblmsg.Text = "Enviando correo a : " + ff.correo;
					Application.DoEvents();
					ff.mensaje = Sustituye_Valores_Plantilla(ff.mensaje, Int32.Parse(p.PresupuestoCodCliente), 0, -1);
					int id_cliente = ClienteCN.devuelve_id_cliente(p.PresupuestoCodCliente);
					CorreoCN.EnviarCorreo(ff.correo, Adjuntos, ff.mensaje, ff.asunto, subcarpeta, ff.cc, ff.bcc, id_cliente, -1, ff.email_envio, -1);
					lblmsg.Text = "Correo enviado";
					Application.DoEvents();
				}
				// Eliminamos los ficheros temporales
				foreach (string filename in borrar_al_final)
				{
					try
					{
						File.Delete(filename);
					}
					catch { }
				}
			}
			else
			{   // Se agrupan
				ErpPresupuestoCollection pred = new ErpPresupuestoCollection();
				// b selects a single-client dialog or a per-group address, as in the
				// client-grouped method.
				bool b = pred.CustomClienteUnico(ids_Docs);

				frmCorreo ff;
				if (!b)
					ff = new frmCorreo("", true);
				else
					ff = new frmCorreo(Cod_clientes[0], false);
				ff.modo_documento = 2;
				ff.correo = "";
				ff.asunto = "Documento adjunto: " + subcarpeta;
				string cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
				string resul = devuelve_cuerpo_mensaje(subcarpeta);
				if (resul.Trim() != "")
					cuerpo = resul;
				ff.mensaje = cuerpo;
				List<string> Adjuntos = new System.Collections.Generic.List<string>();

				ff.ShowDialog();
				ff.Dispose();

				frmVisorErrores errores = new frmVisorErrores();
				errores.Errores.Clear();
				if (ff.DialogResult == DialogResult.OK)
				{
					string cuerpo_orig = ff.mensaje;
					string ruta = "";
					InformePresupuesto informe = new InformePresupuesto();
					ErpPresupuestoCollection p_pred = new ErpPresupuestoCollection();
					lblmsg.Text = "Enviando correos...";
					List<int> procesado = new System.Collections.Generic.List<int>();
					for (int i = 0; i < ids_Docs.Count; i++)
					{
						if (procesado.IndexOf(ids_Docs[i]) == -1)
						{
							// Distinct client ids of the budgets in this group, passed to
							// EnviarCorreo instead of a single id.
							List<int> ClientesCorreo = new System.Collections.Generic.List<int>();   // Conjunto de clientes que tienen correo destino
							// Returns the ids whose address equals Correos[i].
							List<int> ids_tmp = this.devuelve_ids_mismo_Correo(Correos[i],Correos, ids_Docs);
							p_pred.QueryReset();

							ff.mensaje = cuerpo_orig;
							Adjuntos.Clear();
							delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
							ZipFile new_zip = new ZipFile();
							for (int j = 0; j < ids_tmp.Count; j++)
							{   //Cargamos uno a uno porq, si viene configurada la carga de delegaciones por cliente y pued haber varias delegaciones por presupuesto
								if (p_pred.CustomCargaPresu_y_Delegaciones_por_id(ids_tmp[j]))
								{
									ruta = Application.StartupPath + "\\" + "Presupuesto_" + p_pred[0].PresupuestoSerie + "_" + p_pred[0].PresupuestoNum.ToString() + "_" + p_pred[0].PresupuestoEjercicio.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
									ErpCliente cli = new ErpCliente();
									cli.Query.Where(cli.Query.ClienteCodigo.Equal(p_pred[0].PresupuestoCodCliente));
									// The client is found by the code of the first loaded row.
									// GetValueOrDefault stores 0 when the id is null.
									if (cli.Query.Load())
									{
										if (!ClientesCorreo.Contains(cli.ClienteId.GetValueOrDefault()))
											ClientesCorreo.Add(cli.ClienteId.GetValueOrDefault());
									}

									foreach (ErpPresupuesto z in p_pred)
									{
										z.cambiaCodigosPorTexto();
									}
								}
								else
									ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
								if (File.Exists(ruta))
								{
									File.Delete(ruta);
								}
								informe.DataSource = p_pred;
								informe.RequestParameters = false;
								informe.PrintingSystem.ClearContent();
								ErpFormatosImpresos f = new ErpFormatosImpresos();
								if (f.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
								{
									Stream x = new System.IO.MemoryStream(f.Archivo);
									informe.LoadLayout(x);
								}
								else
								{
									MessageBox.Show("Error cargando formato");
									return;
								}
								informe.PrinterName = reporte.PrinterName;

								informe.ExportToPdf(ruta);

								Adjuntos.Add(ruta);
								// Every PDF is added to the zip here, without checking the
								// client's compression flag.
								new_zip.AddFile(ruta, "");
							}
							// When sin_comprimir is set, the individual PDFs stay as separate
							// attachments.
							if (new_zip.Count > 0 && !this.sin_comprimir)
							{
								Adjuntos.Clear();
								new_zip.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
								new_zip.Dispose();
								new_zip = null;
								Adjuntos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
							}

							if (!b)
								ff.correo = Correos[i];
							lblmsg.Text = "Enviando correo A:" + ff.correo;
							Application.DoEvents();
							try
							{
								// No placeholder substitution happens in this method. The body
								// goes out as edited in the dialog.
								CorreoCN.EnviarCorreo(ff.correo, Adjuntos, ff.mensaje, ff.asunto, subcarpeta, ff.cc, ff.bcc, ClientesCorreo, -1, ff.email_envio, -1);
								// Success is logged whenever EnviarCorreo does not throw,
								// including when the address is empty.
								errores.Nueva_Linea(ff.correo + "-> Envío OK");
							}
							catch
							{
								errores.Nueva_Linea(ff.correo + "-> ERROR enviando el correo ");
							}
							// Marks the group so that later indexes with the same address are
							// skipped.
							procesado.AddRange(ids_tmp);
						}
					}
					lblmsg.Text = "Envío de correo finalizado";
					Application.DoEvents();
					if (errores.muestra)
					{
						errores.ShowDialog();
						errores.Dispose();
					}
					errores = null;
				}
			}
		}
	}
}
