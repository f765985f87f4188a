/*
 * Defines the query base that exposes each column as a typed esQueryItem, and the concrete
 * collection that loads many rows of the view. Like the entity, the collection keeps one lazily
 * created query shared by GetDynamicQuery and Query, wired through InitQuery so loaded rows fill
 * the collection. The two factory methods produce ErpVistaTareaObraTiempo objects for existing or
 * new rows. The generic enumerator casts each item of the untyped enumeration.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaTareaObraTiempoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaTareaObraTiempoMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// Each read builds a new esQueryItem bound to this query, the column name and its
		/// esSystemType, so two reads give two separate items.
		/// </summary>
		public esQueryItem EmpTareaId
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpTareaEmpfk
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpTareaTareaFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpTareaTiempo
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem EmpTareaFecha
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.Nombre, esSystemType.String);
			}
		} 
		
		public esQueryItem Hora
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.Hora, esSystemType.String);
			}
		} 
		
		public esQueryItem Doc
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.Doc, esSystemType.String);
			}
		} 
		
		public esQueryItem EmpTareaPartefk
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaTareaObraTiempoMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
	}



	[Serializable]
	[XmlType("ErpVistaTareaObraTiempoCollection")]
	public class ErpVistaTareaObraTiempoCollection : esErpVistaTareaObraTiempoCollection, IEnumerable<ErpVistaTareaObraTiempo>
	{
		private ErpVistaTareaObraTiempoQuery query;

		public ErpVistaTareaObraTiempoCollection()
		{

		}
		
		/// <summary>
		/// Copies the current entities into a new list holding the same entity objects; adding to
		/// or removing from the list does not change the collection, and a null collection makes
		/// the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpVistaTareaObraTiempo>(ErpVistaTareaObraTiempoCollection coll)
		{
			List<ErpVistaTareaObraTiempo> list = new List<ErpVistaTareaObraTiempo>();
			
			foreach (ErpVistaTareaObraTiempo emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaTareaObraTiempoMetadata.Meta();
			}
		}
				
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaTareaObraTiempoQuery();
				InitQuery(query);
			}
			
			return query;
		}
		
		/// <summary>
		/// Wraps an already loaded DataRow, while CreateEntity below builds an entity that has no
		/// row yet.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaTareaObraTiempo(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaTareaObraTiempo();
		}	
		
		
		#region Default Load using stored procedures or Views
		
		/// <summary>
		/// Passes DynamicSQL as the access type to the base overload.
		/// </summary>
		public override bool LoadAll()
		{
			return LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#endregion
		
		#region Linq Support
		
		[BrowsableAttribute( false )]
		public ErpVistaTareaObraTiempoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaTareaObraTiempoQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}		
		
		
		/// <summary>
		/// The caller's query replaces the cached one and is wired by InitQuery first, so its
		/// loaded rows populate this collection.
		/// </summary>
		public bool Load(ErpVistaTareaObraTiempoQuery query)
		{
		    this.query = query;
        	
        	InitQuery(this.query);
		        
			return Query.Load();	
		}
		
		#endregion	

		/// <summary>
		/// Hides the base AddNew to return the typed entity; the as cast yields null if the base
		/// creates some other type.
		/// </summary>
		public new ErpVistaTareaObraTiempo AddNew() 
		{
		    ErpVistaTareaObraTiempo entity = base.AddNewEntity() as ErpVistaTareaObraTiempo;
        
		    return entity;        
		}
		
		#region IEnumerable<ErpVistaTareaObraTiempo> Members
        /// <summary>
        /// Walks the untyped enumerator; any item that is not an ErpVistaTareaObraTiempo is yielded
        /// as null by the as cast.
        /// </summary>
        IEnumerator<ErpVistaTareaObraTiempo> IEnumerable<ErpVistaTareaObraTiempo>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext()) yield return iterator.Current as ErpVistaTareaObraTiempo;
        }
        #endregion
		
  }
}
