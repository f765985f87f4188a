/*
 * Defines the EntitySpaces query and entity types for a sales statistics source: the abstract
 * query base exposes each column as a typed esQueryItem and takes its metadata from
 * ErpEstadisticasVentasMetadata.Meta(). The entity ErpEstadisticasVentas keeps one cached
 * ErpEstadisticasVentasQuery. It creates and initializes that query on first use, and both
 * GetDynamicQuery and the Query property share it. QueryReset discards the cached query, and Load
 * swaps in a caller's query before loading through it. The concrete query class adds a
 * parameterless constructor and one that sets a join alias.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;


using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Holds the column accessors shared by every query over this source; each property pairs a
	/// database column name with its EntitySpaces system type.
	/// </summary>
	[Serializable]
	abstract public class esErpEstadisticasVentasQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata call as the entity's Meta, so queries and entities resolve
		/// columns the same way.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpEstadisticasVentasMetadata.Meta();
			}
		}

		#region Columns
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access instead of caching one. The string
		/// argument is the column name used in the generated query, so changing that string, not
		/// the property name, changes which column is read.
		/// </summary>
		public esQueryItem AlbaranClienteId
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteNum
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Num", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteSerie
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Serie", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteEjercicio
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_Ejercicio", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_CodCliente", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClinombre
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clinombre", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteClirazonSocial
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clirazonSocial", esSystemType.String);
			}
		} 
		
		public esQueryItem Periodo
		{
			get
			{
				return new esQueryItem(this, "periodo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranClienteClilocalidadFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_clilocalidadFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranClienteCliprovinciaFact
		{
			get
			{
				return new esQueryItem(this, "albaranCliente_cliprovinciaFact", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaCodArticulo
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CodArticulo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaPrecio
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Precio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaPorcIVA
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcIVA", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Beneficio
		{
			get
			{
				return new esQueryItem(this, "Beneficio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaCantidad
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaPrecioCosto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_precioCosto", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaCuotaIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CuotaIva", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaProdcodFamilia
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdcodFamilia", esSystemType.String);
			}
		} 
		
		public esQueryItem DescProducto
		{
			get
			{
				return new esQueryItem(this, "desc_producto", esSystemType.String);
			}
		} 
		
		public esQueryItem AgenteComercial
		{
			get
			{
				return new esQueryItem(this, "Agente_Comercial", esSystemType.String);
			}
		} 
		
		public esQueryItem Desactivado
		{
			get
			{
				return new esQueryItem(this, "desactivado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem DescFichaProducto
		{
			get
			{
				return new esQueryItem(this, "desc_ficha_producto", esSystemType.String);
			}
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get
			{
				return new esQueryItem(this, "Provincia_Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Dependiente
		{
			get
			{
				return new esQueryItem(this, "Dependiente", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbaranclienteIdDepartamento
		{
			get
			{
				return new esQueryItem(this, "albarancliente_id_departamento", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Fecha is the only DateTime column in this set, so any filter or grouping by date goes
		/// through this item.
		/// </summary>
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem NombreDepartamento
		{
			get
			{
				return new esQueryItem(this, "Nombre_Departamento", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaProdFamiliaDescripcion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdFamiliaDescripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem SubFam1
		{
			get
			{
				return new esQueryItem(this, "SubFam1", esSystemType.String);
			}
		} 
		
		public esQueryItem SubFam2
		{
			get
			{
				return new esQueryItem(this, "SubFam2", esSystemType.String);
			}
		} 
		
		public esQueryItem SubFam3
		{
			get
			{
				return new esQueryItem(this, "SubFam3", esSystemType.String);
			}
		} 
		
		public esQueryItem SubFam4
		{
			get
			{
				return new esQueryItem(this, "SubFam4", esSystemType.String);
			}
		} 
		
		public esQueryItem SubFam5
		{
			get
			{
				return new esQueryItem(this, "SubFam5", esSystemType.String);
			}
		} 
		
		public esQueryItem CodMarca
		{
			get
			{
				return new esQueryItem(this, "cod_marca", esSystemType.String);
			}
		} 
		
		public esQueryItem NomMarca
		{
			get
			{
				return new esQueryItem(this, "Nom_marca", esSystemType.String);
			}
		} 
		
		#endregion
		
	}


	/// <summary>
	/// Entity for this source; its fields and row loading come from the base
	/// esErpEstadisticasVentas.
	/// </summary>
	[Serializable]
	public class ErpEstadisticasVentas : esErpEstadisticasVentas
	{
		/// <summary>
		/// Cached query, null until first requested or until QueryReset clears it.
		/// </summary>
		ErpEstadisticasVentasQuery query;

		public ErpEstadisticasVentas()
		{
		}
	
		/// <summary>
		/// Builds the entity from an existing DataRow by handing the row to the base constructor.
		/// </summary>
		public ErpEstadisticasVentas(DataRow row) : base(row)
		{
		}

		#region Query Logic

		override protected IMetadata Meta
		{
			get
			{
				return ErpEstadisticasVentasMetadata.Meta();	
			}
		}		

		/// <summary>
		/// Shares the query field with the Query property, so both return the same instance, and
		/// InitQuery runs only when that instance is first created.
		/// </summary>
		protected override esErpEstadisticasVentasQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpEstadisticasVentasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Hidden from designers and property grids by Browsable(false).
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpEstadisticasVentasQuery Query
		{
			get
			{
				// Lazy creation: for example, setting a filter through Query and then reading
				// Query again reuses the same object, so the filter is kept.
				if (null == this.query)
				{
					this.query = new ErpEstadisticasVentasQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query means the next access to Query or GetDynamicQuery creates and
		/// initializes a fresh one, so any conditions set on the old query are lost.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Replaces the cached query with the caller's, initializes it, and then loads. Because the
		/// field is now non-null, the Query getter returns that same instance without calling
		/// InitQuery again. The result is whatever the query's Load reports.
		/// </summary>
		public bool Load(ErpEstadisticasVentasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
	}
	



	/// <summary>
	/// Concrete query type created by the entity and available to callers for building their own
	/// queries.
	/// </summary>
	[Serializable]
	public class ErpEstadisticasVentasQuery : esErpEstadisticasVentasQuery
	{
		public ErpEstadisticasVentasQuery()
		{
		}

		/// <summary>
		/// Sets the alias that tells this query apart when it is joined with other queries.
		/// </summary>
		public ErpEstadisticasVentasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
