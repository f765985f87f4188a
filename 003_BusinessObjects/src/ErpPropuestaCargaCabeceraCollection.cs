/*
 * Lets callers work with a whole set of ErpPropuestaCargaCabecera rows through one object. The
 * collection keeps a single query object and creates it lazily. That query is what loads the rows,
 * while the factory overrides turn each loaded DataRow or each AddNew call into an
 * ErpPropuestaCargaCabecera. The typed enumerator and the implicit List conversion let callers
 * treat the result as strongly typed entities.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Newtonsoft.Json;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
#endregion

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpPropuestaCargaCabeceraCollection")]
	public class ErpPropuestaCargaCabeceraCollection : esErpPropuestaCargaCabeceraCollection, IEnumerable<ErpPropuestaCargaCabecera>
	{
		/// <summary>
		/// GetDynamicQuery, Query, QueryReset and Load all read or replace this one field, so the
		/// base class and callers always see the same query instance.
		/// </summary>
		private ErpPropuestaCargaCabeceraQuery query;
		
		public ErpPropuestaCargaCabeceraCollection()
		{
        }
		
		/// <summary>
		/// Builds a new List holding the same entity references in enumeration order. Converting a
		/// null collection throws when the foreach starts.
		/// </summary>
		public static implicit operator List<ErpPropuestaCargaCabecera>(ErpPropuestaCargaCabeceraCollection coll)
		{
			List<ErpPropuestaCargaCabecera> list = new List<ErpPropuestaCargaCabecera>();
			
			foreach (ErpPropuestaCargaCabecera emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}	

		override protected IMetadata Meta
		{
			get
			{
				return ErpPropuestaCargaCabeceraMetadata.Meta();
			}
		}

		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPropuestaCargaCabeceraQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPropuestaCargaCabecera(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPropuestaCargaCabecera();
		}


		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPropuestaCargaCabeceraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPropuestaCargaCabeceraQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query before loading, so after this call the Query property returns
		/// the passed instance and not a lazily built one.
		/// </summary>
		public bool Load(ErpPropuestaCargaCabeceraQuery query)
		{				
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion		

		
		public ErpPropuestaCargaCabecera AddNew()
		{
			ErpPropuestaCargaCabecera entity = base.AddNewEntity() as ErpPropuestaCargaCabecera;
			
			return entity;
		}		
		
		public ErpPropuestaCargaCabecera FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPropuestaCargaCabecera;
		}
		
		#region IEnumerable<ErpPropuestaCargaCabecera> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so any item that is not an
		/// ErpPropuestaCargaCabecera comes back as null.
		/// </summary>
		IEnumerator<ErpPropuestaCargaCabecera> IEnumerable<ErpPropuestaCargaCabecera>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPropuestaCargaCabecera;
			}
		}

		#endregion
	}
}
