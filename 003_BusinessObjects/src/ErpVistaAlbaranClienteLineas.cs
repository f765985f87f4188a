/*
 * Maps the columns of a row set of customer delivery-note lines (albaranes) onto the EntitySpaces
 * framework, and lets callers filter, load and hold those rows. The abstract query class exposes
 * one typed esQueryItem per column, each pairing a C# property with a column name string and an
 * esSystemType. The collection and the single entity each keep one query in a private field; it is
 * created on first use and passed through InitQuery before it is returned. Every class here takes
 * its column metadata from ErpVistaAlbaranClienteLineasMetadata.Meta(). Loading runs through
 * Load(query) or LoadAll, and each loaded DataRow is wrapped in an ErpVistaAlbaranClienteLineas
 * entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Base for all queries on this row shape; derived code only adds constructors, so every
	/// filterable column is declared in this class.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlbaranClienteLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Points the framework at the same metadata the collection and entity use, so query items
		/// resolve against one shared column list.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaAlbaranClienteLineasMetadata.Meta(); }
		}
		
		#region QueryItems

		/// <summary>
		/// Each getter builds a new esQueryItem on every access and never caches it, so two reads
		/// give two distinct objects bound to this query. The string is the column name that gets
		/// addressed, and the esSystemType tells the framework how to type compared values. In this
		/// first group the property and column names match exactly.
		/// </summary>
		public esQueryItem Benecosto
		{
			get { return new esQueryItem(this, "Benecosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem Benecostomedio
		{
			get { return new esQueryItem(this, "Benecostomedio", esSystemType.Decimal); }
		} 
		
		public esQueryItem Benseguncostoporcostomedio
		{
			get { return new esQueryItem(this, "Benseguncostoporcostomedio", esSystemType.Decimal); }
		} 
		
		public esQueryItem Benseguncostoporultimocosto
		{
			get { return new esQueryItem(this, "Benseguncostoporultimocosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem Bensegunventaporultimocosto
		{
			get { return new esQueryItem(this, "Bensegunventaporultimocosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem Bensegunventaporcostemedio
		{
			get { return new esQueryItem(this, "Bensegunventaporcostemedio", esSystemType.Decimal); }
		} 
		
		public esQueryItem Totalcosto
		{
			get { return new esQueryItem(this, "Totalcosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem Totalcostomedio
		{
			get { return new esQueryItem(this, "Totalcostomedio", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// From here on the column names keep underscores that the property names drop; for
		/// example, AlbCliLineaId maps to "AlbCliLinea_Id". Renaming a property leaves queries
		/// unchanged, but editing the string changes which column is addressed.
		/// </summary>
		public esQueryItem AlbCliLineaId
		{
			get { return new esQueryItem(this, "AlbCliLinea_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaAlbaranFk
		{
			get { return new esQueryItem(this, "AlbCliLinea_albaran_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaCodArticulo
		{
			get { return new esQueryItem(this, "AlbCliLinea_CodArticulo", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaAtributo1
		{
			get { return new esQueryItem(this, "AlbCliLinea_Atributo1", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaAtributo2
		{
			get { return new esQueryItem(this, "AlbCliLinea_Atributo2", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaMovimientoFk
		{
			get { return new esQueryItem(this, "AlbCliLinea_movimiento_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaCaracteristica1
		{
			get { return new esQueryItem(this, "AlbCliLinea_Caracteristica1", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaCaracteristica2
		{
			get { return new esQueryItem(this, "AlbCliLinea_Caracteristica2", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaLoteProducto
		{
			get { return new esQueryItem(this, "AlbCliLinea_LoteProducto", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaPrecio
		{
			get { return new esQueryItem(this, "AlbCliLinea_Precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaCantidad
		{
			get { return new esQueryItem(this, "AlbCliLinea_Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaPorcDto
		{
			get { return new esQueryItem(this, "AlbCliLinea_PorcDto", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaPorcIVA
		{
			get { return new esQueryItem(this, "AlbCliLinea_PorcIVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaTotal
		{
			get { return new esQueryItem(this, "AlbCliLinea_Total", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaFechaCaducidad
		{
			get { return new esQueryItem(this, "AlbCliLinea_FechaCaducidad", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbCliLineaDctoLineal
		{
			get { return new esQueryItem(this, "AlbCliLinea_DctoLineal", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, "AlbCliLinea_Prodatributo1Nombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, "AlbCliLinea_Prodatributo2Nombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdcodFamilia", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdFamiliaDescripcion", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaCodAlmacen
		{
			get { return new esQueryItem(this, "AlbCliLinea_CodAlmacen", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "AlbCliLinea_AlmacenNombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdcaduca
		{
			get { return new esQueryItem(this, "AlbCliLinea_Prodcaduca", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaProdlote
		{
			get { return new esQueryItem(this, "AlbCliLinea_Prodlote", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaProdtallaColor
		{
			get { return new esQueryItem(this, "AlbCliLinea_ProdtallaColor", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaOrden
		{
			get { return new esQueryItem(this, "AlbCliLinea_orden", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaProdDescripcion
		{
			get { return new esQueryItem(this, "AlbCliLinea_prodDescripcion", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaProdCodBarras
		{
			get { return new esQueryItem(this, "AlbCliLinea_prodCodBarras", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaPrecioIva
		{
			get { return new esQueryItem(this, "AlbCliLinea_PrecioIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaProdNumSerie
		{
			get { return new esQueryItem(this, "AlbCliLinea_prodNumSerie", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaPrecioCosto
		{
			get { return new esQueryItem(this, "AlbCliLinea_precioCosto", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaTipoProducto
		{
			get { return new esQueryItem(this, "AlbCliLinea_tipoProducto", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaOferta
		{
			get { return new esQueryItem(this, "AlbCliLinea_oferta", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaIdLineaOferta
		{
			get { return new esQueryItem(this, "AlbCliLinea_idLineaOferta", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaCodseccion
		{
			get { return new esQueryItem(this, "AlbCliLinea_codseccion", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaCodTarifa
		{
			get { return new esQueryItem(this, "AlbCliLinea_CodTarifa", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaCapitulo
		{
			get { return new esQueryItem(this, "AlbCliLinea_capitulo", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaMargen
		{
			get { return new esQueryItem(this, "AlbCliLinea_margen", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaCuotaIva
		{
			get { return new esQueryItem(this, "AlbCliLinea_CuotaIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, "AlbCliLinea_CuotaIvaTotal", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaTotalIva
		{
			get { return new esQueryItem(this, "AlbCliLinea_TotalIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaPedidoLineaId
		{
			get { return new esQueryItem(this, "AlbCliLinea_PedidoLinea_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaDescLarga
		{
			get { return new esQueryItem(this, "AlbCliLinea_Desc_Larga", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaRefProveedor
		{
			get { return new esQueryItem(this, "AlbCliLinea_RefProveedor", esSystemType.String); }
		} 
		
		/// <summary>
		/// The property spelling "ALb" with a capital L matches its column string; callers must use
		/// this exact spelling.
		/// </summary>
		public esQueryItem ALbCliLineaReferenciaWeb
		{
			get { return new esQueryItem(this, "ALbCliLinea_ReferenciaWeb", esSystemType.String); }
		} 
		
		public esQueryItem AlbCliLineaPorcentRet
		{
			get { return new esQueryItem(this, "AlbCliLinea_PorcentRet", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaImpRetencion
		{
			get { return new esQueryItem(this, "AlbCliLinea_ImpRetencion", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaCostoMedio
		{
			get { return new esQueryItem(this, "AlbCliLinea_CostoMedio", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaLineafacFk
		{
			get { return new esQueryItem(this, "AlbCliLinea_lineafac_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaDesglosePadre
		{
			get { return new esQueryItem(this, "AlbCliLinea_Desglose_Padre", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbCliLineaDesgloseIdPadre
		{
			get { return new esQueryItem(this, "AlbCliLinea_Desglose_Id_Padre", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbCliLineaDesglosePrecio
		{
			get { return new esQueryItem(this, "AlbCliLinea_Desglose_Precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaDesglosePrecioIVA
		{
			get { return new esQueryItem(this, "AlbCliLinea_Desglose_PrecioIVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbCliLineaDescAnidados
		{
			get { return new esQueryItem(this, "AlbCliLinea_DescAnidados", esSystemType.String); }
		} 
		
		public esQueryItem AlbcliLineaUndesAlquiler
		{
			get { return new esQueryItem(this, "AlbcliLinea_Undes_Alquiler", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbcliLineaOrdenCapitulo
		{
			get { return new esQueryItem(this, "AlbcliLinea_Orden_Capitulo", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbcliLineaIdPadre
		{
			get { return new esQueryItem(this, "AlbcliLinea_id_padre", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbcliLineaEsCapitulo
		{
			get { return new esQueryItem(this, "AlbcliLinea_es_capitulo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// This column string is lower case and has no prefix, unlike its neighbours; it is kept
		/// exactly as written.
		/// </summary>
		public esQueryItem Seleccionado
		{
			get { return new esQueryItem(this, "seleccionado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbcliLineaTasa
		{
			get { return new esQueryItem(this, "AlbcliLinea_tasa", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbcliLineaIdPadreTasa
		{
			get { return new esQueryItem(this, "AlbcliLinea_id_padre_tasa", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Typed as ByteArray, so values compared through this item are raw bytes rather than
		/// numbers.
		/// </summary>
		public esQueryItem AlbcliLineaRowversion
		{
			get { return new esQueryItem(this, "AlbcliLinea_Rowversion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem AlbcliLineaOrdenCapPre
		{
			get { return new esQueryItem(this, "AlbcliLinea_orden_cap_pre", esSystemType.Decimal); }
		} 
		
		public esQueryItem Ordenpre
		{
			get { return new esQueryItem(this, "Ordenpre", esSystemType.Decimal); }
		} 
		
		public esQueryItem Cantpendiente
		{
			get { return new esQueryItem(this, "Cantpendiente", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The last items use the "Albclilinea" prefix in lower case, and their property names copy
		/// that casing.
		/// </summary>
		public esQueryItem AlbclilineaUnidadesPiezas
		{
			get { return new esQueryItem(this, "Albclilinea_unidades_piezas", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbclilineaMedida1
		{
			get { return new esQueryItem(this, "Albclilinea_medida1", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbclilineaMedida2
		{
			get { return new esQueryItem(this, "Albclilinea_medida2", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbclilineaLibre
		{
			get { return new esQueryItem(this, "Albclilinea_libre", esSystemType.Decimal); }
		} 
		
		#endregion
		
	}
	
	
	/// <summary>
	/// XmlType fixes the XML type name XmlSerializer uses for this collection, independent of the
	/// C# class name.
	/// </summary>
	[Serializable]
	[XmlType("ErpVistaAlbaranClienteLineasCollection")]
	public class ErpVistaAlbaranClienteLineasCollection : esErpVistaAlbaranClienteLineasCollection, IEnumerable<ErpVistaAlbaranClienteLineas>
	{
		public ErpVistaAlbaranClienteLineasCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new List by enumerating the collection through the
		/// typed enumerator below. The list is a snapshot, so later adds or removals on either side
		/// do not reach the other. An empty collection gives an empty list, and a null collection
		/// throws when foreach runs.
		/// </summary>
		public static implicit operator List<ErpVistaAlbaranClienteLineas>(ErpVistaAlbaranClienteLineasCollection coll)
		{
			List<ErpVistaAlbaranClienteLineas> list = new List<ErpVistaAlbaranClienteLineas>();
			
			foreach (ErpVistaAlbaranClienteLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		/// <summary>
		/// Returns the same metadata as the query and entity classes, which keeps the collection's
		/// columns in step with them.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaAlbaranClienteLineasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Creates the stored query on first request and runs InitQuery on it once. Later calls
		/// return the same instance until QueryReset clears it, so criteria set on it carry over
		/// from call to call.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaAlbaranClienteLineasQuery();
				// InitQuery runs only here, right after construction, so a query reused from the
				// field is not initialised again.
				this.InitQuery(query);
			}
			return this.query;
		}
		
		
		/// <summary>
		/// Called for each loaded DataRow; the entity is built through the DataRow constructor, so
		/// it wraps that row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaAlbaranClienteLineas(row);
		}
		
		/// <summary>
		/// Builds an entity without a row, for rows created in code rather than loaded.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpVistaAlbaranClienteLineas();
		}
		
		
		/// <summary>
		/// Always uses dynamic SQL as the access type when loading every row.
		/// </summary>
		public override bool LoadAll()
		{			
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		/// <summary>
		/// Browsable(false) hides this from designers and property grids. It uses the same lazy
		/// setup and the same field as GetDynamicQuery, so both hand out one instance.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaAlbaranClienteLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaAlbaranClienteLineasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the stored query, so the next access to Query or GetDynamicQuery builds a fresh
		/// one with no earlier criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces any stored query with the caller's, initialises it, then loads through it; the
		/// returned bool comes from the query's own Load.
		/// </summary>
		public bool Load(ErpVistaAlbaranClienteLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			
			// Query returns the field set just above, so the load runs on the caller's object,
			// which stays stored for later use.
			return this.Query.Load();
		}
		
		public ErpVistaAlbaranClienteLineas AddNew()
		{
			// The as cast gives null instead of throwing when AddNewEntity returns an entity of
			// another type.
			ErpVistaAlbaranClienteLineas entity = base.AddNewEntity() as ErpVistaAlbaranClienteLineas;
			
			return entity;
		}
		
		/// <summary>
		/// Gives typed enumeration by walking the base's non-generic enumerator and casting each
		/// item with as. An item of another type comes out as null rather than raising an error.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaAlbaranClienteLineas> System.Collections.Generic.IEnumerable<ErpVistaAlbaranClienteLineas>.GetEnumerator() {
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaAlbaranClienteLineas;
			}
		}

		/// <summary>
		/// Shared by GetDynamicQuery, Query, QueryReset and Load; null means no query has been
		/// built since construction or the last reset.
		/// </summary>
		private ErpVistaAlbaranClienteLineasQuery query;
	
	}
	
	
	/// <summary>
	/// Represents a single row of this shape. It repeats the collection's lazy query handling, so
	/// one entity can load itself through its own query.
	/// </summary>
	[Serializable]
	public class ErpVistaAlbaranClienteLineas : esErpVistaAlbaranClienteLineas
	{
		public ErpVistaAlbaranClienteLineas()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow; CreateEntityForCollection uses this path for loaded rows.
		/// </summary>
		public ErpVistaAlbaranClienteLineas(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaAlbaranClienteLineasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The declared return type is the abstract query the base expects, but the instance is
		/// always the concrete ErpVistaAlbaranClienteLineasQuery, shared with the Query property
		/// below.
		/// </summary>
		override protected esErpVistaAlbaranClienteLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaAlbaranClienteLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Same lazy creation as GetDynamicQuery, on the same field, and also hidden from
		/// designers.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaAlbaranClienteLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaAlbaranClienteLineasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears only this entity's query; the row data already loaded is not touched here.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

	
		/// <summary>
		/// Follows the same order as the collection's Load: store, initialise, then load.
		/// Afterwards Query returns this caller-supplied object until QueryReset is called.
		/// </summary>
		public bool Load(ErpVistaAlbaranClienteLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);

			return this.Query.Load();
		}

		/// <summary>
		/// Holds the entity's own query, separate from any collection's query field.
		/// </summary>
		private ErpVistaAlbaranClienteLineasQuery query;		
	}



	/// <summary>
	/// The class callers create; the parameterless constructor leaves the join alias unset.
	/// </summary>
	[Serializable]
	public class ErpVistaAlbaranClienteLineasQuery : esErpVistaAlbaranClienteLineasQuery
	{
		public ErpVistaAlbaranClienteLineasQuery()
		{

		}		
		
		/// <summary>
		/// Used when this query takes part in a join. The alias names this source in the joined
		/// statement, so two uses of the same source can be told apart.
		/// </summary>
		public ErpVistaAlbaranClienteLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

}
