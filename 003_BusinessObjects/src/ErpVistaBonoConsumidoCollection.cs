/*
 * Concrete collection of ErpVistaBonoConsumido entities. The base class calls its factories to
 * turn each loaded DataRow into a typed entity, and it keeps a single ErpVistaBonoConsumidoQuery
 * that is bound to it on first use. Typed enumeration and an implicit List conversion sit on top;
 * loads go through Query or Load and return through OnQueryLoaded.
 */
#region Using directives

using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	[XmlTypeAttribute("ErpVistaBonoConsumidoCollection")]
	public class ErpVistaBonoConsumidoCollection : esErpVistaBonoConsumidoCollection, IEnumerable<ErpVistaBonoConsumido>
	{
		public ErpVistaBonoConsumidoCollection()
		{

		}
		
		public static implicit operator List<ErpVistaBonoConsumido>(ErpVistaBonoConsumidoCollection coll)
		{
			// Builds a new list holding the same entity references at the time of conversion; an
			// empty collection gives an empty list, and later edits to the collection are not
			// reflected.
			List<ErpVistaBonoConsumido> list = new List<ErpVistaBonoConsumido>();
			
			foreach (ErpVistaBonoConsumido emp in (IEnumerable<ErpVistaBonoConsumido>)coll)
			{
				list.Add(emp);				
			}
			
			return list;
		}
		
		#region Dynamic Query Related


		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaBonoConsumidoMetadata.Meta();
			}
		}

		private ErpVistaBonoConsumidoQuery query;
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoConsumidoQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}

		#endregion

		#region IEnumerable<ErpVistaBonoConsumido> Members

		IEnumerator<ErpVistaBonoConsumido> IEnumerable<ErpVistaBonoConsumido>.GetEnumerator()
		{
			// Adapts the base class's non-generic enumerator; the as-cast makes any item of
			// another type come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaBonoConsumido;
			}
		}

		#endregion

		#region Protected Compiled-Mode Members

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Used by the base class to wrap a loaded DataRow as a typed ErpVistaBonoConsumido.
			return new ErpVistaBonoConsumido(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpVistaBonoConsumido();
		}		
		#endregion

		#region LoadAll
	
		public override bool LoadAll()
		{
			// Loads all rows with generated SQL instead of the LoadAll stored procedure listed in
			// the metadata.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
	
		#endregion

		#region Dynamic Query Related

		[BrowsableAttribute(false)]
		public ErpVistaBonoConsumidoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaBonoConsumidoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaBonoConsumidoQuery query)
		{
			// Replaces the cached query with the caller's and binds it first, so the rows it loads
			// fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		public ErpVistaBonoConsumido AddNew()
		{
			// The as-cast returns null if the base class hands back an entity that is not an
			// ErpVistaBonoConsumido.
			ErpVistaBonoConsumido entity = base.AddNewEntity() as ErpVistaBonoConsumido;
			
			return entity;
		}

	}
}
