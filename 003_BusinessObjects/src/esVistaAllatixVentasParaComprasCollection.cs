/*
 * Holds many rows of the view as a typed EntitySpaces collection. HookupQuery passes the query to
 * InitQuery, which sets the load callback so the collection fills over its own connection. The
 * helpers cast base results to the concrete entity type.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaAllatixVentasParaComprasCollection : esEntityCollection
	{
		public esVistaAllatixVentasParaComprasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "VistaAllatixVentasParaComprasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esVistaAllatixVentasParaComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if the load produced at least one row; unlike the single entity,
			// more than one row is expected here.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query of another type.
			this.InitQuery(query as esVistaAllatixVentasParaComprasQuery);
		}
		#endregion
		
		#region Convenience Methods
		public virtual VistaAllatixVentasParaCompras DetachEntity(VistaAllatixVentasParaCompras entity)
		{
			return base.DetachEntity(entity) as VistaAllatixVentasParaCompras;
		}
		
		public virtual VistaAllatixVentasParaCompras AttachEntity(VistaAllatixVentasParaCompras entity)
		{
			return base.AttachEntity(entity) as VistaAllatixVentasParaCompras;
		}
		
		public virtual void Combine(VistaAllatixVentasParaComprasCollection collection)
		{
			base.Combine(collection);
		}
		
        new public VistaAllatixVentasParaCompras this[int index]
        {
            get
            {
                // Yields null instead of throwing when the item at that index is not a
                // VistaAllatixVentasParaCompras.
                return base[index] as VistaAllatixVentasParaCompras;
            }
        }
		#endregion
		
		#region Housekeeping methods
        override public Type GetEntityType()
        {
			return typeof(VistaAllatixVentasParaCompras);
        }
        #endregion
	}
}
