/*
 * Typed collection of ErpVistaAlbcliente rows that shares one lazily created query between
 * GetDynamicQuery and Query, as the single entity does. The base collection builds its items
 * through the two Create overrides, one for each loaded DataRow and one for AddNew. Each override
 * returns an ErpVistaAlbcliente, which lets the casts in AddNew and the generic enumerator hand
 * back non-null items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaAlbclienteCollection")]
	public class ErpVistaAlbclienteCollection : esErpVistaAlbclienteCollection, IEnumerable<ErpVistaAlbcliente>
	{
		private ErpVistaAlbclienteQuery query;
		
		public ErpVistaAlbclienteCollection()
		{
		}
		
		/// <summary>
		/// Copies each item, in enumeration order, into a new List. The list is separate from the
		/// collection, but it holds the same entity objects.
		/// </summary>
		public static implicit operator List<ErpVistaAlbcliente>(ErpVistaAlbclienteCollection coll)
        {
            List<ErpVistaAlbcliente> list = new List<ErpVistaAlbcliente>();

            foreach (ErpVistaAlbcliente emp in (IEnumerable<ErpVistaAlbcliente>)coll)
            {
                list.Add(emp);
            }

            return list;
        }
 
		override protected IMetadata Meta
		{
			get { return ErpVistaAlbclienteMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpVistaAlbclienteQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
        	return new ErpVistaAlbcliente(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaAlbcliente();
		}
		
		
		#region LoadAll

		/// <summary>
		/// Loads through esSqlAccessType.DynamicSQL in every case, whatever default access type the
		/// base overload would otherwise use.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#endregion

		
		#region Dynamic Query Section
			
		[BrowsableAttribute(false)]
		public ErpVistaAlbclienteQuery Query
		{
			get 
			{
				if(query == null)
				{
					query = new ErpVistaAlbclienteQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpVistaAlbclienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		public ErpVistaAlbcliente AddNew()
		{
			// The as cast yields null instead of throwing if the base ever creates an entity of
			// another type.
			ErpVistaAlbcliente entity = base.AddNewEntity() as ErpVistaAlbcliente;
			
			return entity;
		}
		
		#region IEnumerable<ErpVistaAlbcliente> Members

		IEnumerator<ErpVistaAlbcliente> IEnumerable<ErpVistaAlbcliente>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable calls the base enumerator rather than this
			// method, which avoids endless recursion. Items of another type come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpVistaAlbcliente;
		}

		#endregion
		
		
	}
}
