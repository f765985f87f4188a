/*
 * Collection of erpVistaDocumentoEntrega rows, giving the EntitySpaces base class its metadata,
 * entity factories and a lazily built query. CreateEntityForCollection wraps a DataRow in an
 * entity, and CreateEntity makes an empty one. GetDynamicQuery and the Query property share one
 * query field, which QueryReset clears. Typed enumeration and an implicit List conversion let
 * callers treat the collection as a sequence of ErpVistaDocumentoEntrega.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erpVistaDocumentoEntrega' table
	/// </summary>

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaDocumentoEntregaCollection")]
	public class ErpVistaDocumentoEntregaCollection : esErpVistaDocumentoEntregaCollection, IEnumerable<ErpVistaDocumentoEntrega>, System.Collections.IEnumerable
	{
		private ErpVistaDocumentoEntregaQuery query;

		public ErpVistaDocumentoEntregaCollection()
		{

		}

		/// <summary>
		/// Copies each entity reference into a new list in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaDocumentoEntrega>(ErpVistaDocumentoEntregaCollection coll)
		{
			List<ErpVistaDocumentoEntrega> list = new List<ErpVistaDocumentoEntrega>();
			
			// The cast picks the typed enumerator below rather than the non-generic one.
			foreach (ErpVistaDocumentoEntrega emp in (IEnumerable<ErpVistaDocumentoEntrega>)coll)
			{
				list.Add(emp);
			}

			return list;
		}
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDocumentoEntregaMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaQuery();
				this.InitQuery(query);
			}
				return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDocumentoEntrega(row);
		}
			
		override protected esEntity CreateEntity()
		{
			return new ErpVistaDocumentoEntrega();
		}

		/// <summary>
		/// Forces the dynamic SQL access type on every LoadAll call.
		/// </summary>
		public override bool LoadAll()
		{
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }	
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDocumentoEntregaQuery Query
		{
			get
			{			
				if (this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}		

		public bool Load(ErpVistaDocumentoEntregaQuery query)
		{
			this.query = query;
			InitQuery(this.query);			
			return (this.Query.Load());
		}

		public ErpVistaDocumentoEntrega AddNew()
		{
			// The as-cast yields null if the base class returns an entity of another type.
			ErpVistaDocumentoEntrega entity = base.AddNewEntity() as ErpVistaDocumentoEntrega;
			
			return entity;
		}

		System.Collections.Generic.IEnumerator<BusinessObjects.ErpVistaDocumentoEntrega> System.Collections.Generic.IEnumerable<BusinessObjects.ErpVistaDocumentoEntrega>.GetEnumerator() 
		{
		    // Walks the non-generic enumerator and casts each item with as. An item of another
		    // type comes out as null instead of throwing.
		    System.Collections.IEnumerable enumer = this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		        yield return iterator.Current as ErpVistaDocumentoEntrega;
		}
		#endregion
	}
}
