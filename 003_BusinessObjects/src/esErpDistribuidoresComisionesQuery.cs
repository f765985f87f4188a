/*
 * Defines the query and collection types for commission rows. The abstract query class exposes
 * each column as an esQueryItem, built from the database column name and its type, to be used in
 * conditions such as query.Id == id. The collection creates one ErpDistribuidoresComisiones per
 * data row, caches a query wired through InitQuery the same way the entity does, and adds typed
 * enumeration, a List conversion, AddNew and FindByPrimaryKey over the base collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresComisionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{ return ErpDistribuidoresComisionesMetadata.Meta(); }
		}	
		
		public esQueryItem Id
		{
			// Each access builds a new item bound to this query, the column "id" and Int32.
			// Nothing is cached.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdDis
		{
			get { return new esQueryItem(this, "idDis", esSystemType.Int32); }
		} 
		
		public esQueryItem IdAlb
		{
			get { return new esQueryItem(this, "idAlb", esSystemType.Int32); }
		} 
		
		public esQueryItem NumAlbaran
		{
			get { return new esQueryItem(this, "Num_Albaran", esSystemType.String); }
		} 
		
		public esQueryItem ComisionSobre
		{
			get { return new esQueryItem(this, "Comision_sobre", esSystemType.String); }
		} 
		
		public esQueryItem TipoComision
		{
			get { return new esQueryItem(this, "Tipo_Comision", esSystemType.String); }
		} 
		
		public esQueryItem FechaAlbaran
		{
			get { return new esQueryItem(this, "Fecha_Albaran", esSystemType.DateTime); }
		} 
		
		public esQueryItem TotalAlbaran
		{
			get { return new esQueryItem(this, "Total_albaran", esSystemType.Decimal); }
		} 
		
		public esQueryItem BaseImponible
		{
			get { return new esQueryItem(this, "Base_imponible", esSystemType.Decimal); }
		} 
		
		public esQueryItem TotalCosto
		{
			get { return new esQueryItem(this, "Total_costo", esSystemType.Decimal); }
		} 
		
		public esQueryItem Beneficio
		{
			get { return new esQueryItem(this, "Beneficio", esSystemType.Decimal); }
		} 
		
		public esQueryItem Comision
		{
			get { return new esQueryItem(this, "Comision", esSystemType.Decimal); }
		} 
		
		public esQueryItem Liquidado
		{
			get { return new esQueryItem(this, "Liquidado", esSystemType.Decimal); }
		} 
		
		public esQueryItem IdLiquidacion
		{
			get { return new esQueryItem(this, "idLiquidacion", esSystemType.Int32); }
		} 
		
		public esQueryItem ComentariosComision
		{
			get { return new esQueryItem(this, "comentarios_comision", esSystemType.String); }
		} 
		
	}



	[Serializable]
	[XmlType("ErpDistribuidoresComisionesCollection")]
	public class ErpDistribuidoresComisionesCollection : esErpDistribuidoresComisionesCollection, IEnumerable<ErpDistribuidoresComisiones>
	{
		public ErpDistribuidoresComisionesCollection()
		{
		}
		
		/// <summary>
		/// Copies the items into a new list, so later changes to the collection's membership do not
		/// affect the list.
		/// </summary>
		public static implicit operator List<ErpDistribuidoresComisiones>(ErpDistribuidoresComisionesCollection coll)
		{
			List<ErpDistribuidoresComisiones> list = new List<ErpDistribuidoresComisiones>();
			
			foreach (ErpDistribuidoresComisiones emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresComisionesMetadata.Meta();
			}
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// Lazily creates and wires the shared query, the same instance that Query returns.
			if (null == this.query)
			{
				this.query = new ErpDistribuidoresComisionesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Called for each loaded row, so every element is wrapped in a concrete entity over
			// that row.
			return new ErpDistribuidoresComisiones(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpDistribuidoresComisiones();
		}
			
			
		#region IControllable Members
		
		[BrowsableAttribute( false )]
		public ErpDistribuidoresComisionesQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpDistribuidoresComisionesQuery();
					this.InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpDistribuidoresComisionesQuery query)
		{
			// Replaces the cached query with the caller's query and wires it to the collection.
			// Query then returns it, and it is the one loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpDistribuidoresComisionesQuery query; 
		
		#region IEnumerable<ErpDistribuidoresComisiones> Members

		IEnumerator<ErpDistribuidoresComisiones> IEnumerable<ErpDistribuidoresComisiones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Adapts the non-generic enumerator. Because of the as cast, an element of any
				// other type comes out as null instead of throwing.
				yield return iterator.Current as ErpDistribuidoresComisiones;
			}
		}
		#endregion
		#region Collection Extensions
			public ErpDistribuidoresComisiones AddNew()
			{
				// Returns null if the base creates an entity of another type, because of the as
				// cast.
				ErpDistribuidoresComisiones entity = base.AddNewEntity() as ErpDistribuidoresComisiones;
				
				return entity;
			}
				public ErpDistribuidoresComisiones FindByPrimaryKey(System.Int32 id)
			{
				// The base lookup result is cast with as, so a missing key, or an entity of
				// another type, gives null.
				return base.FindByPrimaryKey(id) as ErpDistribuidoresComisiones;
			}
				#endregion
		
	}
}
