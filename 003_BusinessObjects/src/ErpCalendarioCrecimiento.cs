/*
 * Growth calendar entity with a lazily loaded collection of its lines and a static calculation of
 * growth days for a harvest week. diascrecimiento loads a calendar by code and reads its lines
 * through the collection property. It returns the days of an exact week match, or else the
 * rounded-up average of the nearest weeks with positive days on each side, wrapping to the other
 * end of the week range when one side is missing. The lines collection is saved after this entity
 * and carries the calendar code as its foreign key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
    [Serializable]
    public class ErpCalendarioCrecimiento : esErpCalendarioCrecimiento
    {
        /// <summary>
        /// Returns 0 when no line has positive days. Example: with lines for week 10 (60 days) and
        /// week 20 (45 days), asking for week 15 finds no exact match. The lower neighbour is week
        /// 10 and the upper is week 20, so (60 + 45) / 2 = 52.5 rounds up to 53.
        /// </summary>
        public static Int32 diascrecimiento(string codigocalendario, Int32 semanafinalizacion)
        {
            Int32 dias = 0;
            ErpCalendarioCrecimiento ecc = new ErpCalendarioCrecimiento();
            ecc.LoadByPrimaryKey(codigocalendario);
            // First pass: an exact week with positive days wins at once, its days rounded up, so
            // 45.2 becomes 46. An exact week with 0 days falls through to the interpolation.
            foreach (ErpCalendarioCrecimientoLineas ccl in ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk)
            {
                if (ccl.CalendariocrecimientolineaSemanarecogida == semanafinalizacion)
                {
                    if (ccl.CalendariocrecimientolineaDias > 0)
                    {
                        return Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(ccl.CalendariocrecimientolineaDias)));
                    }
                }
            }
            // Because inferior starts at 0, only weeks above 0 count as lower neighbours. Because
            // superior starts at 54, only weeks below 54 count as upper ones.
            Int32 inferior = 0;
            Int32 superior = 54;
            Decimal diasinferior = 0;
            Decimal diassuperior = 0;
            // Ascending order makes the wrap-around search below pick the lowest week first.
            ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Sort = "calendariocrecimientolinea_semanarecogida";
            foreach(ErpCalendarioCrecimientoLineas ccl in ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk)
            {
                // Keeps the highest week below the target that has positive days. A line with no
                // week reads as 0 here and never passes the strict check against inferior.
                if(ccl.CalendariocrecimientolineaSemanarecogida.GetValueOrDefault() < semanafinalizacion)
                {
                    if (ccl.CalendariocrecimientolineaSemanarecogida > inferior && ccl.CalendariocrecimientolineaDias > 0)
                    {
                        inferior = Convert.ToInt32(ccl.CalendariocrecimientolineaSemanarecogida);
                        diasinferior = Convert.ToDecimal(ccl.CalendariocrecimientolineaDias);
                    }
                }
                // Keeps the lowest week above the target that has positive days, because each
                // later candidate must be below the current superior.
                if (ccl.CalendariocrecimientolineaSemanarecogida.GetValueOrDefault() > semanafinalizacion)
                {
                    if (ccl.CalendariocrecimientolineaSemanarecogida.GetValueOrDefault() < superior && ccl.CalendariocrecimientolineaDias > 0)
                    {
                        superior = Convert.ToInt32(ccl.CalendariocrecimientolineaSemanarecogida);
                        diassuperior = Convert.ToDecimal(ccl.CalendariocrecimientolineaDias);
                    }
                }
            }
            // No later week qualified, so it wraps to the first line in ascending order with
            // positive days, the lowest such week. With weeks 10 and 20 and target 25, that is
            // week 10 with 60 days.
            if (diassuperior == 0)
            {
                foreach (ErpCalendarioCrecimientoLineas ccl in ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk)
                {
                    if (ccl.CalendariocrecimientolineaDias > 0 && diassuperior == 0)
                    {
                        superior = Convert.ToInt32(ccl.CalendariocrecimientolineaSemanarecogida);
                        diassuperior = Convert.ToDecimal(ccl.CalendariocrecimientolineaDias);
                    }
                }
            }
            // Descending order makes the next fallback take the highest week with positive days
            // when nothing lay below the target.
            ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Sort = "calendariocrecimientolinea_semanarecogida DESC";
            if (diasinferior == 0)
            {
                foreach (ErpCalendarioCrecimientoLineas ccl in ecc.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk)
                {
                    if (ccl.CalendariocrecimientolineaDias > 0 && diasinferior == 0)
                    {
                        inferior = Convert.ToInt32(ccl.CalendariocrecimientolineaSemanarecogida);
                        diasinferior = Convert.ToDecimal(ccl.CalendariocrecimientolineaDias);
                    }
                }
            }
            // Both neighbours are set whenever any line has positive days, since each fallback
            // scans all lines. The result is the ceiling of their average.
            return Convert.ToInt32(Math.Ceiling((diasinferior + diassuperior) / 2));
        }

        /// <summary>
        /// Loads the lines on first read. The collection takes this entity's connection name and is
        /// registered to save after this entity. It is filtered by CalendariocrecimientoCodigo only
        /// when that code is set; otherwise it stays empty. The fks entry records the calendar code
        /// under the line foreign key column.
        /// </summary>
        [XmlIgnore]
        public ErpCalendarioCrecimientoLineasCollection ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk
        {
            get
            {
                if (this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk == null)
                {
                    this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk = new ErpCalendarioCrecimientoLineasCollection();
                    this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk", this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk);

                    if (this.CalendariocrecimientoCodigo != null)
                    {
                        this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Query.Where(this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Query.CalendariocrecimientolineaCalendarioFk == this.CalendariocrecimientoCodigo);
                        this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Query.Load();

                        // Auto-hookup Foreign Keys
                        this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.fks.Add("calendariocrecimientolinea_calendario_fk", this.CalendariocrecimientoCodigo);
                    }
                }

                return this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk;
            }

            // Only null is accepted, and anything else throws. Clearing removes the post-save
            // entry and the cache, so the next read reloads.
            set
            {
                if (value != null) throw new Exception("'value' Must be null");

                if (this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk != null)
                {
                    this.RemovePostSave("ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk");
                    this._ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk = null;

                }
            }
        }

        private ErpCalendarioCrecimientoLineasCollection _ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk;
        private ErpCalendarioCrecimientoQuery query;
		#region Foreign Keys
		
		#endregion

		/// <summary>
		/// Exposes the lines collection as a child property, using a blank line entity to describe
		/// its item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk", typeof(ErpCalendarioCrecimientoLineasCollection), new ErpCalendarioCrecimientoLineas()));
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpCalendarioCrecimiento()
		{
		}

		public ErpCalendarioCrecimiento(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpCalendarioCrecimientoMetadata.Meta(); }
		}

		protected override esErpCalendarioCrecimientoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCalendarioCrecimientoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpCalendarioCrecimientoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCalendarioCrecimientoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Caches and initialises the supplied query, then loads this entity from it.
		/// </summary>
		public bool Load(ErpCalendarioCrecimientoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}







	}
}
