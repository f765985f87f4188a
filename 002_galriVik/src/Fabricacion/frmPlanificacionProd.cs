/*
 * Loads production planning rows for the user's current exercise into a banded grid and, when that
 * exercise has none, seeds one row per manufactured product. On load the shared collection is
 * queried, bound to the binding source and then passed to generalineas, which fills each new row's
 * 53 weekly pins columns with zero. It also derives 53 psss columns from the growth calendar of
 * the product's first escandallo and saves the collection after each product. A custom header-draw
 * handler replaces captions by their prefix, and the save button persists the same collection,
 * including grid edits.
 */
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using galriVik;
using Rectangle = System.Drawing.Rectangle;

namespace galriVik.Fabricacion
{
    public partial class frmPlanificacionProd : FormBase
	{
        private BusinessObjects.ErpPlanificacionCollection coleccion = new BusinessObjects.ErpPlanificacionCollection();
        private System.ComponentModel.IContainer components = null;

        public frmPlanificacionProd()
        {
            this.InitializeComponent();
        }
        private void frmPlanificacionProd_Load(object sender, EventArgs e)
        {
            this.advBandedGridView1.ColumnPanelRowHeight = 25;
            // The filter compares the exercise with Like, passing the value as given with no
            // wildcards added here.
            this.coleccion.Query.Where(this.coleccion.Query.PlanificacionTemporadaejercicio.Like(TiendaComun.UsuarioData.Ejercicio));
            this.coleccion.Query.Load();
            this.erpPlanificacionCollectionBindingSource.DataSource = this.coleccion;

            // This must run after the query load, because generalineas seeds only when the loaded
            // collection is empty, so reopening the form for an already seeded exercise adds no
            // rows.
            this.generalineas();
        }
        private void generalineas()
        {
            //recorremos los productos fabricados y creamos planificaciones sin datos.
            if (this.coleccion.Count == 0)
            {
                BusinessObjects.ErpProductoCollection pcoleccion = new BusinessObjects.ErpProductoCollection();
                pcoleccion.Query.Where(pcoleccion.Query.ProductoEsFabricado.Equal(1));
                pcoleccion.Query.Load();
                BusinessObjects.ErpPlanificacion p;
                BusinessObjects.ErpEscandalloCollection ecoleccion;
                BusinessObjects.ErpCalendarioCrecimiento calcrecimiento;
                foreach (BusinessObjects.ErpProducto pro in pcoleccion )
                {
                    p = this.coleccion.AddNew();
                    p.PlanificacionCodigoproducto = pro.ProductoCodigo;
                    p.PlanificacionDescripcionproducto = pro.ProductoDescripcion;
                    p.PlanificacionTemporadaejercicio = TiendaComun.UsuarioData.Ejercicio;

                    // i runs from 1 to 53 inclusive, one column per week: pins1 to pins53.
                    for (int i = 1; i < 53 + 1; i++)
						{
                            p.SetColumn("pins"+i.ToString(), 0);
						}

                    //recogida de la campaña de disponibilidad de sus escandallos
                    //escandallos activos del producto
                    ecoleccion = new BusinessObjects.ErpEscandalloCollection();
                    ecoleccion.Query.Where(ecoleccion.Query.EscandalloCodigoProducto.Like(pro.ProductoCodigo));
                    // Load returns false when no escandallo matches, and that branch only shows a
                    // message, so the product's row keeps zeroed pins and unset psss columns.
                    if (ecoleccion.Query.Load())
                    {
                        calcrecimiento = new BusinessObjects.ErpCalendarioCrecimiento();
                        // Only the first escandallo returned is used for the calendar.
                        if (ecoleccion[0].EscandalloDisponibilidadCalendarioFk != null)
                        {
                            if(calcrecimiento.LoadByPrimaryKey(ecoleccion[0].EscandalloDisponibilidadCalendarioFk))
						{
                            for (int i = 1; i < 53+1; i++)
                            {
                                // The filter narrows the calendar's lines to the one for week i,
                                // so the index zero below reads that week's line.
                                calcrecimiento.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Filter = "calendariocrecimientolinea_semana = " + i.ToString();
                                // psss is the current week minus the harvest week: for week 10
                                // with harvest week 3 the value is 7. A line with no harvest week
                                // stores DBNull instead.
                                if (calcrecimiento.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaSemanarecogida.HasValue)
                                    p.SetColumn("psss" + i.ToString(), (decimal)(i - calcrecimiento.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaSemanarecogida.GetValueOrDefault()));
                                else
                                    p.SetColumn("psss" + i.ToString(), DBNull.Value);
                            }
						    }
						    else //si no tiene calendario de crecimiento asociado
						    {
						        mbox.msgbox("El producto " + pro.ProductoCodigo + "  " + pro.ProductoDescripcion + "  no tiene calendario de crecimiento asociado",false);
						    } 
                        }
                        else //si no tiene calendario de crecimiento asociado
                        {
                            mbox.msgbox("El producto "+pro.ProductoCodigo+"  "+pro.ProductoDescripcion+"  no tiene calendario de crecimiento asociado",false);
                        }
                      
                    }
                    else //si no tiene escandallo no generamos campaña de recogida
                    {
                        mbox.msgbox("El producto " +pro.ProductoCodigo+"  "+pro.ProductoDescripcion+"  no tiene escandallo definido",false);
                    }

                    // Saving inside the loop persists each product's row as it is built, before
                    // the next product is processed.
                    this.coleccion.Save();
                }
            }
        }



