/*
 * Concrete collection of ErpVistaBonoCliente entities. It supplies the factories that turn loaded
 * DataRows into typed entities, keeps one cached ErpVistaBonoClienteQuery bound to itself on first
 * use, and adds typed enumeration and a conversion to List. Loading runs through Query or Load,
 * and results come back through the base class's OnQueryLoaded.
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
	[XmlTypeAttribute("ErpVistaBonoClienteCollection")]
	public class ErpVistaBonoClienteCollection : esErpVistaBonoClienteCollection, IEnumerable<ErpVistaBonoCliente>
	{
		public ErpVistaBonoClienteCollection()
		{

		}
		
		public static implicit operator List<ErpVistaBonoCliente>(ErpVistaBonoClienteCollection coll)
		{
			// Copies the entity references into a new list at the time of conversion; an empty
			// collection gives an empty list, and later changes to the collection do not show in
			// it.
			List<ErpVistaBonoCliente> list = new List<ErpVistaBonoCliente>();
			
			foreach (ErpVistaBonoCliente emp in (IEnumerable<ErpVistaBonoCliente>)coll)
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
				return ErpVistaBonoClienteMetadata.Meta();
			}
		}

		private ErpVistaBonoClienteQuery query;
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoClienteQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}

		#endregion

		#region IEnumerable<ErpVistaBonoCliente> Members

		IEnumerator<ErpVistaBonoCliente> IEnumerable<ErpVistaBonoCliente>.GetEnumerator()
		{
			// Wraps the base class's non-generic enumerator; each item is cast with as, so an item
			// of another type comes out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaBonoCliente;
			}
		}

		#endregion

		#region Protected Compiled-Mode Members

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Factory the base class uses to wrap a loaded DataRow as a typed entity.
			return new ErpVistaBonoCliente(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpVistaBonoCliente();
		}		
		#endregion

		#region LoadAll
	
		public override bool LoadAll()
		{
			// Loads every row with generated SQL, not with the LoadAll stored procedure named in
			// the metadata.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
	
		#endregion

		#region Dynamic Query Related

		[BrowsableAttribute(false)]
		public ErpVistaBonoClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaBonoClienteQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaBonoClienteQuery query)
		{
			// The supplied query replaces the cached one and is bound to this collection before it
			// runs, so its rows fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		public ErpVistaBonoCliente AddNew()
		{
			// Returns the new typed entity added by the base class, or null if that entity is not
			// an ErpVistaBonoCliente.
			ErpVistaBonoCliente entity = base.AddNewEntity() as ErpVistaBonoCliente;
			
			return entity;
		}

	}
}
