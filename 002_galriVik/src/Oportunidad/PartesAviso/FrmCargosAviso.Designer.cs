using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : ControlFormulario.FormBase
    {
        private void Elimina_Tasa(int id_cargo)
        {
            //Elimina todos los hijos de una tasa

            BusinessObjects.ErpObrCargosMaterialesCollection erpObrCargosMaterialesCollection = new BusinessObjects.ErpObrCargosMaterialesCollection();
            erpObrCargosMaterialesCollection.Query.Where(erpObrCargosMaterialesCollection.Query.IdPadreTasa==id_cargo);
            if(erpObrCargosMaterialesCollection.Query.Load())
			{
             

            foreach (BusinessObjects.ErpObrCargosMateriales item in erpObrCargosMaterialesCollection)
            {

                int valor = bs_Materiales.Find("Id", item.Id.GetValueOrDefault());

                BusinessObjects.ErpObrCargosMateriales cargo = (BusinessObjects.ErpObrCargosMateriales)bs_Materiales[valor];

                if (cargo.IdMov != null)
                {

                    TiendaNegocio.AlmacenCN.deshacermovimiento((int)cargo.IdMov);
                }

                //lo elimina
                cargo.MarkAsDeleted();
                erpObrCargosMaterialesCollection1.Save();
                limpia_datos_Materiales();
            }

        }
        }
      
        private int Procesa_Accesorios(BusinessObjects.ErpObrCargosMateriales cargo)
        {
            var id_cargo_generado = -1;
            int codigo_accesorio = TiendaNegocio.ProductoCN.Articulo_Con_Accesorios(cargo.CodigoArt);
            if (codigo_accesorio != -1)
            {
                BusinessObjects.ErpPartesAviso record_partes = new BusinessObjects.ErpPartesAviso();
                record_partes.LoadByPrimaryKey((int)cargo.ParteId);

                BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
                BusinessObjects.ErpProductoAccesoriosCollection col_productoaccesorio = new BusinessObjects.ErpProductoAccesoriosCollection();
                col_productoaccesorio.Query.Where(col_productoaccesorio.Query.ProdAccesorioIdArticulo == codigo_accesorio);
                if (col_productoaccesorio.Query.Load())
                {
                    foreach (BusinessObjects.ErpProductoAccesorios item in col_productoaccesorio)
                    {
                        if ((bool)item.ProdAccesorioAplicacion)
                        {
                            producto.QueryReset();
                            producto.LoadByPrimaryKey((int)item.ProdAccesorioIdAccesorio);

                            BusinessObjects.ErpObrCargosMateriales item_a_insertar = new BusinessObjects.ErpObrCargosMateriales();

                            item_a_insertar.CodigoArt = item.ProdAccesorioCodAccesorio;
                            item_a_insertar.Descripcion = producto.ProductoDescripcion;
                            item_a_insertar.Almacen = cargo.Almacen;
                            item_a_insertar.Cantidad = cargo.Cantidad.GetValueOrDefault() * item.ProdAccesorioCantidad.GetValueOrDefault();

                            switch (item.ProdAccesorioTarifa)
                            {
                                case 1:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta1SinIva;
                                    break;
                                case 2:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta2SinIva;
                                    break;
                                case 3:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta3SinIva;
                                    break;
                                case 4:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta4SinIva;
                                    break;
                                case 5:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta5SinIva;
                                    break;
                                case 6:
                                    item_a_insertar.Precio = (decimal)producto.ProductoPrecioVenta6SinIva;
                                    break;
                            }

                            item_a_insertar.PrecioCosto = (decimal)producto.ProductoPrecioCompraSinIva;
                            item_a_insertar.TipoCar = cargo.TipoCar;
                            item_a_insertar.Facturar = cargo.Facturar;

                            /////////////////////////////////////
                            //MOVIMIENTO ALMACEN
                            int id_mov = 0;
                            string s_almacen_origen = cargo.Almacen.ToString();
                            string s_imp_bruto = "";
                            string s_tprecio_aplicado = item_a_insertar.Precio.GetValueOrDefault().ToString();
                            string s_precio_origen = item_a_insertar.Precio.GetValueOrDefault().ToString();
                            string s_imotivo_excepcion = "";
                            string s_motivo_excepcion = "";
                            string s_comentario_mov = "Tasa Por Accesorio";
                            string[] fkUnidades1 = new string[1];

                            TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(item_a_insertar.CodigoArt, s_almacen_origen, s_imp_bruto, s_tprecio_aplicado, s_precio_origen, s_imotivo_excepcion, s_motivo_excepcion, s_comentario_mov, item_a_insertar.Cantidad.GetValueOrDefault(), fkUnidades1,
                                TiendaComun.Enumerados.TiposPrecioMvto.TP_BASE, System.Convert.ToString(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(item_a_insertar.CodigoArt, item_a_insertar.Almacen.ToString(), TiendaComun.Enumerados.OrigenLlamadaMvto.N3_Articulo)), TiendaComun.Enumerados.TiposPrecioMvto.TP_UTILIZADO, DateTime.MinValue, cargo.Fecha.GetValueOrDefault(),
                                out id_mov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.ObrasCargoMateriales, "Cliente: " + tCliente.Text.Trim(), "ERP_OBR_CARGOS_MATERIALES", id_parte.ToString(),
                                "P", (decimal)item_a_insertar.Precio);


                            item_a_insertar.IdMov = id_mov;

                        

                            //*************************************
                            BusinessObjects.ErpObrCargosMateriales r = erpObrCargosMaterialesCollection1.AddNew();
                            r.IdMov = item_a_insertar.IdMov;
                            r.CodigoArt = item_a_insertar.CodigoArt;
                            r.Descripcion = item_a_insertar.Descripcion;
                            r.Almacen = item_a_insertar.Almacen;
                            r.Fecha = edtfechaMaterial.DateTime;
                            r.Comentario = edtComentarioMaterial.Text;                         
                            r.TipoCar = item_a_insertar.TipoCar;
                            r.Precio = item_a_insertar.Precio.GetValueOrDefault();
                            r.Cantidad = item_a_insertar.Cantidad.GetValueOrDefault();
                            r.Facturar = item_a_insertar.Facturar;
                            r.PrecioCosto = item_a_insertar.PrecioCosto;
                            r.ParteId = cargo.ParteId.GetValueOrDefault();
                            r.Cliente = record_partes.ParteClienteCodigo;
                            r.Estado = "";
                            r.Facturado = false;
                            r.EsDesglose = false;

                            //Para que coja el dropdown de departamento seleccionado (si no es el "the emty row")
                            if (cargo.DepartamentoFk != null && cargo.DepartamentoFk != -1)
                            {
                                r.DepartamentoFk = cargo.DepartamentoFk.GetValueOrDefault();
                                BusinessObjects.ErpDepartamentos departamento = new BusinessObjects.ErpDepartamentos();
                                departamento.LoadByPrimaryKey(cargo.DepartamentoFk.GetValueOrDefault());
                                r.CodDepartamento = departamento.Codigo;
                            }
                            else
                            {
                                r.DepartamentoFk = null;
                                r.CodDepartamento = null;
                            }
                            //*************************************


                            r.IdPadreTasa = cargo.Id;
                            erpObrCargosMaterialesCollection1.Save();
                            id_cargo_generado = r.Id.GetValueOrDefault();


                        }
                    }
                }

                producto = null;
                col_productoaccesorio = null;
                bs_Materiales.ResetBindings(false);
                limpia_datos_Materiales();

                if (id_cargo_generado != -1)
                {
                    Posicionamiento_material((int)id_cargo_generado);

                }

                this.para_tabulador = true;
                this.edtCodArtMaterial.Focus();
            }

            return id_cargo_generado;
        }

        private void refrescar_precio_mano_obra_hijo(BusinessObjects.ErpObrCargosManoObra cargo)
        {
            BusinessObjects.ErpObrMaestroEmpleados empleado = new BusinessObjects.ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo == cargo.CodEmp.GetValueOrDefault());
            empleado.Query.Load();

            switch (cargo.Unidad.GetValueOrDefault())
            {
                case 0:
                    empleado.TotU0 = empleado.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV0 = empleado.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 1:
                    empleado.TotU1 = empleado.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV1 = empleado.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 2:
                    empleado.TotU2 = empleado.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV2 = empleado.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 3:
                    empleado.TotU3 = empleado.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV3 = empleado.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 4:
                    empleado.TotU4 = empleado.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV4 = empleado.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 5:
                    empleado.TotU5 = empleado.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV5 = empleado.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 6:
                    empleado.TotU6 = empleado.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV6 = empleado.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 7:
                    empleado.TotU7 = empleado.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV7 = empleado.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 8:
                    empleado.TotU8 = empleado.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV8 = empleado.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 9:
                    empleado.TotU9 = empleado.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV9 = empleado.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 10:
                    empleado.TotU10 = empleado.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV10 = empleado.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
                case 11:
                    empleado.TotU11 = empleado.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                    empleado.TotV11 = empleado.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) *
                        Convert.ToDecimal(edtmanoobraprecio.Text)), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero); break;
            }


            empleado.Save();
        }
    }
}
