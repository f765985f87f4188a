/*
 * Base collection for session rows. Queries attached to it are wired by InitQuery so that their
 * results fill the collection, and typed wrappers over the base members return
 * ErpPartesAvisoSesiones items.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPartesAvisoSesionesCollection : esEntityCollection
	{
		public esErpPartesAvisoSesionesCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpPartesAvisoSesionesCollection";
		}	

		#region Query Logic
		protected void InitQuery(esErpPartesAvisoSesionesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the result had at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Called by the base when a query is attached; the query is cast to this table's query
			// type before wiring.
			this.InitQuery(query as esErpPartesAvisoSesionesQuery);
		}
		#endregion
		
		virtual public ErpPartesAvisoSesiones DetachEntity(ErpPartesAvisoSesiones entity)
		{
			return base.DetachEntity(entity) as ErpPartesAvisoSesiones;
		}
		
		virtual public ErpPartesAvisoSesiones AttachEntity(ErpPartesAvisoSesiones entity)
		{
			return base.AttachEntity(entity) as ErpPartesAvisoSesiones;
		}
		
		virtual public void Combine(ErpPartesAvisoSesionesCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPartesAvisoSesiones this[int index]
		{
			get
			{
				// Because of the as cast, this returns null when the item at index is not an
				// ErpPartesAvisoSesiones.
				return base[index] as ErpPartesAvisoSesiones;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPartesAvisoSesiones);
		}
	}
}
