/*
 * Provides a query base that lists the five view columns as typed query items, plus a collection
 * that loads many supplier order state rows as ErpVistaEstadosPedidosProveedor entities. Like the
 * entity, the collection caches one query object that GetDynamicQuery, Query and Load share. When
 * the framework populates rows, the collection builds entities through CreateEntity and
 * CreateEntityForCollection. It can be enumerated as typed entities or converted implicitly to a
 * List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaEstadosPedidosProveedorQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		
		#region Protected/Private Overrides
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{ 
			get { return ErpVistaEstadosPedidosProveedorMetadata.Meta();	} 
		}
		#endregion

		#region Elements

		/// <summary>
		/// Each element getter returns a new esQueryItem bound to this query. The item pairs the
		/// column name from the metadata with its esSystemType for use in where, select and
		/// order-by clauses.
		/// </summary>
		public  EntitySpaces.Interfaces.esQueryItem EstprovId
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovId, EntitySpaces.Interfaces.esSystemType.Int32); }
		}
		public  EntitySpaces.Interfaces.esQueryItem EstprobDesc
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprobDesc, EntitySpaces.Interfaces.esSystemType.String); }
		}
		public  EntitySpaces.Interfaces.esQueryItem EstprovEstadofinal
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadofinal, EntitySpaces.Interfaces.esSystemType.Boolean); }
		}
		public  EntitySpaces.Interfaces.esQueryItem EstprovEstadodefecto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadodefecto, EntitySpaces.Interfaces.esSystemType.Boolean); }
		}
		public  EntitySpaces.Interfaces.esQueryItem EstprovEstadocancelado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadocancelado, EntitySpaces.Interfaces.esSystemType.Boolean); }
		}
		#endregion
		
	}



	[Serializable]
	[XmlType("ErpVistaEstadosPedidosProveedorCollection")]
	public class ErpVistaEstadosPedidosProveedorCollection : esErpVistaEstadosPedidosProveedorCollection, IEnumerable<ErpVistaEstadosPedidosProveedor>
	{
		private ErpVistaEstadosPedidosProveedorQuery query;

		public ErpVistaEstadosPedidosProveedorCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaEstadosPedidosProveedor>(ErpVistaEstadosPedidosProveedorCollection coll)
		{
			List<ErpVistaEstadosPedidosProveedor> list = new List<ErpVistaEstadosPedidosProveedor>();
			
			foreach (ErpVistaEstadosPedidosProveedor emp in (IEnumerable<ErpVistaEstadosPedidosProveedor>)coll)
			{
				list.Add(emp);
			}
			
			return list; 
		}

		#region Protected/Private Overrides

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{ 
			get { return ErpVistaEstadosPedidosProveedorMetadata.Meta();	} 
		}
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaEstadosPedidosProveedorQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
			
		/// <summary>
		/// Wraps each loaded DataRow in a typed entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEstadosPedidosProveedor(row);
		} 		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpVistaEstadosPedidosProveedor();
		} 			
		#endregion
	
		/// <summary>
		/// Loads every row with dynamic SQL instead of the spLoadAll stored procedure named in the
		/// metadata.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
		}

		[System.ComponentModel.Browsable(false)]
		public  ErpVistaEstadosPedidosProveedorQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaEstadosPedidosProveedorQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public  void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Swaps in the caller's query, hooks it to this collection and loads through it. The
		/// cached query stays as this one afterwards.
		/// </summary>
		public  bool Load(ErpVistaEstadosPedidosProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// AddNewEntity creates the entity through CreateEntity, and the as cast gives back the
		/// typed reference.
		/// </summary>
		public ErpVistaEstadosPedidosProveedor AddNew()
		{
			ErpVistaEstadosPedidosProveedor entity = base.AddNewEntity() as ErpVistaEstadosPedidosProveedor;
			
			return entity;
		}

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so foreach and the List
		/// conversion both see typed entities.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaEstadosPedidosProveedor> System.Collections.Generic.IEnumerable<ErpVistaEstadosPedidosProveedor>.GetEnumerator() {
			IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpVistaEstadosPedidosProveedor;
			}
		}
	}
}
