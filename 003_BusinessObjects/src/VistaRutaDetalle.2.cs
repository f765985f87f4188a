/*
 * Concrete row entity that creates its typed query lazily and wires it to itself through
 * InitQuery, so loaded rows fill this object; Query, QueryReset and Load share one stored query.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class VistaRutaDetalle : esVistaRutaDetalle
	{
		public VistaRutaDetalle()
		{

		}

		public VistaRutaDetalle(DataRow row)
			: base(row)
		{

		}

		#region Query Logic
		protected override esVistaRutaDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaRutaDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		#region Private Members

		private VistaRutaDetalleQuery query;
		#endregion
        #region Query Logic
        protected override IMetadata Meta
        {
            get
            {
                return VistaRutaDetalleMetadata.Meta();
            }
        }
        
		[System.ComponentModel.Browsable(false)]
		public VistaRutaDetalleQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new VistaRutaDetalleQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query and rewires its load callback and connection to this entity
		/// before running it; a later Query access returns this same object.
		/// </summary>
		public bool Load(VistaRutaDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion  
	}
}
