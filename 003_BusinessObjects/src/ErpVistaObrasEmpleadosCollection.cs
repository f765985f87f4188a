/*
 * Concrete collection of ErpVistaObrasEmpleados entities. It supplies the shared metadata, builds
 * typed entities from DataRows, and owns a lazily created query the same way the single entity
 * does. It also offers typed enumeration and an implicit conversion to List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaObrasEmpleadosCollection")]
	public class ErpVistaObrasEmpleadosCollection : esErpVistaObrasEmpleadosCollection, IEnumerable<ErpVistaObrasEmpleados>
	{
		public ErpVistaObrasEmpleadosCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order; adding to or removing
		/// from that list does not change the collection.
		/// </summary>
		public static implicit operator List<ErpVistaObrasEmpleados>(ErpVistaObrasEmpleadosCollection coll)
		{
			List<ErpVistaObrasEmpleados> list = new List<ErpVistaObrasEmpleados>();
			
			foreach (ErpVistaObrasEmpleados emp in (IEnumerable<ErpVistaObrasEmpleados>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Protected - ORM Plumbing
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaObrasEmpleadosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates and wires the query on first use; later calls return the same instance until
		/// QueryReset or Load replaces it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaObrasEmpleadosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaObrasEmpleados(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaObrasEmpleados();
		}		

		#endregion
		
	
		#region ORM Collection Load Methods
		
		/// <summary>
		/// Loads through esSqlAccessType.DynamicSQL on every call.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		#region IEnumerable<ErpVistaObrasEmpleados> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item that is not an
		/// ErpVistaObrasEmpleados is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaObrasEmpleados> IEnumerable<ErpVistaObrasEmpleados>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpVistaObrasEmpleados;
		}

		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaObrasEmpleadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaObrasEmpleadosQuery();
					InitQuery(this.query);
				}
	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaObrasEmpleadosQuery query)
		{
			// The caller's query replaces any query already held and is rewired so that its
			// results populate this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
	
		public ErpVistaObrasEmpleados AddNew()
		{
			// The as cast yields null instead of throwing if the base returns an entity of another
			// type.
			ErpVistaObrasEmpleados entity = base.AddNewEntity() as ErpVistaObrasEmpleados;
			
			return entity;
		}
		
		#region Private Members

		private ErpVistaObrasEmpleadosQuery query;
		#endregion
	}
}
