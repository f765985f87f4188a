/*
 * Provides the dynamic query and the typed collection for ERP_DEMON_ASINC rows. The abstract query
 * exposes one esQueryItem per column, for building filters such as query.Id == 5. The collection
 * lazily creates an ErpDemonAsincQuery and wires it through InitQuery. When the query loads, the
 * collection fills itself from the results, building one ErpDemonAsinc per row. Both types take
 * their column data from the shared ErpDemonAsincMetadata instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDemonAsincQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonAsincMetadata.Meta();
			}
		}	
	
		#region QueryItem Properties
		
		/// <summary>
		/// Each access returns a new item bound to this query and to the database column "id".
		/// These strings must match ErpDemonAsincMetadata.ColumnNames.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem TipoOperacion
		{
			get { return new esQueryItem(this, "Tipo_Operacion", esSystemType.Int32); }
		} 
		
		public esQueryItem Parametros
		{
			get { return new esQueryItem(this, "parametros", esSystemType.String); }
		} 
		
		public esQueryItem Procesado
		{
			get { return new esQueryItem(this, "procesado", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParamExtra
		{
			get { return new esQueryItem(this, "param_extra", esSystemType.String); }
		} 
		
		#endregion
		
	}
	
	
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDemonAsincCollection")]
	public class ErpDemonAsincCollection : esErpDemonAsincCollection, System.Collections.Generic.IEnumerable<ErpDemonAsinc>
	{
		public ErpDemonAsincCollection()
		{
		}
		
		
		
		/// <summary>
		/// Copies the entity references into a new List. Adding to or removing from that list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpDemonAsinc>(ErpDemonAsincCollection coll)
		{
			List<ErpDemonAsinc> list = new List<ErpDemonAsinc>();
			
			foreach (ErpDemonAsinc emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonAsincMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same object until
		/// QueryReset is called.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDemonAsincQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow in an entity; CreateEntity below makes an empty one for
		/// AddNew.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDemonAsinc(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpDemonAsinc();
		}
		
		
		[BrowsableAttribute(false)]
		public ErpDemonAsincQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonAsincQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query, hooks it to this collection, then loads it through Query,
		/// which now returns that same object.
		/// </summary>
		public bool Load(ErpDemonAsincQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		public ErpDemonAsinc AddNew()
		{
			ErpDemonAsinc entity = base.AddNewEntity() as ErpDemonAsinc;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast yields null when the base result is not an ErpDemonAsinc.
		/// </summary>
		public ErpDemonAsinc FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpDemonAsinc;
		}
		
		
		#region IEnumerable<ErpDemonAsinc> Members

		/// <summary>
		/// Adapts the non-generic enumerator. Each item is cast with as, so any item that is not an
		/// ErpDemonAsinc comes out as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpDemonAsinc> System.Collections.Generic.IEnumerable<ErpDemonAsinc>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
	
			while (iter.MoveNext())
				yield return iter.Current as ErpDemonAsinc;
		}

		#endregion
		
		private ErpDemonAsincQuery query;
	}
}