		private void gridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
		{
			// Every case below also sets true, so the caption is redrawn manually for every
			// column.
			bool rotar = true;
			Rectangle rect = e.Info.CaptionRect;
			// Clearing the caption before DrawObject makes the painter draw the header background
			// without its default text, which is drawn afterwards.
			e.Info.Caption = "";
			e.Painter.DrawObject(e.Info);
			if (e.Column != null)
			{
				try
				{
					// The prefix length is capped at 4, so a caption shorter than four characters
					// is compared whole.
					int cnt = e.Column.GetTextCaption().Length;
					if (cnt >= 4)
						cnt = 4;
					// The matches are case-sensitive. Once a caption is replaced, for example Phvs
					// with HV, later repaints match no case and draw the short caption unchanged.
					switch (e.Column.GetTextCaption().Substring(0, cnt))
					{
						case "Phvs":
							e.Column.Caption = "HV";
							rotar = true;
							break;
						case "Pins":
							e.Column.Caption = "IP";
							rotar = true;
							break;
						case "band":
							e.Column.Caption = "TP";
							rotar = true;
							break;
						case "Ppro":
							e.Column.Caption = "PR";
							rotar = true;
							break;
						case "Pvrs":
							e.Column.Caption = "VR";
							rotar = true;
							break;
						case "Psss":
							e.Column.Caption = "SS";
							rotar = true;
							break;

					}

                    if (rotar)
					{
						// Create a copy of the original graphics context state.
						System.Drawing.Drawing2D.GraphicsState gState = e.Graphics.Save();
						// Set the text format to non-wrapped text with an ellipsis at the end, if text is too long.
						StringFormat sf = new StringFormat();
						sf.Trimming = StringTrimming.EllipsisCharacter;
						sf.FormatFlags |= StringFormatFlags.NoWrap;
						// Draw text from the column header collection.
						e.Graphics.DrawString(e.Column.GetTextCaption(), e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), rect, sf);
						// Re-store the default graphics context state.
						e.Graphics.Restore(gState);
					}
				}
				catch
				{
				}
			}
			// Marking the event handled stops the grid from painting the header again over this
			// drawing.
			e.Handled = true;
		}

		/// <summary>
		/// Rotates the graphics by degree and maps the rectangle's origin with cosine and sine
		/// rounded to two places, then shifts it 80 pixels left. For example, at 90 degrees cos is
		/// 0 and sin is 1, so the new X is r.Y and the new Y is minus r.X.
		/// </summary>
		private Rectangle Transform(Graphics g, int degree, Rectangle r)
		{
			g.RotateTransform(degree);
			float rad1 = (float)Math.Round(Math.Cos(degree * Math.PI / 180), 2);
			float rad2 = (float)Math.Round(Math.Sin(degree * Math.PI / 180), 2);
			Rectangle newRect = r;
			newRect.X = (int)((r.X) * rad1 + r.Y * rad2);
			newRect.Y = (int)(r.X * -rad2 + r.Y * rad1);
			newRect.Offset(-80, 0);
			return newRect;
		}

		private void erpPlanificacionCollectionBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			// Persists every pending change in the bound collection, both seeded rows and grid
			// edits.
			this.coleccion.Save();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only when disposing is true and the container
			// exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

}
