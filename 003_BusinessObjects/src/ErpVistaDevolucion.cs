/*
 * Entity that, besides the lazily created shared query, recalculates its own line amounts.
 * RecalculaLinea reads quantity, price, IVA, discounts and retention from the entity, gets
 * discounted gross and net unit prices from the static DameValoresPrecio, multiplies them by
 * quantity with away-from-zero rounding, and writes TotalLinea plus either TotalUnitario or
 * TotalUnitarioIva back onto the entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDevolucion : esErpVistaDevolucion
	{
        private ErpVistaDevolucionQuery query;

        /// <summary>
        ///  Calculos necesarios para obtener el precio de una línea (tanto en recibos como facturas).
        /// </summary>
        public decimal RecalculaLinea(Boolean Iva_Inc_Precios, int decimales)
        {
            decimal totalLinea = 0;
            decimal precionuevo = 0;
            decimal precioiva = 0;
            decimal cuotaivaunitaria = 0;
            // A null quantity counts as 0, which makes every line amount 0; the other nullable
            // fields are also read as 0 where they are used.
            decimal seleccionada = Seleccionada ?? 0;

            decimal totalivaunitaria = 0;
            decimal retencionunitaria = 0;
            decimal cuotaretencion = 0;

            // When prices include IVA, TotalUnitarioIva is the starting price: 12.10 at 21% IVA,
            // quantity 3 and decimales 2 give precioiva 12.10 and precionuevo 10.00, so
            // retencionunitaria is 30.00, totalivaunitaria is 36.30, and TotalUnitario becomes
            // 10.00 from the undiscounted gross price.
            if (Iva_Inc_Precios)
            {
                DameValoresPrecio(
                    TotalUnitarioIva ?? 0, Iva ?? 0, seleccionada, Dto ?? 0, Dtolineal ?? 0,
                    out precioiva, out cuotaivaunitaria, out precionuevo, Iva_Inc_Precios, decimales);
                retencionunitaria = Math.Round(precionuevo * seleccionada, decimales, MidpointRounding.AwayFromZero);
                totalivaunitaria = Math.Round(precioiva * seleccionada, decimales, MidpointRounding.AwayFromZero);

                TotalUnitario = Math.Round((TotalUnitarioIva ?? 0) / (1 + (Iva ?? 0) / 100), decimales, MidpointRounding.AwayFromZero);
            }
            else
            {
                // PRECIO CON EL IVA vuelvo a calcular partiendo del precio
                // sin iva que es lo que teniamos cargado en la pantalla
                // para no perder precision
                DameValoresPrecio(
                    TotalUnitario ?? 0, Iva ?? 0, seleccionada, Dto ?? 0, Dtolineal ?? 0,
                    out precioiva, out cuotaivaunitaria, out precionuevo, Iva_Inc_Precios, decimales);

                // In this branch precioiva is the undiscounted gross price, so TotalUnitarioIva
                // does not include Dto or Dtolineal.
                TotalUnitarioIva = precioiva;
                retencionunitaria = Math.Round(precionuevo * seleccionada, decimales, MidpointRounding.AwayFromZero);
                totalivaunitaria = Math.Round(retencionunitaria * (1 + (Iva ?? 0) / 100), decimales, MidpointRounding.AwayFromZero);
                // redondeo descendentemente para anularle los decimales en las centecimas antes de multiplicar y añadir iva
                for (int cifras = (decimales + 2); cifras > (decimales - 1); cifras--)
                {
                    retencionunitaria = Math.Round(retencionunitaria, cifras, MidpointRounding.AwayFromZero);
                }
                // With TotalUnitario 10, IVA 21, quantity 3, decimales 2 and no discounts,
                // retencionunitaria is 30.00 and this line gives totalivaunitaria 36.30.
                totalivaunitaria = Math.Round(Math.Round(retencionunitaria, decimales, MidpointRounding.AwayFromZero) * (1 + (Iva ?? 0) / 100), decimales, MidpointRounding.AwayFromZero);
                //si recalculo el precioIVA en base al PrecioUnitario(al redondearlo y multiplicarlo nos puede descuadrar).
                //ESTO SE CALCULA PARA GUARDAR EN TABLA PARA EVITAR DESCUADRES (tabla con precio sin iva)
            }

            int decimalesMenos = 3;
            //si me llega Iva_inc_precio true solo quiero 2 decimales
            if (Iva_Inc_Precios)
                decimalesMenos = 2;
            // Rounds one place at a time from decimales + 2 down to decimalesMenos, which can
            // differ from a single rounding: with decimales 4, IVA included and 1.2345, the steps
            // give 1.235 and then 1.24, while Math.Round(1.2345, 2) gives 1.23.
            for (int cifras = (decimales + 2); cifras >= decimalesMenos; cifras--)
            {
                totalivaunitaria = Math.Round(totalivaunitaria, cifras, MidpointRounding.AwayFromZero);
            }
            // Retention applies only when Retencion is non-zero and is taken on the net line
            // amount, so 30.00 at 15 gives cuotaretencion 4.50.
            if ((Retencion ?? 0) != 0)
            {
                cuotaretencion = Math.Round(retencionunitaria * (Retencion ?? 0) / 100, decimales, MidpointRounding.AwayFromZero);//calculo la retencion unitaria
            }
            // Rounded to 2 places whatever decimales is: 36.30 - 4.50 gives TotalLinea 31.80,
            // while the method returns the net 30.00.
            totalLinea = Math.Round(Math.Round(totalivaunitaria, decimales, MidpointRounding.AwayFromZero) -
                                    cuotaretencion, 2, MidpointRounding.AwayFromZero);

            TotalLinea = totalLinea;
            return retencionunitaria;
        }

        /// <summary>
        /// Returns through out parameters the gross unit price, the unit IVA amount and the net
        /// unit price; porcdcto is a percentage and dctolineal a fixed amount taken off the unit
        /// price.
        /// </summary>
        public static void DameValoresPrecio(
            decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal, 
            out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo, Boolean Iva_Inc_Precios, int decimales)
        {
            if (Iva_Inc_Precios)
            {
                precio = Math.Round(precio - precio * (porcdcto / 100), decimales, MidpointRounding.AwayFromZero);
                precio = precio - dctolineal;
                //Guardo el precio con iva como viene y le calculo el precio sin iva
                precio = Math.Round(precio, decimales, MidpointRounding.AwayFromZero);
                precioiva = precio;
                precionuevo = Math.Round(precioiva / (1 + iva / 100), decimales, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precionuevo * (iva / 100), decimales, MidpointRounding.AwayFromZero);
            }
            else
            {
                precioiva = Math.Round(precio * (1 + iva / 100), decimales, MidpointRounding.AwayFromZero);
                precio = Math.Round(precio - precio * (porcdcto / 100), decimales, MidpointRounding.AwayFromZero);
                // Without IVA in the price, dctolineal is converted from gross to net first: price
                // 10, porcdcto 10 and dctolineal 1.21 at 21% give 9.00 - 1.00 = 8.00 net and a
                // cuota of 1.68, while precioiva stays 12.10.
                precio = precio - dctolineal / (1 + iva / 100);
                precio = Math.Round(precio, decimales, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precio * (iva / 100), decimales, MidpointRounding.AwayFromZero);
                precionuevo = precio;
            }
        }

        public ErpVistaDevolucion()
		{

		}
		
		public ErpVistaDevolucion(DataRow row) : base(row)
		{

		}

		#region Protected Methods.
		protected override IMetadata Meta
		{
			get { return ErpVistaDevolucionMetadata.Meta(); }
		}

		protected override esErpVistaDevolucionQuery GetDynamicQuery()
		{
			if (this.query== null)
			{
				this.query = new ErpVistaDevolucionQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#endregion
				
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDevolucionQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaDevolucionQuery();
					InitQuery(query);
				}
				return query;
			}
		}
        
		public void QueryReset()
		{
			this.query = null;
		}
        
		public bool Load(ErpVistaDevolucionQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }
		#endregion
		
	}
}
