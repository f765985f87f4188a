/*
 * Abstract base for a collection of Recuento entities. InitQuery points an esRecuentoQuery's load
 * callback at OnQueryLoaded and shares this collection's connection. OnQueryLoaded then fills the
 * collection from the returned DataTable. The typed wrappers cast base results with as, so items
 * of another type come back as null.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esRecuentoCollection : esEntityCollection
	{
		public esRecuentoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "RecuentoCollection";
		}

		#region Query Logic
		protected void InitQuery(esRecuentoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable Table)
		{
			this.PopulateCollection(Table);
			// Returns true only when at least one row was loaded.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query that is not an esRecuentoQuery becomes null here before InitQuery runs.
			this.InitQuery(query as esRecuentoQuery);
		}
		#endregion

		virtual public Recuento DetachEntity(Recuento entity)
		{
			return base.DetachEntity(entity) as Recuento;
		}

		virtual public Recuento AttachEntity(Recuento entity)
		{
			return base.AttachEntity(entity) as Recuento;
		}

		virtual public void Combine(RecuentoCollection collection)
		{
			base.Combine(collection);
		}

		#region Array Accessor

		public Recuento this[int index]
		{
			get
			{
				return base[index] as Recuento;
			}
		}
		#endregion

		public override Type GetEntityType()
		{
			return typeof(Recuento);
		}
	}
}
