/*
 * Defines the query columns for the printed-format table, plus the concrete collection and query
 * classes. Each `esQueryItem` pairs a database column name with its system type for building
 * conditions, such as `query.Id == id` in the entity's primary-key load. The concrete collection
 * keeps one lazily created query hooked through `InitQuery`, wraps each loaded `DataRow` in an
 * entity, and offers typed enumeration and a conversion to a `List`. `ErpFormatosImpresosQuery`
 * adds a constructor that sets a join alias.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

using BusinessObjects;

		
		

				
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFormatosImpresosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpFormatosImpresosMetadata.Meta();
			}
		}
		

		public esQueryItem Id
		{
			// Each access creates a new item for the lowercase column "id".
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		

		public esQueryItem TipoFormato
		{
			get { return new esQueryItem(this, "Tipo_Formato", esSystemType.String); }
		} 
		

		public esQueryItem NombreArchivo
		{
			get { return new esQueryItem(this, "nombre_archivo", esSystemType.String); }
		} 
		

		public esQueryItem Archivo
		{
			// Binary content is typed as `esSystemType.Image`.
			get { return new esQueryItem(this, "archivo", esSystemType.Image); }
		} 
		

		public esQueryItem IdCarpeta
		{
			get { return new esQueryItem(this, "Id_Carpeta", esSystemType.Int32); }
		} 
		

		public esQueryItem Consulta
		{
			get { return new esQueryItem(this, "Consulta", esSystemType.String); }
		} 
		

		public esQueryItem AvisoAbierto
		{
			get { return new esQueryItem(this, "aviso_abierto", esSystemType.Boolean); }
		} 
		

		public esQueryItem AvisoCerrado
		{
			get { return new esQueryItem(this, "aviso_cerrado", esSystemType.Boolean); }
		} 
		

		public esQueryItem DefectoSinDetalle
		{
			get { return new esQueryItem(this, "defecto_sin_detalle", esSystemType.Boolean); }
		} 
		

		public esQueryItem FacturaSinDetalle
		{
			get { return new esQueryItem(this, "factura_sin_detalle", esSystemType.Boolean); }
		} 
		
	}



	[Serializable]
	[XmlType("ErpFormatosImpresosCollection")]
	public class ErpFormatosImpresosCollection : esErpFormatosImpresosCollection, IEnumerable<ErpFormatosImpresos>
	{
		public ErpFormatosImpresosCollection()
		{

		}

		/// <summary>
		/// Builds a new `List` by enumerating the collection. Adding to or removing from that list
		/// does not change the collection.
		/// </summary>
		public static implicit operator List<ErpFormatosImpresos>(ErpFormatosImpresosCollection coll)
		{
			List<ErpFormatosImpresos> list = new List<ErpFormatosImpresos>();
			
			foreach (ErpFormatosImpresos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpFormatosImpresosMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Created once and then reused, sharing the instance with the `Query` property.
			if (this.query == null)
			{
				this.query = new ErpFormatosImpresosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Used when populating from a loaded table: each DataRow becomes one entity.
			return new ErpFormatosImpresos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			// Produces blank entities for rows added to the collection, such as through `AddNew`.
			return new ErpFormatosImpresos();
		}
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpFormatosImpresosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFormatosImpresosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpFormatosImpresosQuery query)
		{
			// Replaces the cached query with the caller's and hooks it to this collection before
			// loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}


		private ErpFormatosImpresosQuery query;
		#endregion
		#region Fluent Query Logic
		
		public ErpFormatosImpresos AddNew()
		{
			ErpFormatosImpresos entity = base.AddNewEntity() as ErpFormatosImpresos;
			
			return entity;
		}

		public ErpFormatosImpresos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpFormatosImpresos;
		}

		#endregion
		
		IEnumerator<ErpFormatosImpresos> IEnumerable<ErpFormatosImpresos>.GetEnumerator()
		{
			// Items are cast with `as`, so an item of another type would be yielded as null.
			foreach(object obj in (System.Collections.IEnumerable)this)
			{
				yield return obj as ErpFormatosImpresos;
			}
		}
	}
	
	[Serializable]
	public class ErpFormatosImpresosQuery : esErpFormatosImpresosQuery
	{
		public ErpFormatosImpresosQuery()
		{

		}		
		
		public ErpFormatosImpresosQuery(string joinAlias)
		{
			// The alias names this query when the table takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
}
